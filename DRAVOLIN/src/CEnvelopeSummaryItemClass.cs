/*
 * Wraps a COM data object in a ComImport class, so the runtime creates the COM class named by the
 * Guid and routes every extern member into it. Most members take an lFieldConstant and return
 * per-field metadata such as name, length and numeric limits, required, hidden and read-only
 * flags, and display text. Field values themselves are read and written through get_Fields and
 * set_Fields. Edits can be bracketed by the fields-transaction calls and checked with
 * ValidateField, Validate and the rule members Count, Description and Valid before Save. None of
 * this sequence is enforced on the managed side, so callers must keep whatever order the COM
 * object requires.
 */
namespace DRAVOLIN;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Because no class interface is generated, callers reach these members through the six listed
/// interfaces or through the class reference itself.
/// </summary>
[Guid("1414E4C6-9EA0-42DE-B79C-4CB81632B39A")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class CEnvelopeSummaryItemClass : _CEnvelopeSummaryItem, CEnvelopeSummaryItem, IBBUIConfirmed, IBBMetaField, IBBDataObject, IBBSpecificRule
{
        /// <summary>
        /// IBBMetaField sees Count as a read-only property. It is implemented explicitly so that it
        /// does not clash with the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
    /// <summary>
    /// Reserved7 through Reserved21 are fifteen restricted placeholders with consecutive dispatch
    /// ids. PreserveSig on these void methods means a failing HRESULT is discarded instead of
    /// raised.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743808)]
    public virtual extern void Reserved7();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743809)]
    public virtual extern void Reserved8();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743810)]
    public virtual extern void Reserved9();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743811)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved10();
    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved11();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Reserved12();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743814)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved13();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Reserved14();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743816)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved15();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743817)]
    public virtual extern void Reserved16();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743818)]
    public virtual extern void Reserved17();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(1610743819)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Reserved18();
    [DispId(1610743820)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved19();
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743821)]
    public virtual extern void Reserved20();
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    [DispId(1610743822)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void Reserved21();
    /// <summary>
    /// Struct marshalling maps the returned VARIANT to object, so callers receive a boxed value and
    /// must cast it to the type they expect.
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
    /// This is the one metadata getter keyed by an EBBSpecialFields value rather than by an
    /// lFieldConstant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_TableNumber([In] int lFieldConstant);
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string get_Name([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_Required([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern bool get_UserRequired([In] int lFieldConstant);
    /// <summary>
    /// The UserRequired, UserHidden, UserLookup and DisplayText setters take the field constant
    /// first and the new value second, mirroring their getters. SpecialName keeps them as plain
    /// accessor methods, so callers invoke set_ directly.
    /// </summary>
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool get_UserHidden([In] int lFieldConstant);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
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
    public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
    /// <summary>
    /// Without PreserveSig, a failing HRESULT from Save, Validate or ValidateField surfaces in the
    /// caller as a COMException.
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
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_MinNumericValue([In] int lFieldConstant);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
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
    /// bNonModal defaults to false, so a call with no argument passes false.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void QuickView([In] bool bNonModal = false);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Validate();
    /// <summary>
    /// The value is marshalled as a VARIANT, so any type convertible to one can be passed. Together
    /// with get_Fields, this is the read and write path for field values, both keyed by
    /// lFieldConstant.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_Fields([In] int lFieldConstant);
    /// <summary>
    /// Restricted and hidden flags keep this out of type-library browsers and scripting clients,
    /// but managed code holding the class can still call it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
    public virtual extern void CloseDown();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ValidateField([In] int lFieldConstant);
    /// <summary>
    /// The three transaction calls are independent, and nothing here tracks whether a Begin is
    /// open. Pairing each Begin with one Commit or Rollback is therefore the caller's
    /// responsibility.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BeginFieldsTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CommitFieldsTransaction();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RollbackFieldsTransaction();
    /// <summary>
    /// This public Count method is distinct from the explicit IBBMetaField.Count property above.
    /// Calls made on the class reference resolve here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int Count();
    /// <summary>
    /// Takes a rule number and returns its text, marshalled as a BSTR.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string Description([In] int lRuleNumber);
    /// <summary>
    /// lInvalidField is an optional in/out int. Callers may omit it, or pass a variable that the
    /// COM side can overwrite alongside the bool result.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
}
