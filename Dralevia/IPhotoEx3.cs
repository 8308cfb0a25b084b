/*
 * Declares the managed side of a dual COM image interface that extends IPhotoEx2. Each member is
 * an InternalCall stub, so every call passes through the runtime-callable wrapper into the native
 * object. Arguments are marshaled as BSTRs, VARIANTs, interface pointers or plain values. The
 * members cover raw memory access, color values, files, pixel copying, transforms, drawing, text
 * and fonts. Member order fixes the vtable slots that early-bound calls use, while late-bound
 * callers go by DispId. Apart from MakeColor, a failing HRESULT from the native side is raised as
 * an exception rather than returned.
 */
namespace Dralevia {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// FDual and FDispatchable let each member be reached either through the vtable or through
    /// IDispatch by its DispId. The Guid must equal the native interface's IID, or the cast from
    /// the wrapper fails. Reordering, adding or removing members shifts the vtable slots of every
    /// member after them.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-030000000011")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IPhotoEx3 : IPhotoEx2 {
        
        /// <summary>
        /// Both results come back through out parameters. The pointer is an unmanaged address, so
        /// its bytes are reached with Marshal.Copy or unsafe code, never as a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13618)]
        void LockMemory(out System.IntPtr pointer, out int length);
        
        /// <summary>
        /// Without PreserveSig, the int is the native [out, retval] value, and a failure HRESULT
        /// throws instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13619)]
        int UnlockMemory();
        
        /// <summary>
        /// The source travels as a COM interface pointer. Both offsets and the length are optional,
        /// and omitting them passes 0 for each.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13620)]
        int TransferMemory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dralevia.IMemory sourceMemory, [System.Runtime.InteropServices.InAttribute()] int destinationOffset = 0, [System.Runtime.InteropServices.InAttribute()] int sourceOffset = 0, [System.Runtime.InteropServices.InAttribute()] int length = 0);
        
        /// <summary>
        /// PreserveSig makes the int the native method's own return value. It is not an [out,
        /// retval] result, so an error code is never turned into an exception here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int MakeColor([System.Runtime.InteropServices.InAttribute()] byte ryhx, [System.Runtime.InteropServices.InAttribute()] byte gusy, [System.Runtime.InteropServices.InAttribute()] byte bvvz);
        
        /// <summary>
        /// Takes one int and yields three bytes through out parameters, the reverse shape of
        /// MakeColor's signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void BreakColor([System.Runtime.InteropServices.InAttribute()] int color, out byte ryhx, out byte gusy, out byte bvvz);
        
        /// <summary>
        /// A C# bool on a COM interface marshals as VARIANT_BOOL by default. Omitting vbToRGBA
        /// sends false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int TranslateColor([System.Runtime.InteropServices.InAttribute()] int color, [System.Runtime.InteropServices.InAttribute()] bool vbToRGBA = false);
        
        /// <summary>
        /// The file name crosses as a BSTR, so a null string arrives natively as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Omitted arguments send grayscale false and 24 bits per pixel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Store([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.InAttribute()] bool grayscale = false, [System.Runtime.InteropServices.InAttribute()] int bitsPerPixel = 24);
        
        /// <summary>
        /// Every region argument defaults to 0 and copyStyle to Pixels, so Copy() with no arguments
        /// sends 0,0,0,0,Pixels. The result is a VARIANT, so its managed type depends on what the
        /// native side stores in it. Paste's sourcePixels uses the same VARIANT marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Copy([System.Runtime.InteropServices.InAttribute()] int x = 0, [System.Runtime.InteropServices.InAttribute()] int y = 0, [System.Runtime.InteropServices.InAttribute()] int Width = 0, [System.Runtime.InteropServices.InAttribute()] int Height = 0, [System.Runtime.InteropServices.InAttribute()] Dralevia.PhotoCopyStyle copyStyle = Dralevia.PhotoCopyStyle.Pixels);
        
        /// <summary>
        /// Omitting the position and alpha sends 0, 0 and 1F.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Paste([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object sourcePixels, [System.Runtime.InteropServices.InAttribute()] int x = 0, [System.Runtime.InteropServices.InAttribute()] int y = 0, [System.Runtime.InteropServices.InAttribute()] float alpha = 1F);
        
        /// <summary>
        /// Only smooth is optional, and it defaults to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Resize([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] bool smooth = false);
        
        /// <summary>
        /// The background is a required interface pointer. The two Optional object parameters have
        /// no default, so a C# caller that omits them passes Type.Missing, which reaches the native
        /// side as a VARIANT of VT_ERROR with DISP_E_PARAMNOTFOUND.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Subtract([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dralevia.IPhoto background, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newBackground, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newForeground);
        
        /// <summary>
        /// Neither flag has a default, so both must always be given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Flip([System.Runtime.InteropServices.InAttribute()] bool vertically, [System.Runtime.InteropServices.InAttribute()] bool horizontally);
        
        /// <summary>
        /// The angle is a whole int, unlike Rotate3D's double components.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] int angle);
        
        /// <summary>
        /// An omitted window is sent as Type.Missing, following the same optional VARIANT rule as
        /// Subtract.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void Grab([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object window);
        
        /// <summary>
        /// Omitting the style sends PhotoDitherStyle.ToScreen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void Dither([System.Runtime.InteropServices.InAttribute()] Dralevia.PhotoDitherStyle ditherStyle = Dralevia.PhotoDitherStyle.ToScreen);
        
        /// <summary>
        /// Colors are plain ints, the same type MakeColor returns. Thickness defaults to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void DrawLine([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] int lineColor, [System.Runtime.InteropServices.InAttribute()] int lineThickness = 1);
        
        /// <summary>
        /// Omitted arguments send thickness 1, both corner sizes 0 and a fill color of -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Rectangle([System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int top, [System.Runtime.InteropServices.InAttribute()] int right, [System.Runtime.InteropServices.InAttribute()] int bottom, [System.Runtime.InteropServices.InAttribute()] int lineColor, [System.Runtime.InteropServices.InAttribute()] int lineThickness = 1, [System.Runtime.InteropServices.InAttribute()] int cornerWidth = 0, [System.Runtime.InteropServices.InAttribute()] int cornerHeight = 0, [System.Runtime.InteropServices.InAttribute()] int fillColor = -1);
        
        /// <summary>
        /// Uses the same defaults as Rectangle, without the corner arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void Ellipse([System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int top, [System.Runtime.InteropServices.InAttribute()] int right, [System.Runtime.InteropServices.InAttribute()] int bottom, [System.Runtime.InteropServices.InAttribute()] int lineColor, [System.Runtime.InteropServices.InAttribute()] int lineThickness = 1, [System.Runtime.InteropServices.InAttribute()] int fillColor = -1);
        
        /// <summary>
        /// Takes a bounding box plus two further points. The color, thickness and fill defaults
        /// match Ellipse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void Pie([System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int top, [System.Runtime.InteropServices.InAttribute()] int right, [System.Runtime.InteropServices.InAttribute()] int bottom, [System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] int lineColor, [System.Runtime.InteropServices.InAttribute()] int lineThickness = 1, [System.Runtime.InteropServices.InAttribute()] int fillColor = -1);
        
        /// <summary>
        /// Takes four points, each as an x,y pair, then a color and an optional thickness
        /// defaulting to 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void Bezier([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] int x3, [System.Runtime.InteropServices.InAttribute()] int y3, [System.Runtime.InteropServices.InAttribute()] int x4, [System.Runtime.InteropServices.InAttribute()] int y4, [System.Runtime.InteropServices.InAttribute()] int lLineColor, [System.Runtime.InteropServices.InAttribute()] int lineThickness = 1);
        
        /// <summary>
        /// drawBezier and points are untyped System.Array values, so their element types and
        /// lengths are not checked on the managed side. Omitted arguments send thickness 1, fill -1
        /// and windingFill false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void Shape([System.Runtime.InteropServices.InAttribute()] System.Array drawBezier, [System.Runtime.InteropServices.InAttribute()] System.Array points, [System.Runtime.InteropServices.InAttribute()] int lineColor, [System.Runtime.InteropServices.InAttribute()] int lineThickness = 1, [System.Runtime.InteropServices.InAttribute()] int fillColor = -1, [System.Runtime.InteropServices.InAttribute()] bool windingFill = false);
        
        /// <summary>
        /// Width and Height are In/Out refs with DefaultParameterValue 0, so C# callers may omit
        /// them. When supplied, their values go in and the native results are copied back.
        /// IUnknownConstantAttribute sends an omitted font as a null IUnknown. The optional
        /// trailing flags default to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void Text([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] int textColor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(Dralevia.PhotoTextAlignStyle.left)] Dralevia.PhotoTextAlignStyle textAlignStyle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] ref int Height, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.CompilerServices.IUnknownConstantAttribute()] object font, [System.Runtime.InteropServices.InAttribute()] bool constrainToHeight = false, [System.Runtime.InteropServices.InAttribute()] bool dontDrawJustCompute = false);
        
        /// <summary>
        /// Omitting the arguments sends clarity 1F and PhotoDistortStyle.Blur.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void Distort([System.Runtime.InteropServices.InAttribute()] float clarity = 1F, [System.Runtime.InteropServices.InAttribute()] Dralevia.PhotoDistortStyle distortStyle = Dralevia.PhotoDistortStyle.Blur);
        
        /// <summary>
        /// Takes a BSTR description and returns the enum value the native side derives from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        Dralevia.PhotoTextAlignStyle Align([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// The result is marshaled as IUnknown, the same marshaling Text uses for its font
        /// parameter, so the object can be passed there unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// Omitting the last argument sends vertical false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void Gradient([System.Runtime.InteropServices.InAttribute()] int left, [System.Runtime.InteropServices.InAttribute()] int top, [System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int beginColor, [System.Runtime.InteropServices.InAttribute()] int endColor, [System.Runtime.InteropServices.InAttribute()] bool vertical = false);
        
        /// <summary>
        /// FRestricted marks this member as restricted in the type library, so tools and languages
        /// that honour that flag hide it. hdcDst is a native handle passed as IntPtr, and every
        /// other argument is required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void BitBlt([System.Runtime.InteropServices.InAttribute()] System.IntPtr hdcDst, [System.Runtime.InteropServices.InAttribute()] int xDst, [System.Runtime.InteropServices.InAttribute()] int yDst, [System.Runtime.InteropServices.InAttribute()] int cx, [System.Runtime.InteropServices.InAttribute()] int cy, [System.Runtime.InteropServices.InAttribute()] int xSrc, [System.Runtime.InteropServices.InAttribute()] int ySrc);
        
        /// <summary>
        /// Unlike Paste, the source here is a typed IPhoto interface pointer rather than a VARIANT.
        /// The mask is a second IPhoto interface pointer, and all arguments are required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void PasteEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dralevia.IPhoto sourcePixels, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Dralevia.IPhoto maskImage);
        
        /// <summary>
        /// comparand has no InAttribute, but by-value ints are already passed in only. replacement
        /// and inverse are omitted as Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void Recolor(int comparand, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object replacement, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object inverse);
        
        /// <summary>
        /// All four values are doubles. Omitting them sends 0, 0, 0 and a persp of 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void Rotate3D([System.Runtime.InteropServices.InAttribute()] double x = 0, [System.Runtime.InteropServices.InAttribute()] double y = 0, [System.Runtime.InteropServices.InAttribute()] double z = 0, [System.Runtime.InteropServices.InAttribute()] double persp = 1);
        
        /// <summary>
        /// The default caption is the one-character string "0", not null or empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void Preview([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption = "0");
        
        /// <summary>
        /// All four values are plain 32-bit ints with no defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void PasteBitmapData([System.Runtime.InteropServices.InAttribute()] int scan0, [System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int stride);
        
        /// <summary>
        /// Both dimensions are required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void SetSize([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height);
        
        /// <summary>
        /// Omitting the arguments sends a minimum of 8 for both width and height. The result comes
        /// back as an untyped System.Array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        System.Array Blobs([System.Runtime.InteropServices.InAttribute()] int minWidth = 8, [System.Runtime.InteropServices.InAttribute()] int minHeight = 8);
        
        /// <summary>
        /// Width and Height are In/Out VARIANT refs, so their values go in and come back boxed as
        /// object. Unlike Text's font, this font is an optional VARIANT, so omitting it passes
        /// Type.Missing rather than a null IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void Measure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Width, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Height, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object font);
        
        /// <summary>
        /// Only offset is optional, and omitting it sends 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void Attach([System.Runtime.InteropServices.InAttribute()] int fileMappingHandle, [System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] int offset = 0);
    }
}
