/*
 * Declares managed wrappers for three COM coclasses. Each class's Guid is its class id, so
 * constructing one with new asks COM to create the object. None of the members has a managed body,
 * so the runtime forwards every call to that COM object. Each wrapper exposes object properties as
 * get_/set_ pairs that share a dispatch id, plus Init, ShowForm, CloseDown and the two
 * IObjectSafety methods. The first and third classes name an event source interface through
 * ComSourceInterfaces, and the second names none.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach these members
    /// through the implemented interfaces. FCanCreate marks the coclass as creatable. The
    /// ComSourceInterfaces string separates interface names with null characters and ends with a
    /// double null, so here it names exactly one event interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("07CC4FB1-4D15-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DRAVOLIN.__COrgToIndForm\0\0")]
    public class COrgToIndFormClass : _COrgToIndForm, COrgToIndForm, IObjectSafety
    {
        /// <summary>
        /// These three restricted members are marked PreserveSig, so a failing HRESULT from them is
        /// not turned into an exception. The other members throw a COMException when the COM call
        /// fails.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030007, so through IDispatch they are the get and
        /// put of one property.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBAddrSalProvider get_AddrSalProvider();
        /// <summary>
        /// The setter takes its value by ref with In/Out marshaling. Callers must therefore pass a
        /// variable, and the COM side can write a different reference back into it.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)]
        public virtual extern void set_AddrSalProvider([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBAddrSalProvider __MIDL_2609);
        /// <summary>
        /// The value is untyped and marshaled as IDispatch, so callers must cast it or bind late to
        /// reach its members.
        /// </summary>
        [SpecialName, DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_ConstitIndividualObjects();
        [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ConstitIndividualObjects([MarshalAs(UnmanagedType.IDispatch), Out, In] ref object __MIDL_2611);
        /// <summary>
        /// The setter follows the same ref-passing pattern as set_AddrSalProvider, and it shares
        /// DispId 0x68030003 with get_MoveServer.
        /// </summary>
        [DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_MoveServer([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBMoveServer __MIDL_2618);
        [DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// oSC and oFormToCenterOn are passed by ref, so the COM object may replace either one.
        /// Because oFormToCenterOn is Optional, a C# caller may omit it and the compiler supplies a
        /// missing value. bReadOnly is false unless the caller passes true.
        /// </summary>
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000B)]
        public virtual extern void ShowForm();
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Asks the COM object which safety options riid supports and which are enabled, returned
        /// as bit masks through the two ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Following the IObjectSafety contract, dwOptionsSetMask selects which option bits to
        /// change and dwEnabledOptions gives their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// This class declares no ComSourceInterfaces, so it has no event source. Besides its own form
    /// interfaces it also implements IBBRelationshipForm and IBBShowModalUI.
    /// </summary>
    [ComImport, Guid("035FCB99-5D0C-4739-871C-912B34074BD8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class COrgToOrg2FormClass : _COrgToOrg2Form, COrgToOrg2Form, IObjectSafety, IBBRelationshipForm, IBBShowModalUI
    {
        /// <summary>
        /// These members are restricted and PreserveSig like their counterparts in the first class,
        /// so failures here raise no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        /// <summary>
        /// get_ConstituentObject and set_ConstituentObject share DispId 0x68030006. Unlike the
        /// IDispatch-typed properties of the other two classes, they pass a typed IBBTopObject
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBTopObject get_ConstituentObject();
        [DispId(0x68030006), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ConstituentObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBTopObject __MIDL_2801);
        /// <summary>
        /// The setter takes the server by ref, so a variable must be passed and the COM side may
        /// replace its contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002), SpecialName]
        public virtual extern void set_MoveServer([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBMoveServer __MIDL_2808);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// Init has the same shape as in the other wrappers, at DispId 0x60030009. It has an
        /// optional by-ref form to center on and a bReadOnly flag that defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// Unlike the other two ShowForm declarations, this one takes a bOKCancel flag that is
        /// false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000A)]
        public virtual extern void ShowForm([In] bool bOKCancel = false);
        [DispId(0x6003000B), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// The GoToSupported accessors carry no DispId, unlike the other members of this class. The
        /// setter takes its bool by ref, so a variable must be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_GoToSupported([In] ref bool __MIDL_1400);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_GoToSupported();
    }

    /// <summary>
    /// Alongside the event source named in ComSourceInterfaces, this class also lists
    /// __COrgToOrgForm_Event among the interfaces it implements, which the other two classes do
    /// not.
    /// </summary>
    [ComImport, Guid("07CC4FB4-4D15-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DRAVOLIN.__COrgToOrgForm\0\0")]
    public class COrgToOrgFormClass : _COrgToOrgForm, COrgToOrgForm, __COrgToOrgForm_Event, IObjectSafety
    {
        /// <summary>
        /// These three members are restricted PreserveSig slots, as in the other wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void Missing7();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        /// <summary>
        /// This getter shares DispId 0x68030005 with the setter below, and the value is untyped and
        /// marshaled as IDispatch.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_ConstitOrganizationObjects();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005), SpecialName]
        public virtual extern void set_ConstitOrganizationObjects([MarshalAs(UnmanagedType.IDispatch), Out, In] ref object __MIDL_2680);
        /// <summary>
        /// The setter takes its value by ref with In/Out marshaling, so callers must pass a
        /// variable that the COM side may overwrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002), SpecialName]
        public virtual extern void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2687);
        [SpecialName, DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// The parameter attributes appear in a different order from the other Init declarations,
        /// which has no effect on marshaling. The by-ref and optional rules are the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), Out, In] ref IBBSessionContext oSC, [Out, In, MarshalAs(UnmanagedType.IDispatch), Optional] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowForm();
        [DispId(0x6003000A), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This class has the same IObjectSafety pair as the other wrappers, with option masks
        /// reported or set for the given riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
