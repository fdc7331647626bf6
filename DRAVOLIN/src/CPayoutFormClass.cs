/*
 * Declares a managed class for a COM payout form. Every member is extern with InternalCall, so the
 * runtime forwards each call to the COM object created from the class GUID, and no managed code
 * runs. The class has its own dispatch members: a PayoutObject property, a DeleteOnly flag, Init,
 * ShowForm and CloseDown. It also has the IBBUIForm members, which add a DataObject property, a
 * second Init, a ShowForm that takes a move server, and OK/Cancel and delete-only display.
 * Finally, it has the two IObjectSafety members.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated. TypeLibType(2) is the
    /// FCanCreate flag, so `new CPayoutFormClass()` creates the COM object through its CLSID.
    /// </summary>
    [ComImport, Guid("2DD9A9F6-84DB-4487-8559-D38D50C3B3D9"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class CPayoutFormClass : _CPayoutForm, CPayoutForm, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// These six slots carry TypeLibFunc(1), the FRestricted flag, which hides them from
        /// scripting clients. PreserveSig keeps the declared native signature, so a failing HRESULT
        /// is not mapped to an exception. Their dispatch ids run consecutively from 0x60020000 to
        /// 0x60020005.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020003), TypeLibFunc(1)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        public virtual extern void Missing12();
        /// <summary>
        /// The getter and setter share dispatch id 0x68030003, which makes COM treat them as the
        /// single PayoutObject property. The setter passes the interface by reference in both
        /// directions, so the COM object can replace the caller's variable.
        /// </summary>
        [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_PayoutObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
        public virtual extern void set_PayoutObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4705);
        /// <summary>
        /// DeleteOnly is likewise one property, because get and set both use dispatch id
        /// 0x68030001.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001), SpecialName]
        public virtual extern bool get_DeleteOnly();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)]
        public virtual extern void set_DeleteOnly([In, Out] ref bool __MIDL_4707);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This Init takes the session context by value, while the IBBUIForm version takes it by
        /// reference; both are declared so that each interface's signature is matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// bModal defaults to false. oFormToCenterOn is marshalled as IDispatch by reference and
        /// may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern void ShowForm([Optional, In, DefaultParameterValue(false)] bool bModal, [In, MarshalAs(UnmanagedType.IDispatch), Out, Optional] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DataObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        /// <summary>
        /// This is the explicit IBBUIForm implementation, so a call made through that interface
        /// lands here. A call on the class reaches the public CloseDown with dispatch id
        /// 0x60030004.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        /// <summary>
        /// This overload adds an optional IBBMoveServer, passed by reference, to the other ShowForm
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([Optional, In, DefaultParameterValue(false)] bool bModal, [In, Out, Optional, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In, Optional] bool bDoNotCloseDataObject, [In, Out, Optional, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In, Out, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn);
        /// <summary>
        /// The IObjectSafety pair lets a host query and set the safety options the COM object
        /// reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
