/*
 * Declares two COM wrapper classes. The first is a record whose fields are read and written by an
 * integer field constant. It also answers per-field metadata queries, validates, saves and reports
 * numbered rules. The second is a collection whose Add and Item return the record's interface
 * type, with Count, IsMember, Remove, enumeration and collection transactions. Every member is
 * extern with InternalCall, so the runtime forwards each call through the COM interface it belongs
 * to and no logic runs in .NET. Failing HRESULTs become exceptions except on PreserveSig members,
 * and calling new on either class creates the COM object registered under its Guid.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{


/// <summary>
/// The Guid is the class ID used when `new CTrackActionRemindeeClass()` creates the COM object.
/// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
/// members only through the listed interfaces.
/// </summary>
[ComImport]
[Guid("F1711788-4B9D-11D4-80B5-00B0D0119B1C")]
[ClassInterface(ClassInterfaceType.None)]
public class CTrackActionRemindeeClass : _CTrackActionRemindee, CTrackActionRemindee, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule
{
        /// <summary>
        /// This explicit IBBMetaField.Count property lives beside the public Count() method further
        /// down, so each Count binds to its own interface member even though the names match.
        /// </summary>
        extern int IBBMetaField.Count { get; }
    /// <summary>
    /// Missing7 through Missing21 share one shape. Each takes no arguments, returns nothing,
    /// carries TypeLibFunc 1 (restricted, hidden from scripting clients) and has a consecutive
    /// DispId. PreserveSig means a failing HRESULT is not turned into an exception.
    /// </summary>
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing7();

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing8();

    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing9();

    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    public virtual extern void Missing10();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    [DispId(1610743812)]
    public virtual extern void Missing11();

    [DispId(1610743813)]
    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing12();

    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing13();

    [DispId(1610743815)]
    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing14();

    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing15();

    [TypeLibFunc(((short) 1))]
    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing16();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743818)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing17();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    [DispId(1610743819)]
    public virtual extern void Missing18();

    [DispId(1610743820)]
    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing19();

    [TypeLibFunc(((short) 1))]
    [DispId(1610743821)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing20();

    [DispId(1610743822)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing21();

    /// <summary>
    /// bNonModal defaults to false, so QuickView() with no argument sends false to the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QuickView([In] bool bNonModal = false);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Validate();

    /// <summary>
    /// set_Fields and get_Fields form one indexed property keyed by lFieldConstant. C# cannot
    /// declare such a property here, so it appears as SpecialName accessor methods. The value
    /// crosses as a VARIANT, so boxed numbers, strings or null all pass through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Fields([In] int lFieldConstant);

    /// <summary>
    /// TypeLibFunc 65 is restricted (1) plus hidden (64), so CloseDown is kept out of type-library
    /// browsing and late-bound scripting.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 65))]
    public virtual extern void CloseDown();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ValidateField([In] int lFieldConstant);

    /// <summary>
    /// The begin, commit and rollback methods only forward to COM. Nothing in this class records
    /// whether a field transaction is open, so pairing each Begin with a Commit or Rollback is left
    /// to the caller and the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BeginFieldsTransaction();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CommitFieldsTransaction();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RollbackFieldsTransaction();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_DefaultValue([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

    /// <summary>
    /// Unlike the neighbouring getters, this one is keyed by an EBBSpecialFields value and returns
    /// a field number. That number can then serve as lFieldConstant in the other per-field
    /// accessors.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_TableNumber([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_Required([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

    /// <summary>
    /// Turns a field name, marshaled as a BSTR, into the integer constant that the per-field
    /// accessors expect.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int FieldNumberFromName([MarshalAs(UnmanagedType.BStr), In] string sName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

    /// <summary>
    /// The UserRequired, UserHidden and UserLookup get/set pairs each read and write one flag per
    /// field constant, with the flag crossing as a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserRequired([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserHidden([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserLookup([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_DisplayText([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr), In] string __MIDL_0369);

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

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_MinNumericValue([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

    /// <summary>
    /// Keyed by two values, a field constant and an EBBFieldProperties member, so each property of
    /// each field can be checked on its own.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

    /// <summary>
    /// The public Count, Description and Valid(int, ref int) are not tied explicitly to
    /// IBBDeletionRule. Rule numbers pass straight through, so the COM object alone decides their
    /// valid range.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Count();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string Description([In] int lRuleNumber);

    /// <summary>
    /// lInvalidField is marshaled both in and out. Optional marks it optional for COM callers, but
    /// C# callers must still pass a ref variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Valid([In] int lRuleNumber, [Out][Optional] [In] ref int lInvalidField);

    /// <summary>
    /// IBBDeletionRule gets its own explicit Count and Description. Calls made through a cast to
    /// that interface reach these members instead of the public ones above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    extern int IBBDeletionRule.Count();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    extern string IBBDeletionRule.Description([In] int lRuleNumber);

    /// <summary>
    /// This single-argument Valid overload has no out parameter and stays public rather than
    /// explicit.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Valid([In] int lRuleNumber);
}

/// <summary>
/// This Guid is the class ID for the collection, and new CTrackActionRemindeesClass() creates the
/// COM object registered under it.
/// </summary>
[ComImport]
[Guid("F171178B-4B9D-11D4-80B5-00B0D0119B1C")]
[ClassInterface(ClassInterfaceType.None)]
public class CTrackActionRemindeesClass : _CTrackActionRemindees, CTrackActionRemindees, IBBUIConfirmed, IBBUICollection, IEnumerable
{
    /// <summary>
    /// Missing7 through Missing12 follow the same pattern as on the record class: restricted,
    /// argument-less, with PreserveSig and consecutive DispIds.
    /// </summary>
    [TypeLibFunc(((short) 1))]
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Missing7();

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    public virtual extern void Missing8();

    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    public virtual extern void Missing9();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 1))]
    [DispId(1610743811)]
    public virtual extern void Missing10();

    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    public virtual extern void Missing11();

    [TypeLibFunc(((short) 1))]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    public virtual extern void Missing12();

    /// <summary>
    /// Add hands back the new record as a CTrackActionRemindee interface pointer rather than as the
    /// wrapper class type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CTrackActionRemindee Add();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809352)]
    public virtual extern int Count();

    /// <summary>
    /// IsMember checks by an integer ID, whereas Item and Remove take a VARIANT.
    /// </summary>
    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsMember([In] int TrackActionRemindeeID);

    /// <summary>
    /// DispId 0 makes Item the default member, so late-bound COM clients can index the collection
    /// directly. vIndex is a VARIANT, so whatever index type the COM side accepts passes through
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern CTrackActionRemindee Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

    /// <summary>
    /// DispId -4 marks this as the enumerator member, and TypeLibFunc 64 hides it. The custom
    /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, which lets foreach walk the
    /// collection from .NET.
    /// </summary>
    [TypeLibFunc(((short) 64))]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern IEnumerator GetEnumerator();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809357)]
    public virtual extern void Validate();

    /// <summary>
    /// The argument crosses as a VARIANT, so what Remove accepts and how it fails are decided by
    /// the COM object.
    /// </summary>
    [DispId(1610809358)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object vTrackActionRemindeeOrKey);

    /// <summary>
    /// These collection transaction calls keep no state in .NET. Matching each Begin with a Commit
    /// or Rollback is up to the caller.
    /// </summary>
    [DispId(1610809363)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BeginCollectionTransaction();

    [DispId(1610809364)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CommitCollectionTransaction();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809365)]
    public virtual extern void RollbackCollectionTransaction();

    /// <summary>
    /// This explicit IBBUICollection.GetEnumerator uses the same marshaler, so enumerating through
    /// that interface also yields a .NET IEnumerator.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(((short) 64))]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    extern IEnumerator IBBUICollection.GetEnumerator();
}

}
