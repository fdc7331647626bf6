/*
 * Wraps two COM classes for managed callers. The first is a renewal object that carries field
 * values, per-field metadata, validation rules and saving. The second is a collection that loads,
 * adds, removes, validates and saves renewal objects. Every member is an extern stub that the
 * runtime forwards to the COM object created from the class's GUID, so field values and the loaded
 * set stay inside COM. The collection hands out renewal objects from Add and Item, and a caller
 * edits one through get_Fields and set_Fields.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN;

/// <summary>
/// Creating this class asks COM for the object with this CLSID. ClassInterface 0 is
/// ClassInterfaceType.None, so members are reached through the implemented interfaces or the public
/// methods declared here.
/// </summary>
[
    ComImport,
    ClassInterface((short)0),
    Guid("2E6496F2-4B9C-11D4-80B5-00B0D0119B1C")
]
public class CCategoryRenewalClass : _CCategoryRenewal, CCategoryRenewal, IBBDeletionRule, IBBUIConfirmed,
    IBBSpecificRule, IBBDataObject, IBBMetaField
{
        /// <summary>
        /// Explicit IBBMetaField implementation, reachable only through an IBBMetaField reference.
        /// It is a separate slot from the public Count() method and from IBBSpecificRule.Count(),
        /// so which count a caller gets depends on the reference type used.
        /// </summary>
        extern int IBBMetaField.Count { get; }
    /// <summary>
    /// TypeLibFunc 1 flags Missing7 through Missing21 as restricted. PreserveSig with a void return
    /// means no failure code from them is raised as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
    [DispId(1610743808), TypeLibFunc((short)1)]
    public virtual extern void Missing7();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
    [TypeLibFunc((short)1), DispId(1610743809)]
    public virtual extern void Missing8();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
    [TypeLibFunc((short)1), DispId(1610743810)]
    public virtual extern void Missing9();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1),
     DispId(1610743811), PreserveSig]
    public virtual extern void Missing10();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743812),
     PreserveSig, TypeLibFunc((short)1)]
    public virtual extern void Missing11();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743813),
     PreserveSig, TypeLibFunc((short)1)]
    public virtual extern void Missing12();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743814),
     PreserveSig, TypeLibFunc((short)1)]
    public virtual extern void Missing13();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1),
     PreserveSig, DispId(1610743815)]
    public virtual extern void Missing14();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743816),
     PreserveSig, TypeLibFunc((short)1)]
    public virtual extern void Missing15();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1),
     DispId(1610743817), PreserveSig]
    public virtual extern void Missing16();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1),
     DispId(1610743818), PreserveSig]
    public virtual extern void Missing17();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1),
     DispId(1610743819), PreserveSig]
    public virtual extern void Missing18();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743820),
     TypeLibFunc((short)1), PreserveSig]
    public virtual extern void Missing19();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, TypeLibFunc((short)1),
     DispId(1610743821)]
    public virtual extern void Missing20();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743822), TypeLibFunc((short)1),
     PreserveSig]
    public virtual extern void Missing21();

    /// <summary>
    /// This public Validate and the explicit IBBDataObject.Validate are separate slots. Code
    /// holding the class type calls this one, while code holding an IBBDataObject reference calls
    /// the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809401)]
    public virtual extern void Validate();

    /// <summary>
    /// The rule number used by Description and Valid is a plain 32-bit integer. Its valid range is
    /// set by the COM object, and the managed stub applies no bounds check before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int Count();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Description([In] int lRuleNumber);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool Valid([In] int lRuleNumber);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern int IBBSpecificRule.Count();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    extern string IBBSpecificRule.Description([In] int lRuleNumber);

    /// <summary>
    /// lInvalidField is an in-out ref parameter, so the caller's variable is sent in and may be
    /// overwritten by the callee; read it only after the call returns. Because it is marked
    /// Optional, late-bound callers may omit it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);

    /// <summary>
    /// bNonModal defaults to false, so a bare QuickView() call passes false across COM.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void QuickView([In] bool bNonModal = false);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    extern void IBBDataObject.Validate();

    /// <summary>
    /// This SpecialName accessor pair has no C# property over it, so callers invoke set_Fields and
    /// get_Fields as methods with a field constant. The value crosses as a VARIANT, and the COM
    /// object decides which types it accepts for each field.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern void set_Fields([In] int lFieldConstant,
        [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Fields([In] int lFieldConstant);

    /// <summary>
    /// TypeLibFunc 65 combines the restricted and hidden flags. Type-library browsers do not list
    /// CloseDown, but managed code can still call it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)65)]
    public virtual extern void CloseDown();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ValidateField([In] int lFieldConstant);

    /// <summary>
    /// Begin, Commit and Rollback take no arguments and return nothing, so any transaction state
    /// they use is kept inside the COM object rather than in this wrapper.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void BeginFieldsTransaction();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CommitFieldsTransaction();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void RollbackFieldsTransaction();

    /// <summary>
    /// From here on, each get_ metadata accessor takes a field constant and answers for that one
    /// field. None of them caches a result on the managed side, so each call crosses into COM
    /// again.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_DefaultValue([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_TableNumber([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_Required([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_UserRequired([In] int lFieldConstant);

    /// <summary>
    /// The user flags come in get/set pairs keyed by field constant. In COM interop the bool
    /// argument marshals as VARIANT_BOOL by default.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_UserHidden([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_UserLookup([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_DisplayText([In] int lFieldConstant);

    /// <summary>
    /// The display text crosses as a BSTR in both directions, so a managed string is copied into a
    /// COM string on the way in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern void set_DisplayText([In] int lFieldConstant,
        [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Save();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_UserTableNumber([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_ReadOnly([In] int lFieldConstant);

    /// <summary>
    /// The numeric bounds are returned as 32-bit integers, so a limit outside the int range cannot
    /// be expressed through these accessors.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_MinNumericValue([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

    /// <summary>
    /// Takes both a field constant and an EBBFieldProperties value, so the answer applies to one
    /// property of one field.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant,
        [In] EBBFieldProperties eFieldProperty);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
    public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
}

/// <summary>
/// TypeLibType 2 marks the class as creatable. DefaultMember("Item") lets late-bound callers index
/// the collection directly, while C# callers still call Item explicitly.
/// </summary>
[
    ComImport,
    ClassInterface((short)0),
    TypeLibType((short)2),
    Guid("2E6496F5-4B9C-11D4-80B5-00B0D0119B1C"),
    DefaultMember("Item")
]
public class CCategoryRenewalsClass : _CCategoryRenewals, CCategoryRenewals, IBBUIConfirmed, IEnumerable
{
    /// <summary>
    /// These restricted members follow the same pattern as on the single-object class: PreserveSig
    /// with a void return, so nothing is raised on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
    [DispId(1610743808), TypeLibFunc((short)1)]
    public virtual extern void Missing7();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), PreserveSig]
    [DispId(1610743809)]
    public virtual extern void Missing8();
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)1), DispId(1610743810), PreserveSig]
    public virtual extern void Missing9();
    
    /// <summary>
    /// Returns the new renewal through its COM interface, and the caller then fills its values with
    /// set_Fields on that object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809348)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CCategoryRenewal Add();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809349)]
    public virtual extern int Count();

    /// <summary>
    /// Both references are in-out parameters. Callers must pass variables, and after the call those
    /// variables may refer to different objects if the callee replaces them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809350)]
    public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext,
        [In][Out][MarshalAs(UnmanagedType.Interface)] ref CMemCat oMemCat, [In] bool bForMembershipGifts);

    /// <summary>
    /// Looks up by an integer ID, unlike Item and Remove, which take a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809351)]
    public virtual extern bool IsMember([In] int lCategoryRenewalID);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CCategoryRenewal Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

    /// <summary>
    /// The enumerator custom marshaler turns the object's IEnumVARIANT into an IEnumerator, so
    /// foreach over this class yields the items the COM object reports.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(-4), TypeLibFunc((short)64)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();

    /// <summary>
    /// Refresh takes a plain ID and flag instead of the object references that Init takes, and both
    /// accept bForMembershipGifts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809352)]
    public virtual extern void Refresh([In] int lMemCatID, [In] bool bForMembershipGifts);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809353)]
    public virtual extern void Save();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809354)]
    public virtual extern void Validate();

    /// <summary>
    /// The argument crosses as a VARIANT, so either an object reference or a simple value can be
    /// passed, and the COM object decides how it is matched.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809355)]
    public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vCategoryRenewalOrKey);

    /// <summary>
    /// CloseDown is an ordinary call into the COM object; it does not release the runtime-callable
    /// wrapper, whose lifetime the runtime manages separately.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809356)]
    public virtual extern void CloseDown();
}
