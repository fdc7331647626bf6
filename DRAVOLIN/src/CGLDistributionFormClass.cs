/*
 * Declares a managed wrapper for a creatable COM class that shows a GL distribution form, where
 * every member is an extern call forwarded to the COM object behind the Guid. The Init overloads
 * take a session context, with one also taking a distribution type. The DistributionObject and
 * DataObject properties carry the IBBDataObject the form works on. The ShowForm variants display
 * the form, and both CloseDown members are there to end it. The IObjectSafety pair lets a host
 * query and set safety options.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Because of ComImport and the Guid, creating this class with new makes the runtime create the
    /// COM object with that class id. ClassInterfaceType.None means no class interface is
    /// generated, so calls are mapped onto the listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B3681E94-5C6B-11D2-BCD0-00E0290E1347")]
    public class CGLDistributionFormClass : _CGLDistributionForm, CGLDistributionForm, IBBUIForm, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing12 carry consecutive DispIds and are flagged restricted, which hides
        /// them from scripting callers and type-library browsers. PreserveSig keeps the native
        /// signature as declared, with no HRESULT-to-exception mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        /// <summary>
        /// The getter and setter share one DispId and so form a single COM property. The setter
        /// passes the object by ref, so the COM side receives the reference in and out.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBBDataObject get_DistributionObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1745027075)]
        public virtual extern void set_DistributionObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_4094);
        /// <summary>
        /// This public CloseDown is separate from the explicit IBBUIForm.CloseDown further down,
        /// and each goes through its own interface.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This overload takes the session context by value plus an int distribution type. The
        /// later Init overload takes only the context, by ref.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In] int GLDistType);
        /// <summary>
        /// All parameters are optional, and bModal defaults to false. This overload adds
        /// bShowAsGiftTypeDistribution, which the later ShowForm lacks.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Optional] bool bShowAsGiftTypeDistribution, [In][Out][Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IBBDataObject get_DataObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_DataObject([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_0509);
        /// <summary>
        /// This is an explicit implementation, so it can only be called through an IBBUIForm
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBUIForm.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] [Optional] bool bDoNotCloseDataObject, [In] [Out] [Optional][MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer);
        /// <summary>
        /// The bool result comes straight from the COM object; the same holds for
        /// ShowFormDeleteOnly below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormOKCancel([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowFormDeleteOnly([In] [Out] [Optional] [MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
        /// <summary>
        /// This is the IObjectSafety pair a host uses to read and set the safety options of the
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
