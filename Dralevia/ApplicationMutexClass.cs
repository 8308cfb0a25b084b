/*
 * A creatable COM wrapper whose two extern methods are forwarded to the COM object. Open takes a
 * name as a BSTR and returns a bool, Close takes nothing, and no logic of either runs in managed
 * code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Dralevia
{

  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("436F6C6C-6162-7261-7279-20000000002A")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class ApplicationMutexClass : IApplicationMutex, ApplicationMutex
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern bool Open([In, MarshalAs(UnmanagedType.BStr)] string name);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void Close();
  }
}
