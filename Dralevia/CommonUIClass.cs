/*
 * A creatable COM wrapper for prompts. Each of its three extern methods forwards its arguments to
 * the COM object and returns a string marshaled from a BSTR. Every argument is optional, with
 * string options defaulting to empty strings and flags to false, so a bare call sends only those
 * defaults. What is shown, and how a result is built, is decided by the COM object.
 */
namespace Dralevia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    
    /// <summary>
    /// With ClassInterfaceType.None these members are reached through ICommonUIEx and CommonUI
    /// rather than through a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("436F6C6C-6162-7261-7279-200000000028")]
    public class CommonUIClass : ICommonUIEx, CommonUI
    {
        
        /// <summary>
        /// The parameter order is filter, saveAs, defaultName, multiSelect, so the two bools sit in
        /// separate slots. Named arguments such as PromptForFile(multiSelect: true) avoid shifting
        /// a value into the wrong one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string PromptForFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter = "", [System.Runtime.InteropServices.InAttribute()] bool saveAs = false, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultName = "", [System.Runtime.InteropServices.InAttribute()] bool multiSelect = false);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string PromptForFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultFolder = "");
        
        /// <summary>
        /// style is the only option that is not a string, and SingleLine is what is sent when it is
        /// omitted. A null BSTR returned by the COM object marshals to a null string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string PromptForString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prompt = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defaultText = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption = "", [System.Runtime.InteropServices.InAttribute()] Dralevia.PromptForStringDialogStyle style = Dralevia.PromptForStringDialogStyle.SingleLine);
    }
}
