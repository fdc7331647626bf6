/*
 * Declares four COM classes from a type library so managed code can create and call them: an
 * adjustment payment collection, an adjustment server, an agency summary data object and an agency
 * summary parameters form. Each member is an extern stub, and at run time the CLR forwards each
 * call to the matching interface method of the COM object and marshals arguments as the attributes
 * say. The server and the collection meet in AdjustmentPayments, which returns the collection's
 * interface. No logic or state lives in managed code, so behavior and any required call order
 * belong to the COM components.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The Guid is the CLSID, so constructing this class with new asks COM for that object. Because
    /// of ClassInterfaceType.None no class interface is generated, and callers reach the object
    /// through the interfaces listed after the colon.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EFE45322-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CAdjustmentPaymentsClass : _CAdjustmentPayments, CAdjustmentPayments, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// TypeLibFunc(1) marks this entry restricted. With PreserveSig and a void return, a
        /// failing HRESULT raises no exception and the caller never sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this and the later stubs is thrown as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern int Count();
        /// <summary>
        /// The bool result uses the default COM marshalling, VARIANT_BOOL, where -1 means true and
        /// 0 means false.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([In] int lAdjustmentPaymentId);
        /// <summary>
        /// DispId(0) makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex goes out as a VARIANT, so a boxed int arrives as VT_I4 and a string as
        /// VT_BSTR; the COM side decides which kinds it accepts.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CAdjustmentPayment Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
        /// <summary>
        /// DispId(-4) is the standard new-enumerator id, and the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator so foreach works. TypeLibFunc(64) hides it from
        /// object browsers.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern void Validate();
        /// <summary>
        /// Explicit implementation, reached only through an IBBUICollection reference; it uses the
        /// same enumerator wrapping as the public GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(64)]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>
    /// TypeLibType(2) flags the class as creatable in the type library. The added IObjectSafety
    /// interface carries the two safety-option methods at the end.
    /// </summary>
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EFE45329-4B9B-11D4-80B5-00B0D0119B1C")]
    public class CAdjustmentServerClass : _CAdjustmentServer, CAdjustmentServer, IObjectSafety
    {
        /// <summary>
        /// Restricted stub; under PreserveSig a failure HRESULT is dropped because nothing is
        /// returned.
        /// </summary>
        [TypeLibFunc(1)]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
        /// <summary>
        /// Both arguments are passed by reference in and out, so callers must pass variables, and
        /// after the call those variables may refer to different objects than before.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In][Out][MarshalAs(UnmanagedType.Interface)] ref CGift oGift);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Returns the new adjustment as an _IBBAdjustment interface pointer wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern _IBBAdjustment AddAdjustment();
        /// <summary>
        /// vAdjustmentOrKey is a VARIANT passed by reference, so it may hold either an adjustment
        /// object or a key, and the COM side may rewrite it before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809349)]
        public virtual extern _IBBAdjustment EditAdjustment([In][Out][MarshalAs(UnmanagedType.Struct)] ref object vAdjustmentOrKey);
        /// <summary>
        /// Takes the same by-reference VARIANT as EditAdjustment, so the caller's variable may
        /// change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern void RemoveAdjustment([In][Out][MarshalAs(UnmanagedType.Struct)] ref object vAdjustmentOrKey);
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern void Save();
        /// <summary>
        /// Hands back the payment collection through the CAdjustmentPayments interface, which
        /// CAdjustmentPaymentsClass implements.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CAdjustmentPayments AdjustmentPayments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CWorkInstallments WorkInstallments();
        /// <summary>
        /// The result crosses as a COM CURRENCY, a 64-bit integer scaled by 10,000. A raw value of
        /// 257500 becomes 25.75m. The id is sent as a VARIANT even though it is named like an
        /// integer.
        /// </summary>
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Currency)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern decimal GetTotalAmountAppliedToInstallment([In][MarshalAs(UnmanagedType.Struct)] object lInstallmentId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809356)]
        public virtual extern void LoadMappingInfo();
        /// <summary>
        /// These two methods have no DispId, so they are reached only through the IObjectSafety
        /// vtable and not by late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// Creatable data object. It combines static-table access, field-level data access and field
    /// metadata, and the last two are exposed through indexed get_ and set_ methods below.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("3F2F6129-F81D-4C5C-9CBC-44B6E0EE7B73")]
    public class CAgencySummaryClass : _CAgencySummary, CAgencySummary, IBBStaticDataServer, IBBDataObject, IBBMetaField
    {
        /// <summary>
        /// Explicit read-only property, visible only after casting the object to IBBMetaField.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// First of nine restricted stubs, Missing7 through Missing15. Each uses PreserveSig with a
        /// void return, so failures raise no exception.
        /// </summary>
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743809)]
        public virtual extern void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(1)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(1)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(1)]
        public virtual extern void Missing12();
        [DispId(1610743814)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743816)]
        public virtual extern void Missing15();
        /// <summary>
        /// Each of the three Get...Data methods returns a VARIANT as object, and callers must check
        /// its runtime type before using it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAmountDesignatedData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBaseAmountData();
        [DispId(1610809386)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAmountPaidData();
        /// <summary>
        /// Unlike the server's Init, the session context is passed by value here, so the caller's
        /// reference stays unchanged.
        /// </summary>
        [DispId(1610809387)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809388)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Public Validate for the class's own interface. The explicit IBBDataObject.Validate
        /// further down is a separate stub, so the reference type used decides which interface
        /// method is called.
        /// </summary>
        [DispId(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        /// <summary>
        /// The table number selects which static table is read, and the result comes back as a
        /// VARIANT that may hold an array.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object StaticGetTableDataArray([In] int StaticTableNum);
        /// <summary>
        /// bNonModal defaults to false, so a call without arguments sends VARIANT_BOOL 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In]  bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// SpecialName marks the set half of an indexed Fields property. C# cannot declare named
        /// indexed properties on a class, so callers use set_Fields(field, value) and
        /// get_Fields(field) directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc(65) combines the restricted flag (1) with the hidden flag (64). This stub is
        /// reached only through an IBBDataObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(65)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Checks a single field, chosen by the same field constant that the get_ and set_
        /// accessors take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback are three separate stubs. Nothing in this declaration pairs
        /// them, so the COM object alone tracks any open field transaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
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
        /// Turns an EBBSpecialFields value into the int field constant that the other accessors
        /// take.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The name comes back as a BSTR, which the marshaler turns into a managed string and then
        /// frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern string get_Name([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// The reverse of get_Name: the name goes out as a BSTR and its field constant comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In][MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// The second parameter is the value half of the UserRequired indexed property. Its
        /// generated name stays as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In][MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes both a field constant and an EBBFieldProperties value, so the answer is given per
        /// property of a field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
    }

    /// <summary>
    /// Creatable form class. It has three members, and none of them returns a value.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("0F748B2B-2E6F-4801-B086-D16636D8A123")]
    public class CAgencySummaryParamsFormClass : _CAgencySummaryParamsForm, CAgencySummaryParamsForm
    {
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by value, unlike the by-reference Init on the adjustment
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
        /// <summary>
        /// oFormToCenterOn is marked optional and is marshalled as an IDispatch pointer, so any
        /// object passed must be exposable through IDispatch. Because it is by reference, the
        /// caller's variable may change.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowForm([In][Out][Optional][MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
