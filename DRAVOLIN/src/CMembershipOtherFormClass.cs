/*
 * Wraps a second creatable COM coclass with just three methods, each an extern InternalCall stub
 * that passes the call straight to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    [ComImport, Guid("24D4506F-4D16-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMembershipOtherFormClass : DRAVOLIN._CMembershipOtherForm, DRAVOLIN.CMembershipOtherForm
    {
        /// <summary>
        /// bEditable defaults to true and bNewTransaction to false. oMembership is an in/out
        /// IDispatch reference, so the COM side may replace the caller's object.
        /// </summary>
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref DRAVOLIN.IBBSessionContext oSession, [Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object oMembership, [In] bool bEditable = true, [In] bool bNewTransaction = false);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        [DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
    }
}
