/*
 * Wraps a COM class, identified by the Guid on the class, so managed code can create one appeal
 * record and call it through the interfaces it lists. Every member is extern with InternalCall, so
 * the runtime forwards each call to the COM object and marshals arguments as the attributes
 * direct: object as VARIANT, string as BSTR, returned objects as interface pointers. Most
 * accessors are keyed by an int field constant that is shared across the value, metadata,
 * permission and validation members. Rule checks come in two groups: the public Count, Description
 * and Valid members, and the explicit IBBDeletionRule members.
 */
namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using mshtml;

  /// <summary>
  /// ComImport with ClassInterfaceType.None means no class interface is generated. Constructing
  /// this type asks COM to create the object with the Guid as its class id, and callers reach its
  /// members through the listed interfaces.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("4BD13B73-D7EF-11D2-BD27-00E0290E1347")]
  [ComImport]
  public class CConstitAppealClass : _CConstitAppeal, CConstitAppeal, IBBUIConfirmed, IBBDataObject, IBBPermissionInfo, IBBMetaField, IBBSpecificRule, IBBDeletionRule
  {
        /// <summary>
        /// Explicit IBBMetaField property, separate from the public Count() method further down;
        /// which one runs depends on whether the call goes through IBBMetaField or another
        /// interface.
        /// </summary>
        extern int IBBMetaField.Count { get; }
    /// <summary>
    /// Missing7 through Missing30 carry consecutive DispIds from 0x60020000 to 0x60020017, one
    /// each. TypeLibFunc(1) flags each as restricted, and PreserveSig keeps the native signature as
    /// declared, with no HRESULT-to-exception conversion.
    /// </summary>
    [DispId(0x60020000)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing7();
    [TypeLibFunc(1)]
    [DispId(0x60020001)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Missing8();
    [TypeLibFunc(1)]
    [DispId(0x60020002)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Missing9();
    [DispId(0x60020003)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing10();
    [DispId(0x60020004)]
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Missing11();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(0x60020005)]
    public virtual extern void Missing12();
    [DispId(0x60020006)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    public virtual extern void Missing13();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    [DispId(0x60020007)]
    public virtual extern void Missing14();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(0x60020008)]
    [TypeLibFunc(1)]
    public virtual extern void Missing15();
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(0x60020009)]
    public virtual extern void Missing16();
    [DispId(0x6002000A)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    public virtual extern void Missing17();
    [DispId(0x6002000B)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    public virtual extern void Missing18();
    [DispId(0x6002000C)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    public virtual extern void Missing19();
    [TypeLibFunc(1)]
    [DispId(0x6002000D)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing20();
    [TypeLibFunc(1)]
    [DispId(0x6002000E)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing21();
    [DispId(0x6002000F)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(1)]
    public virtual extern void Missing22();
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(0x60020010)]
    public virtual extern void Missing23();
    [TypeLibFunc(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(0x60020011)]
    public virtual extern void Missing24();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    [DispId(0x60020012)]
    public virtual extern void Missing25();
    [TypeLibFunc(1)]
    [DispId(0x60020013)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing26();
    [DispId(0x60020014)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    public virtual extern void Missing27();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(1)]
    [DispId(0x60020015)]
    public virtual extern void Missing28();
    [TypeLibFunc(1)]
    [DispId(0x60020016)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing29();
    [TypeLibFunc(1)]
    [DispId(0x60020017)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing30();
    /// <summary>
    /// Returns a related CAppeal as a COM interface reference rather than a copied managed object.
    /// </summary>
    [DispId(0x6003002B)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern CAppeal Appeal();
    /// <summary>
    /// bNonModal defaults to false, so a call with no argument passes false to the server.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QuickView([In] bool bNonModal = false);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Validate();
    /// <summary>
    /// Indexed property getter, where SpecialName marks it as an accessor. The value comes back as
    /// a VARIANT, so callers cast the object to the field's type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern object get_Fields([In] int lFieldConstant);
    /// <summary>
    /// Setter paired with get_Fields; the value is marshaled as a VARIANT, so any type that maps to
    /// a VARIANT can be passed for a field constant.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
    /// <summary>
    /// TypeLibFunc(0x41) combines the restricted and hidden flags, so type-library browsers do not
    /// show CloseDown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(0x41)]
    public virtual extern void CloseDown();
    /// <summary>
    /// Validate takes no field, while this checks a single field chosen by its constant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ValidateField([In] int lFieldConstant);
    /// <summary>
    /// Begin, Commit and Rollback are three independent COM calls, and the wrapper keeps no state
    /// linking them. Matching each Begin with one Commit or Rollback is left to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BeginFieldsTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CommitFieldsTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RollbackFieldsTransaction();
    /// <summary>
    /// Both reason arguments are optional and passed in/out by reference, so the server can write a
    /// reason code and a BSTR message back to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    /// <summary>
    /// Like Fields, this returns a VARIANT for each field constant.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern object get_DefaultValue([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
    /// <summary>
    /// Maps an EBBSpecialFields value to an int field number, which is the same int type that the
    /// lFieldConstant accessors take.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_TableNumber([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_Required([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
    /// <summary>
    /// Looks up a field number from a name passed as a BSTR. The int it returns is of the kind
    /// taken by lFieldConstant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_UserRequired([In] int lFieldConstant);
    /// <summary>
    /// get_UserRequired/set_UserRequired, get_UserHidden/set_UserHidden and
    /// get_UserLookup/set_UserLookup each form a read/write pair of bool flags for one field.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserHidden([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserLookup([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern string get_DisplayText([In] int lFieldConstant);
    /// <summary>
    /// DisplayText setter, with the string marshaled as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
    /// <summary>
    /// Save takes no arguments and returns nothing. Because PreserveSig is not set, a failing
    /// HRESULT from the server surfaces as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_UserTableNumber([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_ReadOnly([In] int lFieldConstant);
    /// <summary>
    /// The minimum and maximum numeric limits of a field both come back as int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public virtual extern int get_MinNumericValue([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
    /// <summary>
    /// Checks one EBBFieldProperties aspect of one field, so a field can be editable for one
    /// property and not for another.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    /// <summary>
    /// The public Count, Description and Valid(int, ref int) form a rule set indexed by
    /// lRuleNumber. Description returns BSTR text, and Valid can report an offending field through
    /// lInvalidField.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Count();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Description([In] int lRuleNumber);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
    /// <summary>
    /// The explicit IBBDeletionRule Count and Description share names with the public ones, so the
    /// result depends on which interface the caller holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IBBDeletionRule.Count();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    extern string IBBDeletionRule.Description([In] int lRuleNumber);
    /// <summary>
    /// One-argument Valid overload with no lInvalidField output; its int-only signature lets it
    /// exist beside the two-argument public Valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Valid([In] int lRuleNumber);
  }
}
