/*
 * Declares a managed face for a COM class: the type is marked ComImport, and every member is
 * extern with InternalCall, so nothing here has a managed body and each call is carried by the
 * runtime's COM interop into the object that the Guid identifies. One class implements many
 * interfaces. Where two of them declare a member with the same shape, one copy is public and the
 * others are explicit implementations, so the interface type of the reference decides which slot
 * runs. Values cross as COM types: BStr for strings, Struct for VARIANTs passed as object, and
 * Interface or IDispatch for object references. No state is kept on the managed side, and nothing
 * here enforces an order of calls.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// listed interfaces. FCanCreate marks the class as creatable from the type library.
    /// ComSourceInterfaces names __CRecord as the event source, and the string ends in the double
    /// null that this list format needs, so managed handlers can be attached to events the COM
    /// object raises.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("C9197B17-5EFC-11D2-BCEB-00E0290E133D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("DRAVOLIN.__CRecord\0\0")]
    public class CRecordClass : _CRecord, CRecord, __CRecord_Event, IBBUIConfirmed, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBFieldDefer, IBBMetaField, IObjectSafety, IBBTopLockable, IBBTopObject, IBBPermissionInfo, IBBTopObject2, IBBTopSaveLog, IBBRecord2, IBBObjectListener, IBBUWRecord, IBBClassRecord, IBBProgressReporter, IBBChildLoadBehavior, IBBWeakObj
    {
        /// <summary>
        /// This property is explicit, so it is reached only through an IBBMetaField reference. On
        /// the class itself, Count names the parameterless method further down, which belongs to a
        /// different interface.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// MissingN is a run of parameterless void slots with consecutive DispIds from 0x60020000
        /// to 0x6002002c, 45 in all. FRestricted keeps them from macro and scripting callers.
        /// PreserveSig keeps the declared signature, so a failure HRESULT from these slots is not
        /// raised as an exception. The members from LoadByField on lack that flag, so a failure
        /// there surfaces as a COMException or a mapped exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020004)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020009)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000b)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        /// <summary>
        /// In this run, the DispId equals 0x60020000 plus N minus 7. For example, Missing20 gets
        /// 0x60020000 plus 13, which is 0x6002000d, as shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000d), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002000f)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020010)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020011), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020012), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020013)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020014), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020015), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020016)]
        public virtual extern void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing30();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020018)]
        public virtual extern void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020019)]
        public virtual extern void Missing32();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001a)]
        public virtual extern void Missing33();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001b), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing34();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001c), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing35();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002001d)]
        public virtual extern void Missing36();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001e), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001f), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020020)]
        public virtual extern void Missing39();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020021)]
        public virtual extern void Missing40();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020022)]
        public virtual extern void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020023), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing42();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020024), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing43();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020025), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing44();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020026), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing45();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020027)]
        public virtual extern void Missing46();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020028), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing47();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020029)]
        public virtual extern void Missing48();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002a)]
        public virtual extern void Missing49();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002b)]
        public virtual extern void Missing50();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x6002002c)]
        public virtual extern void Missing51();
        /// <summary>
        /// The lookup value travels as a VARIANT, so any type COM interop can turn into a VARIANT
        /// can be passed. The bbRECORDUniqueFields argument selects which field it is matched
        /// against.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030052)]
        public virtual extern void LoadByField([In] bbRECORDUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Both arguments are by ref with In and Out, so the callee may hand back a different
        /// collection reference or change bSearchAlias. The caller sees those values after the
        /// call, and the count is the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030057)]
        public virtual extern int DuplicateCount([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBUICollection oDupCrits, [In, Out] ref bool bSearchAlias);
        /// <summary>
        /// Three CloseDown slots exist: this public one and explicit ones for IBBDataObject and
        /// IBBTopObject. A call through either interface uses that interface's own slot, not this
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030064)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by ref as an interface pointer, so the argument must be an
        /// assignable variable, and the callee may replace it. IBBTopObject has its own explicit
        /// Init further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003006f)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// This overloads the single-argument Load below. rec.Load(42) binds to Load(int), because
        /// C# prefers the candidate that needs no default filled in. Only a call with two
        /// arguments, such as rec.Load(42, true), reaches this one, so the default of false is
        /// never used by a one-argument C# call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030070)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030072)]
        public virtual extern void Delete();
        /// <summary>
        /// Public Save is one of three. IBBMetaField and IBBTopObject each have an explicit Save,
        /// so casting the reference to either interface before calling changes which slot runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030073)]
        public virtual extern void Save();
        /// <summary>
        /// IBBDataObject has its own explicit Validate. ValidateField further down takes a single
        /// field constant instead of working on the whole object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030074)]
        public virtual extern void Validate();
        /// <summary>
        /// Both conversions report their outcome only through the bool return. A failure HRESULT is
        /// thrown instead, because these are not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030096)]
        public virtual extern bool ConvertToOrganization();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030097)]
        public virtual extern bool ConvertToIndividual();
        /// <summary>
        /// The callee may write a bbCantSaveReasons code and a BSTR message into the two ref
        /// parameters, which are marked Optional for COM callers. IBBPermissionInfo has explicit
        /// copies of this method and of CanBeSaved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003009e)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003009f)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        /// <summary>
        /// These are argument-free bool queries; all of the work happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300a0)]
        public virtual extern bool HasSolicitorAssignments();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300a1)]
        public virtual extern bool HasMatchedGifts();
        /// <summary>
        /// Count, Description and the two-argument Valid are public, while IBBDeletionRule gets its
        /// own explicit Count and Description. Rule numbers are not range-checked on this side, so
        /// any bound comes from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is In and Out, so the callee can write a value back into it. This extra
        /// parameter is what lets C# tell this method apart from the one-argument Valid below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// This overload has no interface prefix, so it is public on the class. A call with one int
        /// argument binds here, since C# prefers the overload that needs no optional argument
        /// filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// A default parameter value is copied into each calling site at compile time, so omitting
        /// bNonModal sends false across.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// Fields is an indexed COM property exposed as a get_ and set_ pair keyed by a field
        /// constant. __MIDL_0329 is the value being stored. Values go both ways as VARIANTs, so a
        /// C# caller gets back object and must cast or convert it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// FRestricted and FHidden keep this slot out of what type browsers and scripting clients
        /// show. It is reachable only through an IBBDataObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        extern void IBBDataObject.CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction carry no
        /// handle. Nothing on this side links a commit or rollback to the begin that came before
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([In] int lFieldConstant);
        /// <summary>
        /// Each getter in this run takes a field constant and returns one item of metadata, with
        /// the type fixed by its declaration. For example, get_MaxFieldLength and the numeric
        /// bounds return 32-bit ints, and get_FormatDescriptor returns an EFormatDescriptors value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this getter takes an EBBSpecialFields value rather than a field
        /// constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The name crosses as a BSTR and an int comes back. What is returned for an unknown name
        /// is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// These are get_ and set_ pairs for three per-field bool settings, with the new value in
        /// the __MIDL_-named parameter. A set followed by a get on the same field constant makes
        /// two separate COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// The text crosses as a BSTR in both directions, keyed by the field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// This is explicit, so only an IBBMetaField reference reaches it; rec.Save() goes to the
        /// public Save instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// This getter takes two keys: the field constant and an EBBFieldProperties value naming
        /// which property of that field is asked about.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// These follow the standard IObjectSafety pattern. Set applies dwEnabledOptions only to
        /// bits present in dwOptionsSetMask. For example, a mask of 0x3 with enabled 0x1 turns on
        /// the first option bit and clears the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// This takes only the id and is a separate slot from both Load overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// These explicit IBBTopObject members mirror public Init, Delete, Save and CloseDown, but
        /// each is its own slot, reached only through an IBBTopObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// These explicit copies of CanBeSaved and CanBeDeleted have the same parameter shape as
        /// the public ones and are reached only through IBBPermissionInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Both strings are In and Out BSTRs, so after the call they hold whatever the COM object
        /// wrote. bFireSaveEvents is Optional without a stated default, so a C# caller that omits
        /// it sends false. The int result is not interpreted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SaveAndCloseDown([In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sNewImportID, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sNewAutoGenUserDefinedID, [Optional, In] bool bFireSaveEvents);
        /// <summary>
        /// The bitmask goes in as an int and an int comes back; neither value is interpreted on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetTabCheckData([In] int lTabBitmask);
        /// <summary>
        /// bCancel is In and Out, so the value the callee leaves in it is what the caller reads
        /// after return. The data object arrives as an IBBDataObject interface pointer along with
        /// its bbDataObjConstants type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In, Out] ref bool bCancel);
        /// <summary>
        /// This has the same shape as ObjectEvent, but the object is an IBBMetaField and its kind
        /// is a bbMetaObjects value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, [In, Out] ref bool bCancel);
        /// <summary>
        /// This is marshaled as IDispatch and surfaced as object, so callers either cast it to a
        /// known interface or use late binding such as dynamic.
        /// </summary>
        extern object IBBClassRecord.Memberships { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The callback is read as an interface pointer and set through a ref parameter, so the
        /// argument to set_Callback must be an assignable variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBProcessCallback get_Callback();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Callback([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBProcessCallback __MIDL_1387);
        /// <summary>
        /// This AddRef belongs to one of the listed interfaces and takes an int. It is not
        /// IUnknown's AddRef, which COM interop handles itself. RemoveRef hands bStayalive back by
        /// ref for the caller to read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRef([In] int lChildPtr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRef([In] int lChildPtr, [In, Out] ref bool bStayalive);
        /// <summary>
        /// WeakReferenceTerminated passes only an int, and Terminate passes nothing. Both return
        /// nothing, so any effect is visible only through later calls on the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WeakReferenceTerminated([In] int lRefPtr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }
}
