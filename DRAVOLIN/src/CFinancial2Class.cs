/*
 * Declares a COM coclass that the .NET runtime activates by the Guid on the class. Every member is
 * extern with runtime-supplied code, so each call is forwarded into the COM object and nothing
 * runs in managed code here. The members group into a session hookup (Init), several ways to
 * select a record (Load, LoadByField, LoadPrimaryBank, LoadReadOnly), VARIANT-based field access
 * (get_Fields, set_Fields), lifecycle calls (Validate, Save, Delete, CloseDown), per-field
 * metadata accessors keyed by int field constants, and rule queries keyed by rule numbers. Members
 * without PreserveSig turn a failing HRESULT into a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {
    /// <summary>
    /// With ComImport and this Guid, new CFinancial2Class() creates the COM object by that class
    /// identifier instead of a managed instance. FCanCreate marks the coclass as creatable.
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// interfaces listed below.
    /// </summary>
    [ComImport]
    [Guid("EBBDA881-810C-4238-BED5-5006380085E2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CFinancial2Class : _CFinancial2, CFinancial2, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBDataObject, IBBTopSaveLog, IBBTopObject, IBBMetaField, IBBDeletionRule, IBBSpecificRule, IBBUIConfirmed {
        /// <summary>
        /// This property is reachable only through an IBBMetaField reference. On a class reference,
        /// Count resolves to the public Count() method, which is a separate member.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// TypeLibFunc value 1 is TypeLibFuncFlags.FRestricted, which hides these entries from
        /// ordinary type-library consumers. With PreserveSig and a void return, no HRESULT is
        /// checked after the call, so no exception is raised from these. The run continues through
        /// Missing48, with DispIds rising by one each time from 1610743808 to 1610743849.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743812)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743817)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743818)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743819)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743820)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743822)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743823)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743824)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743825)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743826)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743827)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing26();
        /// <summary>
        /// The attributes appear in a different order on this entry and several others, but
        /// attribute order carries no meaning. The flags and DispId still follow the same one-step
        /// sequence as the neighbouring entries.
        /// </summary>
        [TypeLibFunc((short) 1)]
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing27();
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing28();
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing29();
        [TypeLibFunc((short) 1)]
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing30();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743832)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743833)]
        public virtual extern void Missing32();
        [TypeLibFunc((short) 1)]
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing33();
        [TypeLibFunc((short) 1)]
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing34();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743836)]
        public virtual extern void Missing35();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743837)]
        public virtual extern void Missing36();
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing37();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743839)]
        public virtual extern void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743840)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Missing39();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743841)]
        public virtual extern void Missing40();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743842)]
        public virtual extern void Missing41();
        [DispId(1610743843)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing42();
        [TypeLibFunc((short) 1)]
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing43();
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743845)]
        public virtual extern void Missing44();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743846)]
        public virtual extern void Missing45();
        [DispId(1610743847)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing46();
        [TypeLibFunc((short) 1)]
        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing47();
        /// <summary>
        /// This is the last of the restricted run. The named members that follow use DispIds from
        /// 1610809400 upward, well above this sequence, so they do not collide with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743849)]
        public virtual extern void Missing48();
        /// <summary>
        /// This is the public CloseDown, reached from a class reference. IBBDataObject.CloseDown
        /// and IBBTopObject.CloseDown are separate explicit members. Because PreserveSig is absent,
        /// a failed HRESULT is rethrown as a COMException or a mapped exception type.
        /// </summary>
        [DispId(1610809400)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is marshaled as a COM interface pointer. Because it is ref with both
        /// In and Out, the COM side can write a different pointer back, and after the call the
        /// caller's variable holds whatever was returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809408)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)][Out] ref IBBSessionContext oSessionContext);
        [DispId(1610809411)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        /// <summary>
        /// This public Validate takes no arguments and returns nothing. Any result it reports
        /// reaches the caller only as an exception raised from a failing HRESULT.
        /// IBBDataObject.Validate is a separate explicit member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809412)]
        public virtual extern void Validate();
        /// <summary>
        /// The bool result is the verdict. Both parameters are ref with In and Out, so the callee
        /// can write a bbCantSaveReasons value into lDeniedReason and a BSTR into sDeniedMsg, which
        /// the caller reads back as a managed string. The caller must pass variables, not literals.
        /// </summary>
        [DispId(1610809451)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string sDeniedMsg);
        /// <summary>
        /// This follows the same pattern as CanBeDeleted: a bool verdict plus reason and message
        /// written back through ref. The explicit IBBPermissionInfo.CanBeSaved declared further
        /// down is a different member, reached only through an IBBPermissionInfo reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809452)]
        public virtual extern bool CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string sDeniedMsg);
        /// <summary>
        /// When called with two arguments, for example Load(42, true), C# binds here. Load(42)
        /// instead binds to the single-parameter Load declared later, because C# prefers the
        /// candidate that needs no default value filled in. So this overload's bReadOnly = false
        /// default is only used when named-argument calls select it.
        /// </summary>
        [DispId(1610809458)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// Selects a record by one of the bbFINANCIAL2UniqueFields keys instead of by numeric ID.
        /// vFieldValue is marshaled as a VARIANT (UnmanagedType.Struct on object), so a string
        /// travels as VT_BSTR and an int as VT_I4.
        /// </summary>
        [DispId(1610809459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadByField([In] bbFINANCIAL2UniqueFields lUniqueField, [In][MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Takes a constituent ID rather than this object's own record ID. bReadOnly defaults to
        /// false, so LoadPrimaryBank(7) passes false.
        /// </summary>
        [DispId(1610809460)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadPrimaryBank([In] int lConstituentID, [In] bool bReadOnly = false);
        [DispId(1610809465)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// This method has no DispId attribute, unlike the neighbouring named members, and takes
        /// only an ID. A read-only load with a flag is also possible through Load(lID, true).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// Explicit implementation with the same signature as the public CanBeSaved. It runs only
        /// when the call is made through an IBBPermissionInfo reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeSaved([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string sDeniedMsg);
        /// <summary>
        /// Explicit counterpart of the public CanBeDeleted, used only for calls through an
        /// IBBPermissionInfo reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeDeleted([In][Out][Optional] ref bbCantSaveReasons lDeniedReason, [In][Out][MarshalAs(UnmanagedType.BStr)][Optional] ref string sDeniedMsg);
        /// <summary>
        /// This is one of the IObjectSafety pair. It asks which safety options are supported and
        /// which are currently enabled for the interface named by riid. Both option values are
        /// passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Under IObjectSafety rules, only bits set in dwOptionsSetMask change. For example, a mask
        /// of 3 with dwEnabledOptions 1 sets the lowest bit, clears the next one, and leaves all
        /// other bits as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// bNonModal defaults to false, so QuickView() passes false, while QuickView(true) asks for
        /// the non-modal form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Explicit IBBDataObject version, reached only through an IBBDataObject reference. The
        /// public Validate above is reached from class references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// C# cannot declare indexed properties, so the type library's Fields property appears as
        /// accessor methods. The caller writes set_Fields(fieldConstant, value). The value goes out
        /// as a VARIANT: null becomes VT_EMPTY, a string becomes VT_BSTR, and an int becomes VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Reads one field by its int constant. The VARIANT that comes back is unmarshaled into a
        /// boxed object: VT_I4 arrives as int, VT_BSTR as string, and VT_EMPTY as null. Callers
        /// therefore need to check the type before casting.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 65 combines FRestricted (1) and FHidden (64), so this CloseDown is kept out
        /// of normal type-library browsing. It is reachable only through an IBBDataObject
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc((short) 65)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Validates a single field selected by its constant, where Validate takes no field
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Like the other two FieldsTransaction calls, this takes no arguments and returns nothing.
        /// All state for the transaction is therefore held inside the COM object, and the caller
        /// sees a problem only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Explicit IBBTopObject version of Init, with the same in/out interface-pointer marshaling
        /// as the public Init.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Init([In][MarshalAs(UnmanagedType.Interface)][Out] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Load(42) binds here rather than to Load(int, bool), because this candidate needs no
        /// default argument filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID);
        /// <summary>
        /// This Delete, Save and CloseDown group are explicit IBBTopObject members. They are
        /// reached only through an IBBTopObject reference, never from a class reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// Returns a per-field default as a VARIANT, with the same unmarshaling as get_Fields, so
        /// an empty default comes back as null.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// Returns an EFormatDescriptors value for the field rather than a raw int.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        /// <summary>
        /// The result is a 32-bit int per field constant.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// This runs in the opposite direction from most accessors here. It takes an
        /// EBBSpecialFields value and returns an int field number, which can then be passed to the
        /// lFieldConstant-based accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The field name comes back as a BSTR, which is marshaled to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Takes a BSTR name and returns an int of the same kind the field-constant accessors take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// With get_UserRequired, this forms a read-write indexed property. The first argument
        /// picks the field and __MIDL_0363 carries the new value. UserHidden, UserLookup and
        /// DisplayText below follow the same get/set pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The new display text is passed as a BSTR. The field it applies to is chosen by
        /// lFieldConstant, as with the getter.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Explicit IBBMetaField version, reached only through an IBBMetaField reference. It is
        /// separate from the public Save and from IBBTopObject.Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMetaField.Save();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// Both numeric bounds are 32-bit ints, so neither can express limits beyond int.MinValue
        /// and int.MaxValue.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// This accessor is keyed by two values: the field constant and an EBBFieldProperties
        /// member naming which property of that field is being asked about.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// This public method is distinct from the IBBMetaField.Count property and the explicit
        /// IBBSpecificRule.Count().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// Valid(3) binds here. The two-parameter overload is chosen only when a ref int variable
        /// is supplied for lInvalidField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// Explicit IBBSpecificRule versions of Count and Description. They run only through an
        /// IBBSpecificRule reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBSpecificRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBSpecificRule.Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is ref with In and Out, so the callee can write an int back into the
        /// caller's variable alongside the bool result. That int is of the same kind the
        /// field-constant accessors take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
    }
}
