/*
 * Binds a COM timesheet form so managed code can drive it. Every member is extern and forwarded by
 * the runtime to the COM object, which keeps the form's own state. Init, ShowForm and CloseDown
 * each appear twice: a public version with a dispatch id, and one satisfying IBBUIForm whose
 * signature differs. The DataObject accessors expose the form's data object, and the IObjectSafety
 * pair handles safety options.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// FCanCreate records that the type library lists this class as creatable. For a ComImport
    /// class, new asks the runtime to create the COM object with this Guid.
    /// </summary>
    [Guid("1177972A-4D16-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CTimesheetFormClass : _CTimesheetForm, CTimesheetForm, IObjectSafety, IBBUIForm
    {
        
        /// <summary>
        /// Six restricted PreserveSig placeholders at consecutive dispatch ids. Their void return
        /// means no HRESULT is checked, so failures pass silently.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        public virtual extern void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// This public CloseDown has a dispatch id, while the IBBUIForm one further down is
        /// explicit and reachable only through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809349)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// The session context is passed by value here, whereas the IBBUIForm Init below passes it
        /// by reference, so the COM side may replace the caller's variable there.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// An omitted optional object argument goes across as Type.Missing, which COM sees as a
        /// missing VARIANT. bOKCancel is in/out with a default of false, so whatever it holds after
        /// the call comes from the COM object.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm(
            [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
            [In] [Optional] bool bDoNotCloseDataObject, 
            [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, 
            [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bOKCancel);
        
        /// <summary>
        /// These two come from IObjectSafety, through which a host queries and sets the safety
        /// options for a given interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions(
            [In] int riid, 
            [In] ref int pdwSupportedOptions, 
            [In] ref int pdwEnabledOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions(
            [In] int riid, 
            [In] int dwOptionsSetMask, 
            [In] int dwEnabledOptions);
        
        /// <summary>
        /// SpecialName marks get_DataObject and set_DataObject as the accessors of a DataObject
        /// property. The setter takes its value by reference, in and out, so the caller's reference
        /// can change.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern IBBDataObject get_DataObject();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        
        /// <summary>
        /// This explicit IBBUIForm implementation is separate from the public CloseDown, so the
        /// method that runs depends on the reference type used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// This IBBUIForm overload puts bModal first, defaulting to false, and has no bOKCancel
        /// parameter. Overload choice therefore depends on the argument types passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm(
            [In] [Optional] [DefaultParameterValue(false)] bool bModal, 
            [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
            [In] [Optional] bool bDoNotCloseDataObject, 
            [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        /// <summary>
        /// Both variants return the COM object's boolean, marshaled to a managed bool. Each takes
        /// only the optional form to center on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
