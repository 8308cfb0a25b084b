/*
 * Declares, for COM interop, a dual interface whose members have no managed bodies: the runtime
 * forwards each call to an unmanaged COM object that implements it. Typed calls go through vtable
 * slots assigned in declaration order, while late-bound callers reach the same members by DispId
 * through IDispatch. Except for MakeColor, a failing HRESULT from the native side becomes a
 * COMException, and the managed return value is the native retval.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dralevia
{
    /// <summary>
    /// The Guid is the interface ID the runtime asks QueryInterface for when a COM object is cast
    /// to this type, so it must match the native interface exactly.
    /// </summary>
    [ComImport()]
    [Guid("436F6C6C-6162-7261-7279-020000000011")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPhotoEx2 : IPhotoEx
    {
        /// <summary>
        /// The pointer and length come back through out parameters; the garbage collector does not
        /// track memory behind an IntPtr, so the runtime checks no reads or writes through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13618)]
        void LockMemory(out IntPtr pointer, out int length);

        /// <summary>
        /// Slot order follows declaration order, so moving or inserting a member anywhere in this
        /// interface makes typed calls reach a different native function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13619)]
        int UnlockMemory();

        /// <summary>
        /// sourceMemory crosses as an interface pointer, so it must be a COM object or a managed
        /// object exposed to COM as IMemory; C# compiles the zero defaults into each caller, so
        /// changing them affects only recompiled callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13620)]
        int TransferMemory([In, MarshalAs(UnmanagedType.Interface)] IMemory sourceMemory, [In] int destinationOffset = 0, [In] int sourceOffset = 0, [In] int length = 0);

        /// <summary>
        /// PreserveSig keeps the native return value as is instead of treating it as an HRESULT, so
        /// a failure code in this int does not become an exception.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        int MakeColor([In] byte red, [In] byte green, [In] byte blue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void BreakColor([In] int color, out byte red, out byte green, out byte blue);

        /// <summary>
        /// With no MarshalAs, a bool in a COM interface crosses as a two-byte VARIANT_BOOL, -1 for
        /// true and 0 for false, for vbToRGBA and every other bool flag here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        int TranslateColor([In] int color, [In] bool vbToRGBA = false);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string fileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void Store([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] bool grayscale = false, [In] int bitsPerPixel = 24);

        /// <summary>
        /// MarshalAs Struct on an object return means a VARIANT, so the managed type of the result
        /// depends on what the native side stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([In] int x = 0, [In] int y = 0, [In] int Width = 0, [In] int Height = 0, [In] PhotoCopyStyle copyStyle = PhotoCopyStyle.Pixels);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void Paste([In, MarshalAs(UnmanagedType.Struct)] object sourcePixels, [In] int x = 0, [In] int y = 0, [In] float alpha = 1f);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void Resize([In] int Width, [In] int Height, [In] bool smooth = false);

        /// <summary>
        /// Optional VARIANT parameters left out in C# receive Type.Missing, which crosses as a
        /// VT_ERROR "parameter not found" value rather than an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void Subtract([In, MarshalAs(UnmanagedType.Interface)] IPhoto background, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newBackground, [In, Optional, MarshalAs(UnmanagedType.Struct)] object newForeground);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void Flip([In] bool vertically, [In] bool horizontally);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void Rotate([In] int angle);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        void Grab([In, Optional, MarshalAs(UnmanagedType.Struct)] object window);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        void Dither([In] PhotoDitherStyle ditherStyle = PhotoDitherStyle.ToScreen);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        void DrawLine([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int lineColor, [In] int lineThickness = 1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        void Rectangle([In] int left, [In] int top, [In] int right, [In] int bottom, [In] int lineColor, [In] int lineThickness = 1, [In] int cornerWidth = 0, [In] int cornerHeight = 0, [In] int fillColor = -1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        void Ellipse([In] int left, [In] int top, [In] int right, [In] int bottom, [In] int lineColor, [In] int lineThickness = 1, [In] int fillColor = -1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        void Pie([In] int left, [In] int top, [In] int right, [In] int bottom, [In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int lineColor, [In] int lineThickness = 1, [In] int fillColor = -1);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        void Bezier([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int x3, [In] int y3, [In] int x4, [In] int y4, [In] int lLineColor, [In] int lineThickness = 1);

        /// <summary>
        /// Both Arrays cross as SAFEARRAYs whose element type and rank this declaration does not
        /// fix, so the compiler cannot catch a mismatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        void Shape([In] Array drawBezier, [In] Array points, [In] int lineColor, [In] int lineThickness = 1, [In] int fillColor = -1, [In] bool windingFill = false);

        /// <summary>
        /// Width and Height are in/out: their values go to the native side and may come back
        /// changed in the same variables. Through IUnknownConstant, the omitted font default is a
        /// null IUnknown rather than a missing VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        void Text([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int x, [In] int y, [In] int textColor, [In, Optional, DefaultParameterValue(PhotoTextAlignStyle.left)] PhotoTextAlignStyle textAlignStyle, [In, Out, Optional, DefaultParameterValue(0)] ref int Width, [In, Out, Optional, DefaultParameterValue(0)] ref int Height, [In, Optional, MarshalAs(UnmanagedType.IUnknown), IUnknownConstant] object font, [In] bool constrainToHeight = false, [In] bool dontDrawJustCompute = false);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        void Distort([In] float clarity = 1f, [In] PhotoDistortStyle distortStyle = PhotoDistortStyle.Blur);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        PhotoTextAlignStyle Align([In, MarshalAs(UnmanagedType.BStr)] string description);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object font([In, MarshalAs(UnmanagedType.BStr)] string description);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        void Gradient([In] int left, [In] int top, [In] int Width, [In] int Height, [In] int beginColor, [In] int endColor, [In] bool vertical = false);

        /// <summary>
        /// FRestricted keeps BitBlt out of reach of macro languages, so late-bound scripting
        /// callers cannot use it, while this typed declaration still can.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(32)]
        void BitBlt([In] IntPtr hdcDst, [In] int xDst, [In] int yDst, [In] int cx, [In] int cy, [In] int xSrc, [In] int ySrc);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        void PasteEx([In, MarshalAs(UnmanagedType.Interface)] IPhoto sourcePixels, [In] int x, [In] int y, [In, MarshalAs(UnmanagedType.Interface)] IPhoto maskImage);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        void Recolor(int comparand, [Optional, MarshalAs(UnmanagedType.Struct)] object replacement, [Optional, MarshalAs(UnmanagedType.Struct)] object inverse);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        void Rotate3D([In] double x = 0d, [In] double y = 0d, [In] double z = 0d, [In] double persp = 1d);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        void Preview([In, MarshalAs(UnmanagedType.BStr)] string caption = "0");

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        void PasteBitmapData([In] int scan0, [In] int Width, [In] int Height, [In] int stride);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        void SetSize([In] int Width, [In] int Height);

        /// <summary>
        /// The SAFEARRAY result arrives as a System.Array whose element type the native side
        /// decides, so callers must cast its elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        Array Blobs([In] int minWidth = 8, [In] int minHeight = 8);

        /// <summary>
        /// Width and Height are VARIANTs passed by reference, so the values handed in may come back
        /// replaced, possibly holding a different type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        void Measure([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Width, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Height, [In, Optional, MarshalAs(UnmanagedType.Struct)] object font);

        /// <summary>
        /// fileMappingHandle is a plain int, so the runtime neither keeps that handle alive nor
        /// closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        void Attach([In] int fileMappingHandle, [In] int Width, [In] int Height, [In] int offset = 0);
    }
}
