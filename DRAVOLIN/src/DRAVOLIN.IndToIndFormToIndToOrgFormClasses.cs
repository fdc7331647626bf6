/*
 * Declares managed wrappers for three COM form classes so .NET code can create them with new and
 * call their members. Each class is marked ComImport with a Guid, so constructing one asks COM for
 * that class, and every extern member is routed by the runtime to the matching member of the COM
 * object rather than to a managed body. All three expose settable object properties, Init,
 * ShowForm and CloseDown, and IObjectSafety. Two of them also name an event source interface.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ComSourceInterfaces string names the event interface that this class raises, and the
    /// class also lists __CIndToIndForm_Event, so managed handlers can subscribe through it. The
    /// string ends in two null characters, the terminator that attribute expects after its list of
    /// names.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DRAVOLIN.__CIndToIndForm\0\0"), Guid("07CC4FAB-4D15-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CIndToIndFormClass : _CIndToIndForm, CIndToIndForm, __CIndToIndForm_Event, IObjectSafety
    {
        /// <summary>
        /// Missing7 to Missing9 are restricted, so type library browsers hide them. Because they
        /// use PreserveSig, a failing HRESULT from them is not turned into an exception, and a
        /// caller would not notice the failure.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and setter share DispId 1745027080, so late-bound callers see them as a
        /// single ConstituentObject property. The setter takes its argument by ref with In and Out,
        /// so the COM side may write a different reference back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName, DispId(1745027080)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBTopObject get_ConstituentObject();
        [DispId(1745027080)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ConstituentObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject __MIDL_2577);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBAddrSalProvider get_AddrSalProvider();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
        public virtual extern void set_AddrSalProvider([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBAddrSalProvider __MIDL_2579);
        /// <summary>
        /// The value is typed as object but marshalled as IDispatch, so whatever is passed must be
        /// something the marshaller can hand over as an IDispatch pointer.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_ConstitIndividualObjects();
        [DispId(1745027078)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ConstitIndividualObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2581);
        [DispId(1745027077)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_SpouseIndividualObjects();
        [SpecialName, DispId(1745027077)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SpouseIndividualObjects([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object __MIDL_2583);
        /// <summary>
        /// MoveServer has DispId 1745027072 here, 1745027078 in CIndToOrg2FormClass and 1745027075
        /// in CIndToOrgFormClass. Late-bound code therefore cannot reuse one id across the three
        /// classes.
        /// </summary>
        [DispId(1745027072)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2593);
        [SpecialName, DispId(1745027072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// Because oFormToCenterOn is passed by ref, C# callers must still supply a variable even
        /// though it is marked Optional. bReadOnly defaults to false when it is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// This ShowForm takes no arguments, while each of the other two classes takes a different
        /// bool flag. Calls made through the class type must match the signature of that class.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm();
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// This is the standard IObjectSafety query, which reports the option bits the object
        /// supports and the bits currently enabled for the given interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Under IObjectSafety rules, dwOptionsSetMask selects which bits change and
        /// dwEnabledOptions gives their new values. For example, a mask of 1 with enabled 1 turns
        /// on bit 0 and leaves every other bit as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
    /// <summary>
    /// Unlike the other two classes, this one names no event source interface. It also implements
    /// IBBRelationshipForm and IBBShowModalUI.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("886DCB74-EC6C-4966-A0DF-42D05DDB1F1C"), ComImport]
    public class CIndToOrg2FormClass : _CIndToOrg2Form, CIndToOrg2Form, IObjectSafety, IBBRelationshipForm, IBBShowModalUI
    {
        /// <summary>
        /// This class declares six restricted PreserveSig members, Missing7 to Missing12, where the
        /// other classes declare three. As elsewhere, failures from them raise no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_2832);
        [SpecialName, DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809357)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// bOKCancel defaults to false when it is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void ShowForm([In] bool bOKCancel = false);
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// The GoToSupported pair carries no DispId attribute. The setter takes bool by ref marked
        /// In only, so the marshaller is not asked to copy a changed value back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_GoToSupported([In] ref bool __MIDL_1400);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_GoToSupported();
    }
    /// <summary>
    /// The attribute names __CIndToOrgForm as the event source, but unlike CIndToIndFormClass, this
    /// class lists no event interface among those it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DRAVOLIN.__CIndToOrgForm\0\0"), Guid("07CC4FAE-4D15-11D4-80B5-00B0D0119B1C"), ComImport]
    public class CIndToOrgFormClass : _CIndToOrgForm, CIndToOrgForm, IObjectSafety
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        /// <summary>
        /// ConstitOrganizationObjects and SpouseOrganizationObjects follow the same pattern as the
        /// individual-object properties. Each get and set pair shares one DispId, and the values
        /// are marshalled as IDispatch and passed by ref with In and Out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)]
        public virtual extern object get_ConstitOrganizationObjects();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027079)]
        [SpecialName]
        public virtual extern void set_ConstitOrganizationObjects([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object __MIDL_2594);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1745027078)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_SpouseOrganizationObjects();
        [SpecialName, DispId(1745027078)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SpouseOrganizationObjects([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object __MIDL_2596);
        [DispId(1745027075)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2603);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBMoveServer get_MoveServer();
        /// <summary>
        /// Init has the same parameters as in the other classes, but its DispId is 1610809354 here,
        /// so late-bound callers must use this class's own id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [Optional, In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn, [In] bool bReadOnly = false);
        /// <summary>
        /// bGlobalAdd defaults to false when it is omitted.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In] bool bGlobalAdd = false);
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
