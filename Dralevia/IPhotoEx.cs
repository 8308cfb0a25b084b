/*
 * Declares a COM interface through which .NET code calls a native photo object to load and store
 * images, copy and paste pixels, transform, draw shapes and text, and reach raw pixel memory. It
 * adds these members on top of IPhoto. The runtime supplies every body, so each call goes to the
 * COM object through its vtable, or through IDispatch by DispId for late-bound callers. The
 * marshaling attributes decide the native types that arrive: strings as BSTRs, object parameters
 * as VARIANTs, and arrays as SAFEARRAYs.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime casts a native object to this interface by querying for the Guid, so changing it
    /// makes the cast fail. Because the interface is dual, declaration order fixes the vtable
    /// slots, and reordering or inserting members sends calls to the wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("436F6C6C-6162-7261-7279-010000000011")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPhotoEx : IPhoto
    {
        
        /// <summary>
        /// Both results come back through out parameters. Any failing HRESULT is raised as a
        /// COMException, because this member is not PreserveSig. The IntPtr must be read with
        /// Marshal or unsafe code.
        /// </summary>
        [DispId(13618)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LockMemory(out System.IntPtr pointer, out int length);
        
        /// <summary>
        /// Without PreserveSig, the int is the native method's retval rather than its HRESULT, and
        /// a failing HRESULT throws instead of being returned.
        /// </summary>
        [DispId(13619)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UnlockMemory();
        
        /// <summary>
        /// The three offsets and the length default to 0 at the call site. A caller that omits them
        /// sends zeros to the native side.
        /// </summary>
        [DispId(13620)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TransferMemory([In()] [MarshalAs(UnmanagedType.Interface)] IMemory sourceMemory, [In()] int destinationOffset = 0, [In()] int sourceOffset = 0, [In()] int length = 0);
        
        /// <summary>
        /// This is the one member marked PreserveSig. The int is whatever the native call returns
        /// directly, and a failure here does not become an exception the way it does for the other
        /// members.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int MakeColor([In()] byte red, [In()] byte green, [In()] byte blue);
        
        /// <summary>
        /// The three components are returned only through out byte parameters. The color value
        /// passed in is not changed.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BreakColor([In()] int color, out byte red, out byte green, out byte blue);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TranslateColor([In()] int color, [In()] bool vbToRGBA = false);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Load([In()] [MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Store([In()] [MarshalAs(UnmanagedType.BStr)] string fileName, [In()] bool grayscale = false, [In()] int bitsPerPixel = 24);
        
        /// <summary>
        /// The result comes back as a VARIANT, so its runtime type is whatever the native side
        /// places in it. Omitted coordinates and sizes are sent as 0.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([In()] int x = 0, [In()] int y = 0, [In()] int Width = 0, [In()] int Height = 0, [In()] PhotoCopyStyle copyStyle = PhotoCopyStyle.Pixels);
        
        /// <summary>
        /// Copy returns a VARIANT and this method takes one, so Copy's result can be handed
        /// straight back here without conversion.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Paste([In()] [MarshalAs(UnmanagedType.Struct)] object sourcePixels, [In()] int x = 0, [In()] int y = 0, [In()] float alpha = 1);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resize([In()] int Width, [In()] int Height, [In()] bool smooth = false);
        
        /// <summary>
        /// If a caller omits one of the optional object parameters, C# passes Type.Missing. That
        /// reaches the native side as a missing VARIANT, which is distinct from passing null.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Subtract([In()] [MarshalAs(UnmanagedType.Interface)] IPhoto background, [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object newBackground, [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object newForeground);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Flip([In()] bool vertically, [In()] bool horizontally);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate([In()] int angle);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Grab([In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object window);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Dither([In()] PhotoDitherStyle ditherStyle = PhotoDitherStyle.ToScreen);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DrawLine([In()] int x1, [In()] int y1, [In()] int x2, [In()] int y2, [In()] int lineColor, [In()] int lineThickness = 1);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rectangle([In()] int left, [In()] int top, [In()] int right, [In()] int bottom, [In()] int lineColor, [In()] int lineThickness = 1, [In()] int cornerWidth = 0, [In()] int cornerHeight = 0, [In()] int fillColor = -1);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ellipse([In()] int left, [In()] int top, [In()] int right, [In()] int bottom, [In()] int lineColor, [In()] int lineThickness = 1, [In()] int fillColor = -1);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Pie([In()] int left, [In()] int top, [In()] int right, [In()] int bottom, [In()] int x1, [In()] int y1, [In()] int x2, [In()] int y2, [In()] int lineColor, [In()] int lineThickness = 1, [In()] int fillColor = -1);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Bezier([In()] int x1, [In()] int y1, [In()] int x2, [In()] int y2, [In()] int x3, [In()] int y3, [In()] int x4, [In()] int y4, [In()] int lLineColor, [In()] int lineThickness = 1);
        
        /// <summary>
        /// Both System.Array parameters are marshaled as SAFEARRAYs by default. The element types
        /// are not fixed by this signature.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shape([In()] System.Array drawBezier, [In()] System.Array points, [In()] int lineColor, [In()] int lineThickness = 1, [In()] int fillColor = -1, [In()] bool windingFill = false);
        
        /// <summary>
        /// COM interop lets C# callers leave out the ref Width and Height arguments, and the
        /// defaults then supply 0. The native side can write values back through them. An omitted
        /// font arrives as a null IUnknown because of IUnknownConstant.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Text([In()] [MarshalAs(UnmanagedType.BStr)] string Text, [In()] int x, [In()] int y, [In()] int textColor, [In()] [Optional()] [DefaultParameterValue(PhotoTextAlignStyle.left)] PhotoTextAlignStyle textAlignStyle, [In()] [Out()] [Optional()] [DefaultParameterValue(0)] ref int Width, [In()] [Out()] [Optional()] [DefaultParameterValue(0)] ref int Height, [In()] [MarshalAs(UnmanagedType.IUnknown)] [Optional()] [IUnknownConstant()] object font, [In()] bool constrainToHeight = false, [In()] bool dontDrawJustCompute = false);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Distort([In()] float clarity = 1, [In()] PhotoDistortStyle distortStyle = PhotoDistortStyle.Blur);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PhotoTextAlignStyle Align([In()] [MarshalAs(UnmanagedType.BStr)] string description);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object font([In()] [MarshalAs(UnmanagedType.BStr)] string description);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Gradient([In()] int left, [In()] int top, [In()] int Width, [In()] int Height, [In()] int beginColor, [In()] int endColor, [In()] bool vertical = false);
        
        /// <summary>
        /// FRestricted hides this member from scripting and macro callers, although .NET code can
        /// still call it. The IntPtr is passed as a pointer-sized native value.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void BitBlt([In()] System.IntPtr hdcDst, [In()] int xDst, [In()] int yDst, [In()] int cx, [In()] int cy, [In()] int xSrc, [In()] int ySrc);
        
        /// <summary>
        /// Unlike Paste, both the source and the mask are typed as IPhoto interfaces rather than
        /// VARIANTs.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PasteEx([In()] [MarshalAs(UnmanagedType.Interface)] IPhoto sourcePixels, [In()] int x, [In()] int y, [In()] [MarshalAs(UnmanagedType.Interface)] IPhoto maskImage);
        
        /// <summary>
        /// Omitted replacement or inverse arguments reach the native side as missing VARIANTs, as
        /// with Subtract.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Recolor(int comparand, [Optional()] [MarshalAs(UnmanagedType.Struct)] object replacement, [Optional()] [MarshalAs(UnmanagedType.Struct)] object inverse);
        
        /// <summary>
        /// All four doubles are optional. Calling with no arguments sends x, y and z as 0 and persp
        /// as 1.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rotate3D([In()] double x = 0, [In()] double y = 0, [In()] double z = 0, [In()] double persp = 1);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Preview([In()] [MarshalAs(UnmanagedType.BStr)] string caption = "0");
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PasteBitmapData([In()] int scan0, [In()] int Width, [In()] int Height, [In()] int stride);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In()] int Width, [In()] int Height);
        
        /// <summary>
        /// The SAFEARRAY comes back as System.Array, and the signature does not fix its element
        /// type, so callers must inspect the elements before casting them.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Array Blobs([In()] int minWidth = 8, [In()] int minHeight = 8);

        /// <summary>
        /// Width and Height are in/out VARIANTs, so the caller must pass object variables, and the
        /// native side can write back values of any variant type.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Measure([In()] [MarshalAs(UnmanagedType.BStr)] string Text, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Width, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Height, [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object font);
    }
}
