/*
 * Wraps a creatable COM form class whose Init takes both a session context and a root object,
 * alongside ShowForm and CloseDown, all forwarded to the COM object.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport, Guid("3D33276D-D3D5-11D5-A70C-00B0D029A7D3")]
    public class CAvailabilityFormClass : _CAvailabilityForm, CAvailabilityForm {
        /// <summary>
        /// oRootObject is passed by value as IDispatch, so any late-bindable object can be given
        /// and the reference is not copied back.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In] object oRootObject);
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Unlike the other ShowForm methods in these files, FormToCenterOn carries no Optional
        /// attribute, so callers must pass it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern void ShowForm([Out, MarshalAs(UnmanagedType.IDispatch), In] ref object FormToCenterOn);
    }
}
