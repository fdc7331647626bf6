/*
 * Binds a COM form built around a summary data object so managed code can call it. Each member is
 * extern, and the runtime forwards it to the COM object. Besides the DataObject accessors from
 * IBBUIForm, the form exposes a separate Summary property. Its own ShowForm takes only the form to
 * center on, while the IBBUIForm members repeat Init, ShowForm and CloseDown with different
 * signatures.
 */
namespace DRAVOLIN
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// FCanCreate shows the type library lists this class as creatable, so new starts the COM
    /// object registered under this Guid.
    /// </summary>
    [Guid("58B69CBA-4D16-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CTotalGivenFormClass : _CTotalGivenForm, CTotalGivenForm, IObjectSafety, IBBUIForm
    {
        
        /// <summary>
        /// Restricted placeholders at dispatch ids 1610743808 through 1610743813. Because of
        /// PreserveSig with a void return, any error they hit is not turned into an exception.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// get_Summary and set_Summary share dispatch id 1745027073, as the get and put halves of
        /// one automation property do. Together they form the Summary property.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027073)]
        public virtual extern IBBDataObject get_Summary();
        
        /// <summary>
        /// The new value is passed by reference in both directions, so after the call the caller's
        /// variable holds whatever the COM object leaves in it.
        /// </summary>
        [SpecialName()]
        [DispId(1745027073)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Summary([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4395);
        
        /// <summary>
        /// The dispatch ids for CloseDown, Init and ShowForm are consecutive after the Summary
        /// property. This public set is separate from the IBBUIForm members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809346)]
        public virtual extern void CloseDown();
        
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        
        /// <summary>
        /// This ShowForm has no modal flag or move server. An omitted oFormToCenterOn is sent as
        /// Type.Missing.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        /// <summary>
        /// From IObjectSafety: the host asks which options an interface supports and is enabled
        /// with Get, and changes them with Set. Every value is handled by the COM object.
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
        /// The DataObject accessors are distinct from the Summary ones. Each has its own accessor
        /// methods, so setting one does not go through the other on the managed side.
        /// </summary>
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IBBDataObject get_DataObject();
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        
        /// <summary>
        /// This method runs only when the call is made through an IBBUIForm reference. Calls made
        /// through the class reference reach the public CloseDown instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBUIForm.CloseDown();
        
        /// <summary>
        /// Takes the session context by reference, unlike the public Init, so the COM object can
        /// hand a different context back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        /// <summary>
        /// The IBBUIForm form of ShowForm: bModal defaults to false when omitted, and
        /// bDoNotCloseDataObject and oMoveServer are optional as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm(
            [In] [Optional] [DefaultParameterValue(false)] bool bModal, 
            [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
            [In] [Optional] bool bDoNotCloseDataObject, 
            [In] [Out] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        
        /// <summary>
        /// The boolean result comes straight from the COM object, and a failing HRESULT becomes an
        /// exception. The same holds for ShowFormDeleteOnly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
