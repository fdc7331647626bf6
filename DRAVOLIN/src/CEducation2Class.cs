/*
 * Declares a managed wrapper through which the .NET runtime creates and drives an unmanaged COM
 * object; no member has a managed body, so every call is forwarded by the runtime to that object.
 * Through several interfaces the object can be loaded by ID, by a unique field or by a constituent
 * ID. It then exposes field values as VARIANTs keyed by an integer field constant, per-field
 * metadata, validation, save and delete, and rule checks. Many operations appear twice or three
 * times, once public and again as explicit interface implementations, so which COM slot runs
 * depends on whether the caller holds a class reference or an interface reference. The wrapper
 * declares no fields, so any state between calls lives in the COM object, and nothing here
 * enforces an order of calls.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComImport with this GUID makes new CEducation2Class() ask COM to create the object registered
  /// under that CLSID instead of running a managed constructor. ClassInterfaceType.None means no
  /// class interface is generated for it, so callers reach members through the listed interfaces or
  /// through the declarations below.
  /// </summary>
  [Guid("AC798425-F9D2-4564-874B-33437AE06628")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class CEducation2Class : _CEducation2, CEducation2, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBDataObject, IBBTopSaveLog, IBBTopObject, IBBMetaField, IBBDeletionRule, IBBSpecificRule, IBBUIConfirmed
  {
        /// <summary>
        /// Read-only property reached only through an IBBMetaField reference; it is a separate slot
        /// from the public Count() method and from IBBSpecificRule.Count(), and nothing in this
        /// wrapper ties the three values together.
        /// </summary>
        extern int IBBMetaField.Count { get; }
    /// <summary>
    /// Missing7 through Missing48 are restricted, parameterless entries with consecutive DispIds.
    /// PreserveSig makes the runtime call them with the native signature exactly as declared, so no
    /// failing HRESULT is turned into an exception for them, unlike the members further down.
    /// </summary>
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing7();

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing8();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610743810)]
    public virtual extern void Missing9();

    [DispId(1610743811)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing10();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743812)]
    public virtual extern void Missing11();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610743813)]
    public virtual extern void Missing12();

    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing13();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610743815)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing14();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing15();

    [DispId(1610743817)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing16();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610743818)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing17();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610743819)]
    public virtual extern void Missing18();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743820)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing19();

    [DispId(1610743821)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing20();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743822)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing21();

    [DispId(1610743823)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing22();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743824)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing23();

    [DispId(1610743825)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing24();

    [DispId(1610743826)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing25();

    [DispId(1610743827)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing26();

    [DispId(1610743828)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing27();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743829)]
    public virtual extern void Missing28();

    [DispId(1610743830)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing29();

    [DispId(1610743831)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing30();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743832)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing31();

    [DispId(1610743833)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing32();

    [DispId(1610743834)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing33();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743835)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing34();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743836)]
    public virtual extern void Missing35();

    [DispId(1610743837)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing36();

    [DispId(1610743838)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing37();

    [DispId(1610743839)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing38();

    [DispId(1610743840)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing39();

    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743841)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing40();

    [DispId(1610743842)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing41();

    [DispId(1610743843)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing42();

    [DispId(1610743844)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing43();

    [DispId(1610743845)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing44();

    [DispId(1610743846)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing45();

    [DispId(1610743847)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Missing46();

    [DispId(1610743848)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing47();

    [DispId(1610743849)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Missing48();

    /// <summary>
    /// From here on no member uses PreserveSig, so a failing HRESULT from this or any later call
    /// surfaces as an exception, typically a COMException, rather than as a return code.
    /// </summary>
    [DispId(1610809402)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CloseDown();

    /// <summary>
    /// The session context is passed by reference with In and Out, so after the call the caller's
    /// variable holds whatever interface the COM object leaves in it, which may differ from the one
    /// passed in. A caller holding an IBBTopObject reference reaches the separate explicit Init
    /// further down instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809410)]
    public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

    /// <summary>
    /// Public Save, reached through a class reference; IBBTopObject and IBBMetaField each have
    /// their own explicit Save slot below, so the same call text can land on different COM entries
    /// depending on the reference type.
    /// </summary>
    [DispId(1610809413)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Save();

    /// <summary>
    /// Returns nothing, so any failure reaches the caller only as an exception raised from the
    /// HRESULT.
    /// </summary>
    [DispId(1610809414)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Validate();

    /// <summary>
    /// Both trailing parameters are optional and passed in/out by reference: the bool result
    /// carries the answer, and the COM object can write a bbCantSaveReasons value and a BSTR
    /// message, marshaled back into a managed string, into the caller's variables.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809459)]
    public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

    /// <summary>
    /// Same shape as CanBeDeleted; a caller holding an IBBPermissionInfo reference reaches the
    /// explicit CanBeSaved below rather than this one.
    /// </summary>
    [DispId(1610809460)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

    /// <summary>
    /// Because C# prefers a candidate that needs no default arguments, Load(42) on a class
    /// reference binds to the one-parameter Load further down, not to this method with false;
    /// reaching this entry takes two arguments, as in Load(42, false) or Load(42, true).
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809465)]
    public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);

    /// <summary>
    /// The lookup value crosses as a VARIANT (UnmanagedType.Struct on an object parameter), so the
    /// managed type passed, for example a boxed int or a string, decides the VARIANT type the COM
    /// object receives; the bbEDUCATION2UniqueFields value selects which field it is matched
    /// against.
    /// </summary>
    [DispId(1610809466)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void LoadByField([In] bbEDUCATION2UniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);

    /// <summary>
    /// Takes a constituent ID rather than the record's own ID. Unlike Load it has no one-parameter
    /// twin, so LoadPrimaryAlumni(7) does reach this entry, with bReadOnly passed as false.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809467)]
    public virtual extern void LoadPrimaryAlumni([In] int lConstituentID, [In] bool bReadOnly = false);

    /// <summary>
    /// Public Delete; code that casts to IBBTopObject runs the separate explicit Delete below
    /// instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809472)]
    public virtual extern void Delete();

    /// <summary>
    /// Single-argument entry with no DispId attribute; it takes only the ID, whereas the flag-based
    /// route is the two-argument Load(id, true).
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void LoadReadOnly([In] int lID);

    /// <summary>
    /// Explicit IBBPermissionInfo implementation: only a caller whose reference is typed
    /// IBBPermissionInfo reaches it, though its parameters match the public CanBeSaved exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

    /// <summary>
    /// Explicit counterpart of the public CanBeDeleted, with the same optional in/out reason and
    /// message, reached only through an IBBPermissionInfo reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

    /// <summary>
    /// IObjectSafety members; the interface ID and option values are declared as plain int, so the
    /// runtime passes them to the COM object as 32-bit integers exactly as typed, and the wrapper
    /// checks none of them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

    /// <summary>
    /// Omitting the argument passes false, so QuickView() and QuickView(false) make the same call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void QuickView([In] bool bNonModal = false);

    /// <summary>
    /// Reached only through an IBBDataObject reference; a separate slot from the public Validate
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBDataObject.Validate();

    /// <summary>
    /// Setter half of the field indexer: lFieldConstant picks the field and the value travels as a
    /// VARIANT. The same int key is taken by get_Fields and by the metadata getters below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

    /// <summary>
    /// Returns the VARIANT converted to a managed object, so callers must cast or convert; an
    /// integer field arrives as a boxed int, not as an int variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Fields([In] int lFieldConstant);

    /// <summary>
    /// Hidden and restricted in the type library and explicit here, so only a caller holding an
    /// IBBDataObject reference reaches it; the public CloseDown and IBBTopObject.CloseDown are two
    /// more separate slots.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBDataObject.CloseDown();

    /// <summary>
    /// Checks one field by its constant; being void, it can report a problem only as an exception
    /// from the HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ValidateField([In] int lFieldConstant);

    /// <summary>
    /// The wrapper holds no fields and so keeps no record of an open fields transaction; pairing
    /// this call with CommitFieldsTransaction or RollbackFieldsTransaction is left entirely to the
    /// caller and the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void BeginFieldsTransaction();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CommitFieldsTransaction();

    /// <summary>
    /// Like the commit, it takes no arguments and returns nothing, so which changes it covers is
    /// known only to the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void RollbackFieldsTransaction();

    /// <summary>
    /// Explicit IBBTopObject.Init with the same in/out reference behaviour as the public Init, but
    /// a separate slot reached only through an IBBTopObject reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

    /// <summary>
    /// One-parameter Load; when one argument is given, C# overload resolution picks this over
    /// Load(int, bool) because no default argument has to be filled in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Load([In] int lID);

    /// <summary>
    /// IBBTopObject's Delete, Save and CloseDown are explicit, so code that casts to IBBTopObject
    /// runs these slots rather than the public members with the same names.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBTopObject.Delete();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBTopObject.Save();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBTopObject.CloseDown();

    /// <summary>
    /// Returns a VARIANT as a managed object, as get_Fields does, but gives the field's default
    /// rather than its current value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_DefaultValue([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

    /// <summary>
    /// Returns an EFormatDescriptors enum value for the field instead of an int or a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

    /// <summary>
    /// Unlike its neighbours it is keyed by an EBBSpecialFields value rather than a field constant,
    /// and it returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_TableNumber([In] int lFieldConstant);

    /// <summary>
    /// Takes an int field constant and returns a BSTR as a managed string, the opposite direction
    /// from FieldNumberFromName below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_Required([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

    /// <summary>
    /// Takes a name as a BSTR and returns an int, the same type as the lFieldConstant parameters
    /// the other field accessors take.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_UserRequired([In] int lFieldConstant);

    /// <summary>
    /// UserRequired, UserHidden and UserLookup are each a get/set pair keyed by field constant, and
    /// each setter takes that constant plus the new bool for that one field.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_UserHidden([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_UserLookup([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_DisplayText([In] int lFieldConstant);

    /// <summary>
    /// Pairs with get_DisplayText; the text crosses as a BSTR in both directions.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

    /// <summary>
    /// Separate from the public Save and from IBBTopObject.Save; reached only through an
    /// IBBMetaField reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBMetaField.Save();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_UserTableNumber([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_ReadOnly([In] int lFieldConstant);

    /// <summary>
    /// Numeric limits come back as a 32-bit int, so any range is reported within Int32.MinValue to
    /// Int32.MaxValue; get_MaxNumericValue has the same shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_MinNumericValue([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

    /// <summary>
    /// Keyed by both a field constant and an EBBFieldProperties value, so the answer is per field
    /// and per property, unlike get_UserCanEdit, which takes only the field.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

    /// <summary>
    /// Public count as a method, distinct from IBBMetaField.Count, which is a property, and from
    /// the explicit IBBSpecificRule.Count below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int Count();

    /// <summary>
    /// Rule text and checks are looked up by an int rule number; IBBSpecificRule callers reach the
    /// explicit Count and Description below instead of these public ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Description([In] int lRuleNumber);

    /// <summary>
    /// A call with just a rule number, such as Valid(3), binds here, since C# prefers the overload
    /// that needs no omitted optional argument over Valid(int, ref int).
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool Valid([In] int lRuleNumber);

    /// <summary>
    /// Explicit IBBSpecificRule count, reached only through an IBBSpecificRule reference and
    /// separate from the public Count().
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern int IBBSpecificRule.Count();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    extern string IBBSpecificRule.Description([In] int lRuleNumber);

    /// <summary>
    /// Adds an optional in/out int; reaching this overload takes a variable, as in Valid(3, ref f),
    /// and after the call f may hold a value written by the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
  }
}
