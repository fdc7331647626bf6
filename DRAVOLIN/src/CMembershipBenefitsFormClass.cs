/*
 * Exposes a creatable COM form to managed code; every member is extern, so the runtime forwards
 * each call to the COM object created when the class is constructed with new.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
    [Guid("24D45051-4D16-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CMembershipBenefitsFormClass : _CMembershipBenefitsForm, CMembershipBenefitsForm
    {
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// bEditable defaults to true when omitted, and oTransaction is in/out, so an object the
        /// COM side writes back replaces the caller's reference.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oTransaction, [In] bool bEditable = true);
        /// <summary>
        /// An omitted oFormToCenterOn is passed as Type.Missing and an omitted
        /// bDoNotCloseDataObject as false.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [Optional, In] bool bDoNotCloseDataObject);
    }
}
