/*
 * Declares a managed handle to a COM class identified by its GUID, through which .NET code creates
 * that COM object and calls into it. No member has a body here: every member is extern and the
 * runtime forwards each call to the COM object. The object is reached through several interfaces
 * at once: load, save, validate and delete steps; field metadata addressed by integer field
 * constants; numbered specific and deletion rules; static table data; and the IObjectSafety pair.
 * Some members are declared twice, once public and once as an explicit interface implementation,
 * so the declaration a call binds to depends on the static type of the reference used. State such
 * as loaded fields and the session context lives inside the COM object, not in this class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

    /// <summary>
    /// ComImport with this Guid makes new CEFTGenerateParamsClass() ask COM to create the object
    /// registered under that class ID, so creation fails at run time if that class is not
    /// registered. ClassInterfaceType.None means no class interface is generated, so clients see
    /// only the listed interfaces. FCanCreate marks the type as creatable in the type library.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("57775DBA-801B-11D3-9070-00C04F648884")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CEFTGenerateParamsClass : _CEFTGenerateParams, CEFTGenerateParams, IBBTopObject, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBStaticDataServer, IObjectSafety
    {
        /// <summary>
        /// Explicit implementation of IBBMetaField.Count as a read-only property. It is visible
        /// only through an IBBMetaField reference, while the public Count() method further down is
        /// a separate member that a CEFTGenerateParamsClass reference binds to.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig keeps the native signature as written, so a failure code from the COM side
        /// is not turned into an exception. FRestricted hides the member from macro-language
        /// callers. Missing7 through Missing30 carry consecutive DispIds, each one above the last,
        /// and late-bound callers find members by those numbers, so changing or reordering them
        /// breaks dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]

        public extern virtual void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing9();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]

        public extern virtual void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing11();

        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing12();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]

        public extern virtual void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743816)]

        public extern virtual void Missing15();
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing16();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing18();
        [DispId(1610743820)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing19();

        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing20();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743822)]

        public extern virtual void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743823)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing22();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing23();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743826)]

        public extern virtual void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743827)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing26();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743829)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]

        public extern virtual void Missing28();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743831)]

        public extern virtual void Missing30();

        /// <summary>
        /// From here on the methods lack PreserveSig, so a failure code returned by the COM object
        /// surfaces as an exception in the caller. The session context is passed by reference in
        /// both directions, so after the call the caller's variable may refer to a different object
        /// than the one passed in.
        /// </summary>
        [DispId(1610809388)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// IBBTopObject and IBBDataObject declare their own CloseDown, Save, Delete and Validate
        /// explicitly further down. A call through one of those interface references binds there,
        /// while a call through a CEFTGenerateParamsClass reference binds to the public versions in
        /// this group.
        /// </summary>
        [DispId(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809390)]

        public extern virtual void Load();

        [DispId(1610809391)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Save();

        [DispId(1610809392)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Validate();

        [DispId(1610809393)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Delete();

        /// <summary>
        /// The process callback is marked In and Out, so the COM side may hand a replacement
        /// reference back to the caller. The EFT callback is In only, so any reassignment of it on
        /// the COM side is not seen by the caller.
        /// </summary>
        [DispId(1610809394)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void GenerateTransactions([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBProcessCallback oProcessCallback, [MarshalAs(UnmanagedType.Interface), In] IBBEFTGenerateCallback oEFTGenerateCallBack);

        /// <summary>
        /// Returns the COM object's value as a 32-bit int. Nothing on this side caches or checks
        /// it, so each call goes across to the COM object again.
        /// </summary>
        [DispId(1610809395)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual int EstimateTotalRecords();

        /// <summary>
        /// oFormToCenterOn travels as an IDispatch reference and is marked Optional, so a caller
        /// may leave it out. bRunForWeb becomes false when omitted, and because that default is
        /// compiled into each call site, changing it here only affects callers rebuilt afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809396)]

        public extern virtual int ProcessExceptionReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bRunForWeb = false);

        /// <summary>
        /// Has the same parameter shape as ProcessExceptionReport with the next DispId. The same
        /// rules apply to the optional form reference and the compiled-in bRunForWeb default.
        /// </summary>
        [DispId(1610809397)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual int ProcessControlReport([In] EReR_ProcessOptions eProcessOption, [In] bool bModal, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bRunForWeb = false);

        /// <summary>
        /// Explicit IBBTopObject.Init has the same signature as the public Init above. It is
        /// reached only through an IBBTopObject reference and carries no DispId of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBTopObject.Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// Overload of the parameterless Load that takes an integer ID. C# picks between the two by
        /// argument count, and each is forwarded on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void Load([In] int lID);

        /// <summary>
        /// IBBTopObject's Delete, Save and CloseDown are explicit here. Code holding only a
        /// CEFTGenerateParamsClass reference calls the public versions declared earlier and must
        /// cast to IBBTopObject to reach these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBTopObject.Delete();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();

        /// <summary>
        /// bNonModal defaults to false, so QuickView() with no argument passes false to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void QuickView([In] bool bNonModal = false);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();

        /// <summary>
        /// set_Fields and get_Fields are the two accessors of an indexed Fields property keyed by a
        /// field constant. They are written as SpecialName methods because C# cannot declare a
        /// named indexed property. The value crosses as a VARIANT, so the object passed must be of
        /// a type a VARIANT can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public extern virtual void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);

        /// <summary>
        /// Returns the field value unwrapped from a VARIANT. The managed type of the result follows
        /// whatever VARIANT type the COM object returns, so callers must check or convert it rather
        /// than cast blindly.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// This explicit IBBDataObject.CloseDown is both restricted and hidden in the type library,
        /// unlike the public CloseDown, so type browsers and macro callers do not list it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        extern void IBBDataObject.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void ValidateField([In] int lFieldConstant);

        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction are three
        /// separate forwarded calls. Nothing in this class pairs a begin with a commit or rollback,
        /// so any rule about their order is kept by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void RollbackFieldsTransaction();

        /// <summary>
        /// The metadata getters from here on take an integer field constant, like get_Fields, and
        /// each is a separate round trip to the COM object. FieldNumberFromName further down turns
        /// a BSTR name into an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]

        public extern virtual object get_DefaultValue([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this getter is keyed by an EBBSpecialFields value instead of an
        /// integer field constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual int get_TableNumber([In] int lFieldConstant);

        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual string get_Name([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_Required([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_UpdateIfNotDirty([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual int get_StaticTableNumber([In] int lFieldConstant);

        /// <summary>
        /// UserRequired, UserHidden, UserLookup and DisplayText each come as a get/set pair of
        /// SpecialName methods, forming settable indexed properties keyed by field constant. The
        /// set side takes the new value as its last parameter.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_UserRequired([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_UserHidden([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        /// <summary>
        /// DisplayText is read and written as a BSTR, so the text crosses as a COM string in both
        /// directions.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual string get_DisplayText([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Explicit IBBMetaField.Save is separate from both the public Save and IBBTopObject.Save.
        /// A call through an IBBMetaField reference binds here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IBBMetaField.Save();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual int get_UserTableNumber([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_UserCanEdit([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual bool get_ReadOnly([In] int lFieldConstant);

        /// <summary>
        /// The numeric bounds come back as 32-bit ints, so these two getters cannot report a range
        /// wider than int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual int get_MinNumericValue([In] int lFieldConstant);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Takes a second key, an EBBFieldProperties value, so the answer is given per field and
        /// per property rather than per field alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]

        public extern virtual bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// The public Count, Description and two-argument Valid serve interface members that are
        /// not explicitly implemented here. IBBDeletionRule's Count and Description are explicit
        /// below, so a deletion-rule reference binds to those instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual int Count();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is In, Out and Optional. A caller may omit it, or may pass a variable that
        /// the COM object can overwrite on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);

        /// <summary>
        /// Explicit IBBDeletionRule.Count and Description are reached only through an
        /// IBBDeletionRule reference. Their values are separate calls from the public Count and
        /// Description above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        /// <summary>
        /// This Valid takes only the rule number. C# prefers a candidate that needs no omitted
        /// optional arguments, so Valid(n) binds here, and reaching the two-argument form requires
        /// passing lInvalidField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual bool Valid([In] int lRuleNumber);

        /// <summary>
        /// The table data crosses as a VARIANT, so the managed type of the result depends on what
        /// the COM object puts in it. Callers must check it before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual object StaticGetTableDataArray([In] int StaticTableNum);

        /// <summary>
        /// GetInterfaceSafetyOptions and SetInterfaceSafetyOptions are the IObjectSafety members,
        /// through which a host asks for and sets the object's safety options for a given
        /// interface. Both are forwarded directly to the COM object, like every other member here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]

        public extern virtual void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

}
