/*
 * Exposes a list of containers held by a COM object to .NET code. Creating the class activates the
 * COM object registered under its Guid, and each extern method is forwarded to that object instead
 * of running managed code. Callers read the count and then fetch entries by index, either as typed
 * Container interfaces or as late-bound objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorraTix
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("C3D1A062-EDB1-11D1-A525-0060084EE018")]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NorraTix.IMitanorEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ContainerListClass : IContainerList, ContainerList, IMitanorEvents_Event, IList
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int getCount();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Container getContainerAt([global::System.Runtime.InteropServices.In] int lIndex);
        /// <summary>
        /// Returns the same kind of entry marshaled as IDispatch, for callers that bind its members
        /// at run time rather than through the Container interface.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IList.getCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        extern object IList.getObjectAt([global::System.Runtime.InteropServices.In] int lIndex);
    }
}
