/*
 * Declares two COM-imported classes through which managed code reaches unmanaged relationship
 * objects. CRelationshipClass is a relationship object that exposes per-field metadata, field
 * values, validation, saving and field transactions. CRelationships2Class is a creatable
 * collection that hands out CRelationship2 items by index or by enumeration, and it also
 * implements cursor, sorting, field-deferral and object-safety interfaces. Every member is extern,
 * so no logic runs in managed code: the runtime forwards each call to the COM object behind the
 * class GUID and marshals arguments as the attributes specify. Field members share one convention:
 * an int field constant selects the field, strings travel as BSTRs and loosely typed values travel
 * as VARIANTs.
 */
namespace DRAVOLIN {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using mshtml;
    
    
    /// <summary>
    /// ComImport with this GUID makes each instance a wrapper around the COM class with that CLSID.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the listed interfaces. Unlike CRelationships2Class, this class carries no
    /// TypeLibType FCanCreate flag.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D6AE31BD-BD25-11D2-BD12-00E0290E1347")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CRelationshipClass : _CRelationship, CRelationship, IBBRelationships, IBBMetaField, IBBUIConfirmed, IBBDataObject {
        /// <summary>
        /// Explicit interface implementation, so Count is visible only after casting the object to
        /// IBBMetaField; the class itself has no public Count.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing24 carry consecutive DispIds from 1610743808 to 1610743825 and
        /// are flagged restricted, which hides them from automation clients that browse the type
        /// library. Because they are void and marked PreserveSig, any HRESULT they return is
        /// dropped rather than turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        
        /// <summary>
        /// Unlike the other per-field getters, this one selects the field with the
        /// ERelationshipFields enum rather than a raw int constant, so a caller holding an int must
        /// cast it first.
        /// </summary>
        public virtual extern int get_GetFieldOffset([System.Runtime.InteropServices.InAttribute()] ERelationshipFields lFieldConstant);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means the value arrives as a VARIANT and is
        /// converted to the matching managed type; for example, a VT_I4 arrives as a boxed int and
        /// a VT_BSTR as a string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Returns the EFormatDescriptors enum for the chosen field, so callers compare it against
        /// enum members rather than raw numbers.
        /// </summary>
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Takes an EBBSpecialFields value instead of a field constant and returns an int; this is
        /// the only getter whose input is not a field selector.
        /// </summary>
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute()] EBBSpecialFields SpecialField);
        
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The name comes back as a BSTR and is converted to a managed string; FieldNumberFromName
        /// below goes in the opposite direction.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The name is sent as a BSTR; the int that comes back is produced entirely on the COM
        /// side.
        /// </summary>
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// get_StaticTableNumber, get_TableNumber and get_UserTableNumber all map one field
        /// constant to an int, but each is a separate COM call with its own result.
        /// </summary>
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Parameterised COM properties cannot be written as ordinary C# properties, so
        /// UserRequired is split into a get_ and set_ pair indexed by the field constant. The bool
        /// parameter __MIDL_0363 carries the new value.
        /// </summary>
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Same get_/set_ split as UserRequired; __MIDL_0365 carries the new flag for the field
        /// chosen by lFieldConstant.
        /// </summary>
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Same pattern again; __MIDL_0367 is the value written for the field chosen by
        /// lFieldConstant.
        /// </summary>
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Writes the display text for one field; the string is marshalled as a BSTR, so a managed
        /// null or empty string is handed to COM in that form.
        /// </summary>
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Has no PreserveSig, so a failing HRESULT from the COM object surfaces to the caller as a
        /// COMException rather than being dropped. The same holds for every other member here that
        /// lacks that attribute.
        /// </summary>
        public virtual extern void Save();
        
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// get_MinNumericValue and get_MaxNumericValue each return a plain int per field; the COM
        /// side decides what they hold for non-numeric fields.
        /// </summary>
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The only metadata getter with two inputs: the field constant and an EBBFieldProperties
        /// value naming which property of that field is asked about.
        /// </summary>
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] EBBFieldProperties eFieldProperty);
        
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// When a caller omits the argument, C# passes the declared default false.
        /// </summary>
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);
        
        public virtual extern void Validate();
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so the managed type chosen decides the VARIANT
        /// type sent; for example, passing the int 5 sends VT_I4 and passing a string sends
        /// VT_BSTR. __MIDL_0329 is that value.
        /// </summary>
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// Reads a field value back as a VARIANT converted to a managed object; callers must cast
        /// or convert it to the type they expect.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Flagged both restricted and hidden, so automation clients browsing the type library do
        /// not see it. This contrasts with the public CloseDown on the collection class, which
        /// carries its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Takes a single field constant, whereas Validate above takes no arguments.
        /// </summary>
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments and return nothing, so any transaction state lives in the COM object itself.
        /// </summary>
        public virtual extern void BeginFieldsTransaction();
        
        public virtual extern void CommitFieldsTransaction();
        
        public virtual extern void RollbackFieldsTransaction();
    }
    
    /// <summary>
    /// FCanCreate marks this coclass as creatable, so managed code can construct it with new.
    /// Implementing IEnumerable lets foreach walk the collection through the public GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("09ED1C36-A759-43B2-BC49-9319749E7C2B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CRelationships2Class : _CRelationships2, CRelationships2, IBBUICollection, IBBDataObjectCursor, IBBFieldDefer, IBBSortableDataObjectCursor, IObjectSafety, System.Collections.IEnumerable {
        
        /// <summary>
        /// The same run of restricted Missing members appears here with the same DispIds as in
        /// CRelationshipClass. DispIds only need to be unique within one interface, so the overlap
        /// does not clash.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers, so indexing the
        /// collection object resolves to this call. vIndex is sent as a VARIANT; for example, the
        /// int 1 goes as VT_I4. Which index types are accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CRelationship2 Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// oSessionContext is passed by reference with In and Out, so the COM side receives the
        /// caller's context and may hand back a different reference in the same variable.
        /// lConstituentID is marked Optional with no default value given, and lFilter defaults to
        /// tvf_Rel2_All when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int lConstituentID, [System.Runtime.InteropServices.InAttribute()] TopViewFilter_Relationship2 lFilter = DRAVOLIN.TopViewFilter_Relationship2.tvf_Rel2_All);
        
        /// <summary>
        /// Unlike the restricted CloseDown on CRelationshipClass, this one is public and has its
        /// own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. EnumeratorToEnumVariantMarshaler wraps
        /// the object's IEnumVARIANT as a managed IEnumerator, and this is the method foreach uses
        /// through IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is a method on this collection, so callers write Count(); the metadata interface
        /// on CRelationshipClass exposes Count as a property instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        public virtual extern int Count();
        
        /// <summary>
        /// A second, explicit enumerator for IBBUICollection, using the same custom marshaler. It
        /// is reached only after casting to that interface; foreach on the class type uses the
        /// public GetEnumerator.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern System.Collections.IEnumerator IBBUICollection.GetEnumerator();
        
        /// <summary>
        /// OpenCursor, CloseCursor and MoveNext take no arguments and return nothing, so cursor
        /// position and open state are held by the COM object between calls.
        /// </summary>
        public virtual extern void OpenCursor();
        
        public virtual extern void CloseCursor();
        
        public virtual extern void MoveNext();
        
        /// <summary>
        /// DeferFields takes no arguments, and RequestException below takes a single field
        /// constant.
        /// </summary>
        public virtual extern void DeferFields();
        
        public virtual extern void RequestException([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Explicit implementation, so SortOrder can be read or set only through a reference typed
        /// as IBBSortableDataObjectCursor; the value is a bbSortOrders enum member.
        /// </summary>
        extern DRAVOLIN.bbSortOrders IBBSortableDataObjectCursor.SortOrder {
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The supported and enabled option bits come back through the two ref ints, and whatever
        /// the caller stored in them beforehand is passed in as well.
        /// </summary>
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// Following the IObjectSafety contract, dwOptionsSetMask selects which option bits to
        /// change and dwEnabledOptions gives their new values; bits outside the mask are left as
        /// they were.
        /// </summary>
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
