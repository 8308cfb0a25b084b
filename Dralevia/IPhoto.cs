/*
 * Declares the managed view of a COM image object, whose calls the runtime forwards to the native
 * object instead of running any .NET code. After the inherited memory-locking members, it declares
 * colour packing and unpacking, loading and storing files, copying and pasting pixel regions,
 * resizing, flipping, rotating, dithering and distorting, drawing shapes and text, gradients and a
 * restricted device-context blit. The CS1591 warning for missing XML documentation is turned off
 * here and back on after the interface, so the sparse summaries raise no warnings.
 */
#pragma warning disable CS1591

namespace Dralevia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport ties the interface to the native object, so the order of the declared members is
    /// the native vtable order and must not change. The three IMemory members are declared again
    /// first because a COM-imported interface does not carry its base interface's slots. The dual
    /// and dispatchable flags let callers bind through the vtable, or late through IDispatch by
    /// DispId. Without PreserveSig, a failing HRESULT becomes an exception and the native retval
    /// fills the managed return value; MakeColor has PreserveSig, so it hands back the native int
    /// unchanged.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss()]
    [Guid("436F6C6C-6162-7261-7279-000000000011")]
    public interface IPhoto : Dralevia.IMemory
    {
        #region IMemory
        /// <summary>
        /// Dispatch DISPID: 13618
        /// </summary>
        [DispId(13618)]
        void LockMemory(out System.IntPtr pointer, out int length);
        
        /// <summary>
        /// Dispatch DISPID: 13619
        /// </summary>
        [DispId(13619)]
        int UnlockMemory();
        
        /// <summary>
        /// Dispatch DISPID: 13620
        /// </summary>
        [DispId(13620)]
        int TransferMemory([In] [MarshalAs(UnmanagedType.Interface)] Dralevia.IMemory sourceMemory, [In] int destinationOffset = 0, [In] int sourceOffset = 0, [In] int length = 0);
        #endregion
        
        /// <summary>
        /// Dispatch DISPID: 7
        /// </summary>
        [DispId(7)]
        [PreserveSig()]
        int MakeColor([In] byte ryhx, [In] byte gusy, [In] byte bvvz);
        
        /// <summary>
        /// Dispatch DISPID: 8
        /// </summary>
        [DispId(8)]
        void BreakColor([In] int color, out byte ryhx, out byte gusy, out byte bvvz);
        
        /// <summary>
        /// Dispatch DISPID: 9
        /// </summary>
        [DispId(9)]
        int TranslateColor([In] int color, [In] [Optional()] [DefaultParameterValue(false)] bool vbToRGBA);
        
        /// <summary>
        /// Dispatch DISPID: 10
        /// </summary>
        [DispId(10)]
        void Load([In] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Dispatch DISPID: 11
        /// </summary>
        [DispId(11)]
        void Store([In] [MarshalAs(UnmanagedType.BStr)] string fileName, [In] [Optional()] [DefaultParameterValue(false)] bool grayscale, [In] [Optional()] [DefaultParameterValue(24)] int bitsPerPixel);
        
        /// <summary>
        /// Dispatch DISPID: 12
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([In] [Optional()] [DefaultParameterValue(0)] int x, [In] [Optional()] [DefaultParameterValue(0)] int y, [In] [Optional()] [DefaultParameterValue(0)] int Width, [In] [Optional()] [DefaultParameterValue(0)] int Height, [In] [Optional()] [DefaultParameterValue(Dralevia.PhotoCopyStyle.Pixels)] Dralevia.PhotoCopyStyle copyStyle);
        
        /// <summary>
        /// Dispatch DISPID: 13
        /// </summary>
        [DispId(13)]
        void Paste([In] [MarshalAs(UnmanagedType.Struct)] object sourcePixels, [In] [Optional()] [DefaultParameterValue(0)] int x, [In] [Optional()] [DefaultParameterValue(0)] int y, [In] [Optional()] [DefaultParameterValue(1f)] float alpha);
        
        /// <summary>
        /// Dispatch DISPID: 14
        /// </summary>
        [DispId(14)]
        void Resize([In] int Width, [In] int Height, [In] [Optional()] [DefaultParameterValue(false)] bool smooth);
        
        /// <summary>
        /// Dispatch DISPID: 15
        /// </summary>
        [DispId(15)]
        void Subtract([In] [MarshalAs(UnmanagedType.Interface)] Dralevia.IPhoto background, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newBackground, [In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object newForeground);
        
        /// <summary>
        /// Dispatch DISPID: 16
        /// </summary>
        [DispId(16)]
        void Flip([In] bool vertically, [In] bool horizontally);
        
        /// <summary>
        /// Dispatch DISPID: 17
        /// </summary>
        [DispId(17)]
        void Rotate([In] int angle);
        
        /// <summary>
        /// Dispatch DISPID: 18
        /// </summary>
        [DispId(18)]
        void Grab([In] [Optional()] [MarshalAs(UnmanagedType.Struct)] object window);
        
        /// <summary>
        /// Dispatch DISPID: 19
        /// </summary>
        [DispId(19)]
        void Dither([In] [Optional()] [DefaultParameterValue(Dralevia.PhotoDitherStyle.ToScreen)] Dralevia.PhotoDitherStyle ditherStyle);
        
        /// <summary>
        /// Dispatch DISPID: 20
        /// </summary>
        [DispId(20)]
        void DrawLine([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int lineColor, [In] [Optional()] [DefaultParameterValue(1)] int lineThickness);
        
        /// <summary>
        /// Dispatch DISPID: 21
        /// </summary>
        [DispId(21)]
        void Rectangle([In] int left, [In] int top, [In] int right, [In] int bottom, [In] int lineColor, [In] [Optional()] [DefaultParameterValue(1)] int lineThickness, [In] [Optional()] [DefaultParameterValue(0)] int cornerWidth, [In] [Optional()] [DefaultParameterValue(0)] int cornerHeight, [In] [Optional()] [DefaultParameterValue(-1)] int fillColor);
        
        /// <summary>
        /// Dispatch DISPID: 22
        /// </summary>
        [DispId(22)]
        void Ellipse([In] int left, [In] int top, [In] int right, [In] int bottom, [In] int lineColor, [In] [Optional()] [DefaultParameterValue(1)] int lineThickness, [In] [Optional()] [DefaultParameterValue(-1)] int fillColor);
        
        /// <summary>
        /// Dispatch DISPID: 23
        /// </summary>
        [DispId(23)]
        void Pie([In] int left, [In] int top, [In] int right, [In] int bottom, [In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int lineColor, [In] [Optional()] [DefaultParameterValue(1)] int lineThickness, [In] [Optional()] [DefaultParameterValue(-1)] int fillColor);
        
        /// <summary>
        /// Dispatch DISPID: 24
        /// </summary>
        [DispId(24)]
        void Bezier([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int x3, [In] int y3, [In] int x4, [In] int y4, [In] int lLineColor, [In] [Optional()] [DefaultParameterValue(1)] int lineThickness);
        
        /// <summary>
        /// Dispatch DISPID: 25
        /// </summary>
        [DispId(25)]
        void Shape([In] System.Array drawBezier, [In] System.Array points, [In] int lineColor, [In] [Optional()] [DefaultParameterValue(1)] int lineThickness, [In] [Optional()] [DefaultParameterValue(-1)] int fillColor, [In] [Optional()] [DefaultParameterValue(false)] bool windingFill);
        
        /// <summary>
        /// Dispatch DISPID: 26
        /// </summary>
        [DispId(26)]
        void Text([In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] int x, [In] int y, [In] int textColor, [In] [Optional()] [DefaultParameterValue(Dralevia.PhotoTextAlignStyle.left)] Dralevia.PhotoTextAlignStyle textAlignStyle, [In] [Out] [Optional()] [DefaultParameterValue(0)] ref int Width, [In] [Out] [Optional()] [DefaultParameterValue(0)] ref int Height, [In] [Optional()] [MarshalAs(UnmanagedType.IUnknown)] [IUnknownConstant()] object font, [In] [Optional()] [DefaultParameterValue(false)] bool constrainToHeight, [In] [Optional()] [DefaultParameterValue(false)] bool dontDrawJustCompute);
        
        /// <summary>
        /// Dispatch DISPID: 27
        /// </summary>
        [DispId(27)]
        void Distort([In] [Optional()] [DefaultParameterValue(1f)] float clarity, [In] [Optional()] [DefaultParameterValue(Dralevia.PhotoDistortStyle.Blur)] Dralevia.PhotoDistortStyle distortStyle);
        
        /// <summary>
        /// Dispatch DISPID: 28
        /// </summary>
        [DispId(28)]
        Dralevia.PhotoTextAlignStyle Align([In] [MarshalAs(UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// Dispatch DISPID: 29
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object @font([In] [MarshalAs(UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// Dispatch DISPID: 30
        /// </summary>
        [DispId(30)]
        void Gradient([In] int left, [In] int top, [In] int Width, [In] int Height, [In] int beginColor, [In] int endColor, [In] [Optional()] [DefaultParameterValue(false)] bool vertical);
        
        /// <summary>
        /// Dispatch DISPID: 32
        /// </summary>
        [DispId(32)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void BitBlt([In] System.IntPtr hdcDst, [In] int xDst, [In] int yDst, [In] int cx, [In] int cy, [In] int xSrc, [In] int ySrc);
    }
}

#pragma warning restore CS1591
