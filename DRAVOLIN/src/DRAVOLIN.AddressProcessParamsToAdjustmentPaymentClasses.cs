/*
 * Declares runtime-callable wrappers for COM classes that handle address-processing parameters and
 * processing, an address search form, an adjustment form and an adjustment payment data object.
 * Each class's Guid attribute is its CLSID, so constructing it with new asks COM to create the
 * object. The extern members have no managed body; the runtime forwards each call to the COM
 * object through the interfaces the class lists. Properties appear as get_/set_ methods marked
 * SpecialName, strings travel as BSTRs and untyped values as VARIANTs. Objects link the classes by
 * interface, for example CAdjustmentPaymentClass implements IBBDataObject, which is the type of
 * the adjustment form's GiftObject property.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// TypeLibType(2) is the FCanCreate flag, and ClassInterface None means no class interface is
    /// generated, so callers reach members only through the listed interfaces, including
    /// IAddressProcessParams2.
    /// </summary>
    [ComImport, TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("9D8694FA-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CAddressProcessParamsClass : _CAddressProcessParams, CAddressProcessParams, IAddressProcessParams2
    {
        /// <summary>
        /// Not PreserveSig, so a failing HRESULT from the COM object surfaces as an exception
        /// rather than as a return value.
        /// </summary>
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by reference with In and Out, so the COM side can replace
        /// the caller's reference; the search and adjustment forms take theirs by value instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC);
        /// <summary>
        /// A property put whose int value is passed by reference, matching the COM signature; the
        /// getter below reads the same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ContactAttribProcType([In] ref int __MIDL_1260);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_ContactAttribProcType();
        /// <summary>
        /// Boolean put, also by reference; the paired getter returns the stored flag as a plain
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DoContactAttribSecondCheck([In] ref bool __MIDL_1262);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_DoContactAttribSecondCheck();
        /// <summary>
        /// The include and exclude attribute properties each hold an IBBAttributesAPI object,
        /// marshalled as an interface pointer in both directions.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ContactRelationIncludeAttributes([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBAttributesAPI __MIDL_1264);
        /// <summary>
        /// Returns the interface pointer the COM object holds, marshalled back as IBBAttributesAPI.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBAttributesAPI get_ContactRelationIncludeAttributes();
        /// <summary>
        /// Counterpart of the include setter; it takes a separate IBBAttributesAPI reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ContactRelationExcludeAttributes([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBAttributesAPI __MIDL_1266);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBAttributesAPI get_ContactRelationExcludeAttributes();
    }

    /// <summary>
    /// Has no TypeLibType flag, unlike the other wrappers here. Its only extra member takes
    /// parameter objects of the kind CAddressProcessParamsClass creates.
    /// </summary>
    [ComImport, Guid("9D869500-4B9B-11D4-80B5-00B0D0119B1C"), ClassInterface(ClassInterfaceType.None)]
    public class CAddressProcessorClass : _CAddressProcessor, CAddressProcessor
    {
        /// <summary>
        /// Takes two separate CAddressProcessParams references, one named for individuals and one
        /// for organisations. Both are In/Out, so either reference may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        public virtual extern void SetParameters([MarshalAs(UnmanagedType.Interface), In, Out] ref CAddressProcessParams oIndividualParams, [MarshalAs(UnmanagedType.Interface), In, Out] ref CAddressProcessParams oOrgParams);
    }

    /// <summary>
    /// Besides the form interfaces it implements IObjectSafety, the standard COM interface through
    /// which a host queries and sets an object's safety options.
    /// </summary>
    [ComImport, TypeLibType(2), Guid("8D57F209-7DED-4F60-AD72-C62BF3327A5A"), ClassInterface(ClassInterfaceType.None)]
    public class CAddressSearchFormClass : _CAddressSearchForm, CAddressSearchForm, IObjectSafety
    {
        /// <summary>
        /// The Missing7 to Missing9 members carry TypeLibFunc(1), the FRestricted flag, and
        /// PreserveSig, so the runtime does not turn an HRESULT from them into an exception. They
        /// take no arguments.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing8();
        [TypeLibFunc(1), DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        /// <summary>
        /// Here the session context is passed by value, unlike the by-reference Init of the address
        /// parameters class.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The optional form to centre on is marshalled as IDispatch, so any object passed must
        /// expose that interface; if it is omitted the parameter is simply left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern void ShowForm([In, Optional, MarshalAs(UnmanagedType.IDispatch)] object oFormToCenterOn);
        /// <summary>
        /// IObjectSafety query: the two by-reference ints receive the supported and enabled option
        /// masks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// IObjectSafety update: dwOptionsSetMask selects which option bits change and
        /// dwEnabledOptions gives their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// Shares the form pattern of CAddressSearchFormClass, including IObjectSafety, and adds a
    /// GiftObject property and a richer ShowForm.
    /// </summary>
    [ComImport, TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("8396E8C3-4D15-11D4-80B5-00B0D0119B1C")]
    public class CAdjustmentFormClass : _CAdjustmentForm, CAdjustmentForm, IObjectSafety
    {
        /// <summary>
        /// Restricted, PreserveSig members like those on the search form; they take no arguments
        /// and return nothing.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing7();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020002)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and setter share DispId 0x68030001, which marks them as the two halves of one
        /// COM property.
        /// </summary>
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();
        /// <summary>
        /// The setter takes the IBBDataObject by reference with In and Out, so the COM side may
        /// hand back a different reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030001)]
        public virtual extern void set_GiftObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBDataObject __MIDL_3907);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        [DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// All four parameters are optional; bModal and bViewOnly default to false. Because the
        /// class is a COM import, C# callers may omit the ref keyword on the by-reference
        /// arguments. oFormToCenterOn must expose IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern void ShowForm([In, Optional, DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In, MarshalAs(UnmanagedType.Interface), Out, Optional] ref IBBMoveServer oMoveServer, [Optional, Out, In, DefaultParameterValue(false)] ref bool bViewOnly);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// Implements metadata (IBBMetaField), rule (IBBSpecificRule), data-object and confirmation
    /// interfaces together, so one COM instance answers field-description queries, rule checks,
    /// field reads and writes, and saving.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EFE4531E-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CAdjustmentPaymentClass : _CAdjustmentPayment, CAdjustmentPayment, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
    {
        /// <summary>
        /// Explicit implementation keeps IBBMetaField's Count property apart from the public
        /// Count() method below, so both members with the same name can exist on one class.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// The Missing7 to Missing18 members are restricted PreserveSig entries that take no
        /// arguments, numbered with consecutive DispIds from 0x60020000 to 0x6002000b.
        /// </summary>
        [TypeLibFunc(1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x60020001)]
        public virtual extern void Missing8();
        [DispId(0x60020002), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003), TypeLibFunc(1)]
        public virtual extern void Missing10();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        public virtual extern void Missing11();
        [TypeLibFunc(1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        [TypeLibFunc(1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [DispId(0x60020007), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008), TypeLibFunc(1)]
        public virtual extern void Missing15();
        [TypeLibFunc(1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        [DispId(0x6002000a), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(0x6002000b)]
        public virtual extern void Missing18();
        /// <summary>
        /// Returns a CAppliedInstallments object as a COM interface pointer; each call goes to the
        /// COM object.
        /// </summary>
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CAppliedInstallments AppliedInstallments();
        /// <summary>
        /// Most metadata getters from here on take an lFieldConstant that selects the field. The
        /// default value comes back as a VARIANT (MarshalAs Struct), so its managed type depends on
        /// the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// Returns an EFormatDescriptors value for the chosen field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Maps an EBBSpecialFields value to a field number; this is the only getter in the group
        /// keyed by something other than a field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// Field name, returned as a BSTR and converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Takes a name and returns an int field number, the kind of value the lFieldConstant
        /// parameters take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden and UserLookup are indexed properties: each setter takes the
        /// field constant first and the new bool second.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// Indexed string property; the value is sent as a BSTR for the given field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// MinNumericValue and MaxNumericValue both report their bound as an int for the given
        /// field.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes a field constant and an EBBFieldProperties value and returns a bool for that pair.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Public method, distinct from the explicit IBBMetaField.Count property; it appears beside
        /// Description and Valid, which take a rule number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is optional and passed by reference, so the COM object can write a field
        /// number back to the caller; callers who do not need it may omit it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// bNonModal defaults to false when the argument is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Indexed property put: the value goes to COM as a VARIANT, so any type convertible to a
        /// VARIANT can be passed.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct), In] object __MIDL_0329);
        /// <summary>
        /// Returns the field's value as a VARIANT unwrapped into an object; callers cast it to the
        /// type they expect.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc(0x41) combines the FRestricted and FHidden flags.
        /// </summary>
        [TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Takes a single field constant, unlike the parameterless Validate above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments and return nothing, so any transaction state lives in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        /// <summary>
        /// As with the other members not marked PreserveSig, a failing HRESULT arrives as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        /// <summary>
        /// Takes no arguments, so whatever state it works on is held inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
