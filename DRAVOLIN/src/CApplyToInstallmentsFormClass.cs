/*
 * Declares a creatable COM form class, picked out by its GUID, whose setup objects are a pledge
 * data object, a payment data object and a dispatch-typed payer utility. It also offers Init with
 * a session context, plus ShowForm and CloseDown. All members are InternalCall externs, so the
 * form's behaviour lives in the COM object. The property setters and ShowForm take their objects
 * by reference. The class also implements IObjectSafety for hosts that query safety options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// FCanCreate marks the coclass as creatable, so new CApplyToInstallmentsFormClass() activates
    /// the COM class registered under this GUID.
    /// </summary>
    [Guid("8396E8CB-4D15-11D4-80B5-00B0D0119B1C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CApplyToInstallmentsFormClass : _CApplyToInstallmentsForm, CApplyToInstallmentsForm, IObjectSafety
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing9();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBBDataObject get_PledgeObject();
        /// <summary>
        /// This getter and setter share DispId 0x68030002 and so form one COM property. The setter
        /// takes the object by in/out reference, so the caller's variable may be replaced when the
        /// call returns.
        /// </summary>
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_PledgeObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3922);
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBBDataObject get_PaymentObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        public virtual extern void set_PaymentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3924);
        /// <summary>
        /// The value is typed as IDispatch rather than a specific interface, so the payer object is
        /// used late-bound and any dispatch object can be passed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)]
        public virtual extern object get_UtilityPledgePayer();
        [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UtilityPledgePayer([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_3926);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void CloseDown();
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal and bViewOnly default to false. oFormToCenterOn is an optional in/out IDispatch
        /// reference, so the caller's variable may be overwritten by the call.
        /// </summary>
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bViewOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// dwOptionsSetMask selects which safety option bits to change, and dwEnabledOptions gives
        /// their new values, as in the standard IObjectSafety contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        }

}
