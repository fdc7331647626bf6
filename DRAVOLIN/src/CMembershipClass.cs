/*
 * Declares a managed wrapper for a COM class whose members load a record by integer ID or by a
 * unique field, read and write its values by integer field constant, check whether it may be saved
 * or deleted, and then save, validate or delete it. The same object also answers per-field
 * metadata queries, lists numbered rules and reports script-safety options, each through its own
 * interface. Fields are addressed throughout by int constants, which FieldNumberFromName and
 * get_SpecialFieldNumber can produce from a name or a special-field enum value. Several operations
 * appear both as public methods and as explicit interface implementations, so which interface
 * carries the call depends on the reference type used.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid makes `new CMembershipClass()` activate the registered COM class with
    /// that CLSID, and every extern member forwards to that object instead of running managed code.
    /// ClassInterfaceType.None generates no class interface, so COM sees only the listed
    /// interfaces. ComSourceInterfaces names __CMembership as the event source in a null-separated,
    /// double-null-terminated list. TypeLibType 2 is FCanCreate.
    /// </summary>
    [ComImport]
    [Guid("2E649712-4B9C-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DRAVOLIN.__CMembership\0\0")]
    [TypeLibType((short)2)]
    public class CMembershipClass : _CMembership, CMembership, __CMembership_Event, IBBPermissionInfo, IObjectSafety, IBBDataObject, IBBUIConfirmed, IBBTopLockable, IBBTopObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBFieldDefer
    {
        /// <summary>
        /// Reachable only through an IBBMetaField reference; it is a property and is separate from
        /// the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing45 take no arguments and return nothing, with dispatch IDs
        /// rising by one from 0x60020000 to 0x60020026 in declaration order, 39 members in all.
        /// TypeLibFunc 1 is FRestricted, keeping them from Automation callers. PreserveSig stops
        /// the runtime from turning a failing HRESULT into an exception for these calls. Late-bound
        /// callers reach each one by its DispId, so the IDs must stay paired with the same members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing7();
        [DispId(0x60020001)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing9();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing11();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing12();
        [TypeLibFunc((short)1)]
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing14();
        [TypeLibFunc((short)1)]
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x6002000a)]
        public virtual extern void Missing17();
        [TypeLibFunc((short)1)]
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x6002000c)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x6002000d)]
        public virtual extern void Missing20();
        [DispId(0x6002000e)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing21();
        [DispId(0x6002000f)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x60020010)]
        public virtual extern void Missing23();
        [DispId(0x60020011)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020012)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing25();
        [TypeLibFunc((short)1)]
        [DispId(0x60020013)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing26();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020014)]
        public virtual extern void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        [DispId(0x60020015)]
        public virtual extern void Missing28();
        [TypeLibFunc((short)1)]
        [DispId(0x60020016)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing29();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020017)]
        public virtual extern void Missing30();
        [DispId(0x60020018)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing31();
        [TypeLibFunc((short)1)]
        [DispId(0x60020019)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing32();
        [DispId(0x6002001a)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing33();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002001b)]
        public virtual extern void Missing34();
        [DispId(0x6002001c)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing35();
        [TypeLibFunc((short)1)]
        [DispId(0x6002001d)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing36();
        [DispId(0x6002001e)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing37();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6002001f)]
        public virtual extern void Missing38();
        [DispId(0x60020020)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing39();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020021)]
        public virtual extern void Missing40();
        [DispId(0x60020022)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        public virtual extern void Missing41();
        [TypeLibFunc((short)1)]
        [DispId(0x60020023)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing42();
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60020024)]
        public virtual extern void Missing43();
        [DispId(0x60020025)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing44();
        /// <summary>
        /// Last of the 0x6002 run; the members below that carry a DispId use 0x6003 IDs.
        /// </summary>
        [TypeLibFunc((short)1)]
        [DispId(0x60020026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing45();
        /// <summary>
        /// Public CloseDown with its own DispId; IBBDataObject.CloseDown and IBBTopObject.CloseDown
        /// below are separate explicit implementations reached only through those interface types.
        /// </summary>
        [DispId(0x60030045)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by ref and marked In/Out, so the COM side may replace the
        /// reference in the caller's variable; read the variable again after the call rather than
        /// relying on the earlier value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030052)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Two Load overloads exist. C# prefers the candidate that needs no default argument, so
        /// Load(5) binds to the single-parameter Load further down, and this one is reached only
        /// when bReadOnly is written out, as in Load(5, true) or Load(5, false).
        /// </summary>
        [DispId(0x60030053)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030055)]
        public virtual extern void Save();
        [DispId(0x60030056)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [DispId(0x60030079)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The unique field to search by is chosen with the enum, and vFieldValue is marshaled as a
        /// VARIANT, so any value that converts to a VARIANT can be passed.
        /// </summary>
        [DispId(0x6003007a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadByField([In] bbMEMBERSHIPUniqueFields lUniqueField, [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Returns a COM interface reference of type CMembershipTransaction obtained from the
        /// wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003007b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMembershipTransaction CurrentTransaction();
        /// <summary>
        /// Both out arguments are optional. When supplied, they are In/Out, so the COM object can
        /// write back a bbCantSaveReasons value and a BSTR message that explain a false result.
        /// </summary>
        [DispId(0x6003007e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003007f)]
        public virtual extern bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Explicit IBBPermissionInfo versions of CanBeSaved and CanBeDeleted, used when the call
        /// is made through an IBBPermissionInfo reference; they have the same signature as the
        /// public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][Optional][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// IObjectSafety members. The supported and enabled option masks come back through the two
        /// ref arguments. In SetInterfaceSafetyOptions, dwOptionsSetMask selects which bits of
        /// dwEnabledOptions are applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// Modal unless bNonModal is passed as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Explicit IBBDataObject.Validate, distinct from the public Validate with DispId
        /// 0x60030056.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// SpecialName marks set_Fields and get_Fields as the accessors of an indexed Fields
        /// property keyed by field constant. The value travels as a VARIANT, so a value written
        /// with set_Fields(k, v) is read back as object through get_Fields(k).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 is FRestricted (0x1) combined with FHidden (0x40).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)0x41)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Checks a single field identified by its constant, whereas Validate takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback take no arguments, so whatever grouping they apply covers the
        /// object's field values as a whole rather than one field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// A separate method from Load(lID, true); the two are different slots, and nothing here
        /// makes them equivalent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// Explicit IBBTopObject versions of Init, Delete, Save and CloseDown are used only through
        /// an IBBTopObject reference, and the public members of the same names serve calls made
        /// through the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Target of a plain Load(id) call from C#, as described for the two-parameter overload
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// The per-field metadata getters that follow all take the same int field constant used by
        /// get_Fields and set_Fields.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Turns an EBBSpecialFields value into the int field constant expected by the other field
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// Goes from a constant to a name as a BSTR, while FieldNumberFromName below goes from a
        /// name to a constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// Only UserRequired, UserHidden, UserLookup and DisplayText have setters here. The
        /// remaining metadata getters have no matching setter on this class.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Explicit IBBMetaField.Save, a third Save distinct from the public Save and
        /// IBBTopObject.Save, used when the call is made through an IBBMetaField reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// The numeric bounds come back as int, like MaxFieldLength.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes both a field constant and an EBBFieldProperties value, so editability is reported
        /// per property of a field rather than per field alone.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// The public Count and Description are separate from the explicit IBBDeletionRule.Count
        /// and IBBDeletionRule.Description below, so the rule count a caller gets depends on the
        /// reference type the call is made through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is optional and In/Out. When a variable is passed, the COM object can
        /// write into it the constant of the field that made rule lRuleNumber fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
        /// <summary>
        /// Explicit IBBDeletionRule members, reached only through an IBBDeletionRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// With both Valid overloads present, Valid(2) binds to this single-argument form, so a
        /// caller that needs the invalid field must pass the ref argument explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// DeferFields takes no arguments. RequestException below takes a single field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeferFields();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestException([In] int lFieldConstant);
    }
}
