/*
 * Declares managed COM interop bindings for a native component. Each class is a ComImport type
 * whose Guid is its class ID, so constructing one with new asks COM to create the registered
 * native object, and every method is an extern call that the runtime forwards to that object. Data
 * moves between the classes as interface references. PKIClass takes IMemory arguments and returns
 * Buffer results, and PNGClass turns IPhoto objects into Buffers and IMemory back into IPhoto.
 * PhotoClass both edits an image and implements IMemory, so a photo can be passed wherever IMemory
 * is declared. The enums supply option values sent as integers, and except where PreserveSig is
 * set, a failing native result is thrown as an exception.
 */
namespace Dralevia
{
    /// <summary>
    /// Class PKIClass
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("436F6C6C-6162-7261-7279-200000000006")]
    [global::System.Runtime.InteropServices.ComImport]
    public class PKIClass : IPKI, PKI
    {
        #region IPKI Members

        /// <summary>
        /// Every member here is extern and bound by the runtime to the COM vtable, so declaration
        /// order, DispIds and marshalling attributes must match the type library exactly;
        /// reordering or renaming breaks the binding silently.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime),
            global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern Buffer get_PublicKey();
        /// <summary>
        /// The getter and setter share DispId 1 and differ only in the get_/set_ prefix, which
        /// together with SpecialName makes them one COM property; the setter takes IMemory while
        /// the getter returns Buffer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime),
            global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PublicKey([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory pVal);

        /// <summary>
        /// Same property pairing as PublicKey, on DispId 2.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime),
            global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern Buffer get_EncryptionKey();
        /// <summary>
        /// The setter takes its argument as [In] IMemory and returns nothing, so the reference is
        /// marshalled toward the native side only and the caller's variable is never replaced.
        /// Because PhotoClass implements IMemory, a photo object is one value the type system
        /// accepts here. As declared in this class, C# code reaches the key through the get_ and
        /// set_ methods themselves, for example set_EncryptionKey(key). A null argument is sent as
        /// a null interface pointer, and a failure reported by the native side comes back as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime),
            global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EncryptionKey([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory pVal);

        /// <summary>
        /// Same property pairing as PublicKey, on DispId 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime),
            global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern Buffer get_DecryptionKey();
        /// <summary>
        /// The getter returns Buffer but the setter accepts IMemory, so the two halves are not
        /// symmetric. Storing a value needs an IMemory-typed object, while reading gives a Buffer
        /// wrapper around whatever interface pointer the native code returns. A null pointer
        /// returned by the native side reaches C# as null, so a caller should test the result of
        /// get_DecryptionKey() before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime),
            global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_DecryptionKey([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory pVal);

        /// <summary>
        /// The password is optional and defaults to null, which is marshalled as a null interface
        /// pointer rather than an empty buffer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern Buffer GenerateKey([global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory password);
        /// <summary>
        /// Hash has a single required [In] IMemory argument and no optional ones, so every call
        /// supplies the message explicitly. The native result is marshalled as an interface pointer
        /// and wrapped as a Buffer. If the native side signals failure, the runtime throws instead
        /// of returning, so a null return is the only non-exception empty outcome a caller can see.
        /// DispId 5 sits between GenerateKey at 4 and Encrypt at 6, and late-bound callers reach
        /// this method by that number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern Buffer Hash([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory message);
        /// <summary>
        /// HashValue and signature are COM out parameters marked optional, but C# still makes the
        /// caller pass out variables; both come back as Buffer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern Buffer Encrypt([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory plainTextMessage, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Buffer HashValue, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Buffer signature);
        /// <summary>
        /// Signature is passed by ref, so a Buffer given in may be replaced by the one the native
        /// side returns, while HashValue is output only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Buffer Decrypt([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory cipherText, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref Buffer signature, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out Buffer HashValue);
        /// <summary>
        /// Sign takes the message as its only argument. It uses the same IMemory type as the
        /// plainTextMessage parameter of Encrypt and VerifySignature, so one message object can be
        /// handed to all three calls. Unlike Encrypt it has no out parameters, and its whole
        /// product comes back as the returned Buffer. A failing native result raises an exception,
        /// so code that signs and then verifies must catch around each call separately if it needs
        /// to tell the two failures apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern Buffer Sign([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory plainTextMessage);
        /// <summary>
        /// Both arguments are IMemory, so a Buffer from Sign or Hash can be passed straight back
        /// in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool VerifySignature([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory plainTextMessage, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory signature);
        /// <summary>
        /// The length is passed by value as a 32-bit int; the returned Buffer holds the random
        /// data.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern Buffer Randomize([global::System.Runtime.InteropServices.In] int length);

        #endregion
    }

    /// <summary>
    /// Class PNGClass
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("436F6C6C-6162-7261-7279-200000000014")]
    [global::System.Runtime.InteropServices.ComImport]
    public class PNGClass : IPNG, PNG
    {
        #region IPNG Members

        /// <summary>
        /// Takes an IPhoto rather than IMemory, so only photo objects can be compressed; the result
        /// is a Buffer of encoded bytes.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern Buffer Compress([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto UncompressedPhoto);
        /// <summary>
        /// The reverse of Compress: raw IMemory in, a new IPhoto out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern IPhoto Decompress([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory CompressedData);

        #endregion
    }

    /// <summary>
    /// Class PhotoClass
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComConversionLoss]
    [global::System.Runtime.InteropServices.Guid("436F6C6C-6162-7261-7279-200000000011")]
    [global::System.Runtime.InteropServices.ComImport]
    public class PhotoClass : IPhotoEx3, Photo, IMemory
    {
        #region IPhotoEx3 Members

        /// <summary>
        /// These explicit IMemory members and the public LockMemory, UnlockMemory and
        /// TransferMemory below are separate runtime-bound entries, so both sets must keep matching
        /// signatures or calls through the interface and calls through the class will resolve
        /// differently.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void IMemory.LockMemory(out global::System.IntPtr pointer, out int length);

        /// <summary>
        /// UnlockMemory takes no arguments and yields an int. Without PreserveSig, that int is the
        /// native method's return value after the runtime has checked the call's status, so a
        /// failure is thrown rather than returned. LockMemory hands out a raw IntPtr and an int
        /// length, and nothing on the managed side checks accesses against that length. A caller
        /// reading through the pointer, for example with Marshal.Copy, must keep offsets within 0
        /// to length minus 1 and hold a reference to this object while the pointer is in use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern int IMemory.UnlockMemory();

        /// <summary>
        /// TransferMemory takes a source IMemory and three ints that each default to 0. A call
        /// through an IMemory reference with only the source, such as mem.TransferMemory(src),
        /// therefore sends destinationOffset 0, sourceOffset 0 and length 0. Because this is an
        /// explicit implementation, that call form binds here only on a variable typed IMemory; on
        /// a PhotoClass variable the public TransferMemory with DispId 13620 is chosen instead. No
        /// managed check compares the offsets or length with the sizes from LockMemory, so
        /// out-of-range values reach the native side unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern int IMemory.TransferMemory([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory sourceMemory, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int destinationOffset, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int sourceOffset, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int length);

        /// <summary>
        /// Unlike the other photo members this one carries PreserveSig, so the native return value
        /// comes back as the int result instead of an HRESULT being turned into an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int MakeColor([global::System.Runtime.InteropServices.In] byte ryhx, [global::System.Runtime.InteropServices.In] byte gusy, [global::System.Runtime.InteropServices.In] byte bvvz);
        /// <summary>
        /// This splits a colour int into the same three byte channels that MakeColor takes, in the
        /// same order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BreakColor([global::System.Runtime.InteropServices.In] int color, [global::System.Runtime.InteropServices.Out] out byte ryhx, [global::System.Runtime.InteropServices.Out] out byte gusy, [global::System.Runtime.InteropServices.Out] out byte bvvz);
        /// <summary>
        /// The bool selects the conversion direction and defaults to false when it is left out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int TranslateColor([global::System.Runtime.InteropServices.In] int color, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool vbToRGBA);
        /// <summary>
        /// Load receives the file name as a BSTR and returns nothing, so success is silent and a
        /// native failure surfaces as an exception. A null string is marshalled as a null BSTR, not
        /// an empty one, and the name is forwarded exactly as given. Store at DispId 11 takes the
        /// file name in the same BSTR form, so a name used for Load can be handed to Store
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Load([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        /// <summary>
        /// By default Store writes colour at 24 bits per pixel; grayscale is off unless asked for.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Store([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool grayscale, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(24)] int bitsPerPixel);
        /// <summary>
        /// All four bounds default to 0, and Copy returns a VARIANT, so the caller gets object and
        /// must cast; the copy style defaults to Pixels.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Copy([global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0), global::System.Runtime.InteropServices.In] int x, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0), global::System.Runtime.InteropServices.In] int y, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0), global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0), global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(PhotoCopyStyle.Pixels), global::System.Runtime.InteropServices.In] PhotoCopyStyle copyStyle);
        /// <summary>
        /// sourcePixels is a VARIANT and so can take the result of Copy directly; alpha defaults to
        /// 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Paste([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object sourcePixels, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int x, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int y, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1f)] float alpha);
        /// <summary>
        /// Resize takes Width and Height as required ints and smooth as an optional bool that
        /// defaults to false, so Resize(320, 240) sends 320, 240 and false. Nothing on the managed
        /// side checks the sizes: zero or negative values reach the native method unchanged, and
        /// any rejection arrives as an exception. The capitalised parameter names matter only for
        /// C# named arguments, such as Resize(Width: 320, Height: 240, smooth: true).
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Resize([global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool smooth);
        /// <summary>
        /// The two replacement values are optional VARIANTs, so leaving them out sends a missing
        /// value rather than null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Subtract([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto background, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newBackground, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newForeground);
        /// <summary>
        /// Flip requires both flags and gives neither a default, so each call states both axes;
        /// Flip(true, false) sets vertically only. Passing false for both is accepted by this
        /// binding and forwarded as is, because no managed code inspects the values before the
        /// native call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Flip([global::System.Runtime.InteropServices.In] bool vertically, [global::System.Runtime.InteropServices.In] bool horizontally);
        /// <summary>
        /// Rotate takes a single required int, so a fractional angle cannot be expressed through
        /// this binding; Rotate3D at DispId 36 is the member here that takes double values. The
        /// angle is forwarded without any managed range check or normalisation, so 450 and 90 are
        /// sent as different values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Rotate([global::System.Runtime.InteropServices.In] int angle);
        /// <summary>
        /// The window argument is an optional VARIANT with no DefaultParameterValue. When it is
        /// left out, the C# compiler supplies Type.Missing, which reaches COM as the
        /// missing-argument marker. Passing null explicitly is a different value, because it
        /// becomes an empty VARIANT. Any other object is converted to a VARIANT by the default
        /// interop rules; for example, a boxed int becomes VT_I4.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Grab([global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object window);
        /// <summary>
        /// The only argument is a PhotoDitherStyle that defaults to ToScreen, so Dither() and
        /// Dither(PhotoDitherStyle.ToScreen) send the same value. The enum travels as its
        /// underlying integer, and no check is made that a cast value names a declared member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Dither([global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(PhotoDitherStyle.ToScreen), global::System.Runtime.InteropServices.In] PhotoDitherStyle ditherStyle);
        /// <summary>
        /// The colour is an int as built by MakeColor; the thickness defaults to 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void DrawLine([global::System.Runtime.InteropServices.In] int x1, [global::System.Runtime.InteropServices.In] int y1, [global::System.Runtime.InteropServices.In] int x2, [global::System.Runtime.InteropServices.In] int y2, [global::System.Runtime.InteropServices.In] int lineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int lineThickness);
        /// <summary>
        /// A fill colour of -1 is the default, and corner sizes of 0 are the defaults too.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Rectangle([global::System.Runtime.InteropServices.In] int left, [global::System.Runtime.InteropServices.In] int top, [global::System.Runtime.InteropServices.In] int right, [global::System.Runtime.InteropServices.In] int bottom, [global::System.Runtime.InteropServices.In] int lineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int lineThickness, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int cornerWidth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int cornerHeight, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int fillColor);
        /// <summary>
        /// Same defaults as Rectangle: thickness 1 and fill colour -1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(22), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Ellipse([global::System.Runtime.InteropServices.In] int left, [global::System.Runtime.InteropServices.In] int top, [global::System.Runtime.InteropServices.In] int right, [global::System.Runtime.InteropServices.In] int bottom, [global::System.Runtime.InteropServices.In] int lineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int lineThickness, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int fillColor);
        /// <summary>
        /// The bounding box comes first, then the two points (x1, y1) and (x2, y2); defaults for
        /// thickness and fill match Ellipse.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(23), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Pie([global::System.Runtime.InteropServices.In] int left, [global::System.Runtime.InteropServices.In] int top, [global::System.Runtime.InteropServices.In] int right, [global::System.Runtime.InteropServices.In] int bottom, [global::System.Runtime.InteropServices.In] int x1, [global::System.Runtime.InteropServices.In] int y1, [global::System.Runtime.InteropServices.In] int x2, [global::System.Runtime.InteropServices.In] int y2, [global::System.Runtime.InteropServices.In] int lineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int lineThickness, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int fillColor);
        /// <summary>
        /// Takes four control points; the colour parameter here is named lLineColor, unlike the
        /// other drawing members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Bezier([global::System.Runtime.InteropServices.In] int x1, [global::System.Runtime.InteropServices.In] int y1, [global::System.Runtime.InteropServices.In] int x2, [global::System.Runtime.InteropServices.In] int y2, [global::System.Runtime.InteropServices.In] int x3, [global::System.Runtime.InteropServices.In] int y3, [global::System.Runtime.InteropServices.In] int x4, [global::System.Runtime.InteropServices.In] int y4, [global::System.Runtime.InteropServices.In] int lLineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int lineThickness);
        /// <summary>
        /// drawBezier and points are untyped SAFEARRAYs that the native side reads together; the
        /// winding flag defaults to false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(25), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Shape([global::System.Runtime.InteropServices.In] global::System.Array drawBezier, [global::System.Runtime.InteropServices.In] global::System.Array points, [global::System.Runtime.InteropServices.In] int lineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int lineThickness, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1)] int fillColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool windingFill);
        /// <summary>
        /// Width and Height are in/out by ref; with dontDrawJustCompute set, the call can return
        /// the text size without drawing. The font is an IUnknown, as returned by font().
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Text([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [global::System.Runtime.InteropServices.In] int x, [global::System.Runtime.InteropServices.In] int y, [global::System.Runtime.InteropServices.In] int textColor, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(PhotoTextAlignStyle.left), global::System.Runtime.InteropServices.In] PhotoTextAlignStyle textAlignStyle, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int Width, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref int Height, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown), global::System.Runtime.InteropServices.In] [global::System.Runtime.CompilerServices.IUnknownConstant()] object font, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool constrainToHeight, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool dontDrawJustCompute);
        /// <summary>
        /// clarity defaults to 1 and the style defaults to Blur.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(27), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Distort([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1f)] float clarity, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(PhotoDistortStyle.Blur)] PhotoDistortStyle distortStyle);
        /// <summary>
        /// Align takes a text description as a BSTR and returns a PhotoTextAlignStyle, the same
        /// type as Text's textAlignStyle parameter. Its result can therefore be passed there
        /// directly, as in Text(s, x, y, color, photo.Align(desc)). The returned value is whatever
        /// integer the native side produces, and C# does not check that it matches a declared
        /// member, so a switch over the result should keep a default branch.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(28), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern PhotoTextAlignStyle Align([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        /// <summary>
        /// The returned font is an IUnknown that is meant to be passed on to Text or Measure.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(29), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object font([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        /// <summary>
        /// The last argument picks the gradient direction and defaults to false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Gradient([global::System.Runtime.InteropServices.In] int left, [global::System.Runtime.InteropServices.In] int top, [global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In] int beginColor, [global::System.Runtime.InteropServices.In] int endColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool vertical);
        /// <summary>
        /// TypeLibFunc 1 hides this member from type-library browsers; hdcDst is a native device
        /// context handle that the caller must keep valid for the whole call. DispId 33 is skipped.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(32), global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BitBlt([global::System.Runtime.InteropServices.In] global::System.IntPtr hdcDst, [global::System.Runtime.InteropServices.In] int xDst, [global::System.Runtime.InteropServices.In] int yDst, [global::System.Runtime.InteropServices.In] int cx, [global::System.Runtime.InteropServices.In] int cy, [global::System.Runtime.InteropServices.In] int xSrc, [global::System.Runtime.InteropServices.In] int ySrc);
        /// <summary>
        /// Both the source and the mask are IPhoto, and none of the four arguments is optional.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(34), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void PasteEx([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto sourcePixels, [global::System.Runtime.InteropServices.In] int x, [global::System.Runtime.InteropServices.In] int y, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPhoto maskImage);
        /// <summary>
        /// comparand carries no [In] attribute, but as a by-value int it is marshalled in only all
        /// the same. replacement and inverse are optional VARIANTs with no default, so leaving
        /// either out sends the missing-argument marker rather than null. That lets the native side
        /// tell an omitted argument from one passed explicitly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(35), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Recolor(int comparand, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object replacement, [global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object inverse);
        /// <summary>
        /// x, y and z default to 0 and persp defaults to 1, so a call with no arguments passes
        /// those values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(36), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Rotate3D([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue((double)0)] double x, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue((double)0)] double y, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue((double)0)] double z, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue((double)1)] double persp);
        /// <summary>
        /// The default caption is the string "0", not an empty string or null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Preview([global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue("0"), global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string caption);
        /// <summary>
        /// scan0 is a pointer carried in a 32-bit int, so the raw buffer address must fit in 32
        /// bits.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void PasteBitmapData([global::System.Runtime.InteropServices.In] int scan0, [global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In] int stride);
        /// <summary>
        /// SetSize takes the new dimensions as two required ints and, unlike Resize, has no
        /// smoothing flag; both methods forward their sizes without managed checks. SetSize(0, 0)
        /// is therefore sent as given, and any refusal by the native method surfaces as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(40), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetSize([global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height);
        /// <summary>
        /// Both minimum sizes default to 8; the result is an untyped SAFEARRAY.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern global::System.Array Blobs([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(8)] int minWidth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(8)] int minHeight);
        /// <summary>
        /// Width and Height are VARIANTs passed by ref, so they come back as object and must be
        /// cast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(43), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Measure([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Width, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Height, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object font);
        /// <summary>
        /// The file-mapping handle is passed as a 32-bit int; the offset defaults to 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(44), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Attach([global::System.Runtime.InteropServices.In] int fileMappingHandle, [global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int offset);

        /// <summary>
        /// The DispIds 13618 to 13620 sit far from the photo methods' 7 to 44 range, so adding
        /// photo members will not collide with them; late-bound callers dispatch by these numbers,
        /// not by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13618), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void LockMemory(out global::System.IntPtr pointer, out int length);
        /// <summary>
        /// This public UnlockMemory, like the public LockMemory and TransferMemory next to it, is
        /// reached by ordinary calls on a PhotoClass variable. The same names called through an
        /// IMemory variable go to the explicit entries instead. Its int result is the native return
        /// value after the status has been checked, so a failing unlock throws rather than
        /// returning a code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13619), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int UnlockMemory();
        /// <summary>
        /// The public TransferMemory has the same parameters and defaults as the explicit IMemory
        /// version, so photo.TransferMemory(src, 16) sends destinationOffset 16 with sourceOffset
        /// and length both 0. sourceMemory is typed IMemory, so another PhotoClass instance is one
        /// accepted source. Passing null sends a null interface pointer, and the returned int
        /// arrives only after a successful status check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13620), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int TransferMemory([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IMemory sourceMemory, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int destinationOffset, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int sourceOffset, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int length);

        #endregion
    }

    /// <summary>
    /// Enum PhotoColorSpaceStyle
    /// </summary>
    public enum PhotoColorSpaceStyle
    {
        /// <summary>
        /// These values count up from 0 in declaration order, and the native side receives them as
        /// ints, so inserting or reordering members changes what it is sent.
        /// </summary>
        RGB,
        /// <summary>
        /// YUV has the value 1, one more than RGB, because no member of this enum sets a value
        /// explicitly; (int)PhotoColorSpaceStyle.YUV reads as 1.
        /// </summary>
        YUV,
        /// <summary>
        /// HSV is 2. The enum has no [Flags] attribute and its values are consecutive, so combining
        /// YUV and HSV with | yields 3, which equals XYZ; bitwise combinations therefore do not
        /// give distinct values.
        /// </summary>
        HSV,
        /// <summary>
        /// XYZ is 3, the highest value. A cast from an int outside 0 to 3 still compiles and yields
        /// an unnamed value, since C# does not range-check enum conversions.
        /// </summary>
        XYZ
    }

    /// <summary>
    /// Enum PhotoCopyStyle
    /// </summary>
    public enum PhotoCopyStyle
    {
        /// <summary>
        /// Pixels is 0 and is the default for Copy.
        /// </summary>
        Pixels,
        /// <summary>
        /// Icon is 1, so Copy(0, 0, 0, 0, PhotoCopyStyle.Icon) sends a copy style of 1 instead of
        /// the default 0. The binding gives Copy the same object return type for either style, so
        /// the cast a caller applies has to be decided from what the native side actually returns.
        /// </summary>
        Icon
    }

    /// <summary>
    /// Class PhotoCtlClass
    /// </summary>
    [global::System.Reflection.DefaultMemberAttribute("Frame")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("Dralevia.PhotoCtlEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("436F6C6C-6162-7261-7279-600000000011")]
    [global::System.Runtime.InteropServices.ComImport]
    public class PhotoCtlClass : IPhotoCtl, PhotoCtl, PhotoCtlEvents_Event
    {
        #region IPhotoCtl Members
        /// <summary>
        /// This is the only IPhotoCtl member declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        #endregion
    }

    /// <summary>
    /// Enum PhotoDistortStyle
    /// </summary>
    public enum PhotoDistortStyle
    {
        /// <summary>
        /// Blur is 0 and is the default for Distort; the values follow declaration order, so that
        /// order must match the native numbering.
        /// </summary>
        Blur,
        /// <summary>
        /// Pixelize is 1, so Distort(0.5f, PhotoDistortStyle.Pixelize) sends clarity 0.5 and style
        /// 1.
        /// </summary>
        Pixelize,
        /// <summary>
        /// Randomize is 2. It shares its name with PKIClass.Randomize, but the two are unrelated in
        /// code: this is an enum value, and that is a method that takes a length and returns a
        /// Buffer.
        /// </summary>
        Randomize,
        /// <summary>
        /// Negate is 3. A cast such as (PhotoDistortStyle)20 compiles and is sent as 20, because
        /// nothing on the managed side limits the value to the members declared here.
        /// </summary>
        Negate,
        /// <summary>
        /// Sobel is 4. The enum declares no underlying type, so it is int, and each value travels
        /// to Distort as a 32-bit integer.
        /// </summary>
        Sobel,
        /// <summary>
        /// Threshold is 5. Distort passes only clarity beside the style, so this style receives the
        /// same float parameter as every other member.
        /// </summary>
        Threshold,
        /// <summary>
        /// Laplace is 6. A value computed at run time can be tested with Enum.IsDefined before it
        /// is passed to Distort, because the native side receives whatever int it is given.
        /// </summary>
        Laplace,
        /// <summary>
        /// EnhanceEdges is 7, counting on from Blur at 0 in declaration order.
        /// </summary>
        EnhanceEdges,
        /// <summary>
        /// HistogramStretch is 8. Calling ToString on it yields the member name, which is useful
        /// for logging the style actually sent.
        /// </summary>
        HistogramStretch,
        /// <summary>
        /// MedianFilter is 9. A cast such as (PhotoDistortStyle)9 gives this member, so integers
        /// taken from settings map to styles by position.
        /// </summary>
        MedianFilter,
        /// <summary>
        /// DialateErode is 10, spelled as it stands. Renaming it changes only the managed name, not
        /// the value 10 sent, but it breaks any source that refers to the current name.
        /// </summary>
        DialateErode,
        /// <summary>
        /// MinimizeMaximize is 11, the last and highest value. Appending a member after it keeps
        /// the existing values 0 to 11 unchanged, while inserting one earlier shifts every later
        /// member by one.
        /// </summary>
        MinimizeMaximize
    }
}
