/*
 * Wraps two COM classes for managed code. The first is a record object that exposes per-field
 * metadata, field values, rule checks, saving and field transactions. The second is a collection
 * object that counts, looks up and enumerates those records. Neither class has fields or method
 * bodies: every member is an extern call that the runtime forwards to the live COM instance, so
 * all data and every ordering rule lives on the COM side. Field-level calls on the record share
 * one integer key, which FieldNumberFromName or get_SpecialFieldNumber can supply.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// ComImport plus the Guid mean that constructing this class with new asks COM to create the
    /// object registered under that class ID. If no such class is registered, creation fails with a
    /// COMException. ClassInterfaceType.None means no extra class interface is generated, so
    /// members are reached through the listed interfaces or the public extern methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EFE45295-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGiftGLDistAccountClass : DRAVOLIN._CGiftGLDistAccount, DRAVOLIN.CGiftGLDistAccount, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBGiftGLDistAccount
    {
        /// <summary>
        /// This is an explicit interface property, so it is reachable only through an IBBMetaField
        /// reference. The public Count() method further down is a separate member. Code holding the
        /// class type gets that method and not this property, so the reference type decides which
        /// one runs.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing18 are twelve void, restricted members with consecutive DispIds
        /// from 1610743808 to 1610743819. PreserveSig with a void return means any failure code
        /// from the COM side is dropped instead of raised as an exception, so a call gives no sign
        /// of success or failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Restricted only hides the member from macro-language callers; C# can still call it. Its
        /// DispId and signature must keep matching the COM type's own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        /// <summary>
        /// This closes the run of twelve restricted members. Projects below uses a different DispId
        /// range starting at 1610809386.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from this call is thrown as an exception rather
        /// than returned. The child object comes back as an interface pointer wrapped by the
        /// runtime. Whether repeated calls return the same child or a new one is up to the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CGiftGLDistAcctProjects Projects();
        
        /// <summary>
        /// SpecialName and the get_ prefix mark this as the getter of a COM parameterized property,
        /// which C# cannot declare, so callers call the method directly with the field key. The
        /// result is a VARIANT marshaled to object: a number arrives boxed, a BSTR as string, and
        /// an empty VARIANT as null, so check the runtime type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// As with every lFieldConstant member, the managed side does no range check on the key. If
        /// the COM object rejects the key with a failing HRESULT, the caller sees an exception
        /// rather than false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The enum value is taken from the COM side without checking. A C# enum can hold integers
        /// that match no named member, so a switch over the result needs a default branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The wrapper enforces nothing with this limit. Values written through set_Fields are
        /// bounded only by whatever checking the COM object does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Takes a role from EBBSpecialFields and returns an int, the same type every
        /// lFieldConstant call takes. A caller can therefore find a field by role and pass the
        /// result straight to get_Fields or the metadata getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBSpecialFields SpecialField);
        
        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber are three distinct COM
        /// calls with the same key and return type. Nothing on the managed side ties their results
        /// together, so don't substitute one for another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaler. A null BSTR gives
        /// null, so guard before calling string methods on the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// get_Required and get_UserRequired are separate COM calls, and only the User variant has
        /// a setter here. Changing the user flag through set_UserRequired is not shown to affect
        /// this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The name is marshaled as a BSTR for the duration of the call. The returned int is meant
        /// as the key for the lFieldConstant members. A failing HRESULT, for example for a name the
        /// COM object does not accept, is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is the setter half of the UserRequired parameterized property, and __MIDL_0363 is
        /// the new value. UserRequired, UserHidden, UserLookup and DisplayText are the four
        /// metadata items with setters in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// __MIDL_0365 is the new value. The getter above reads the same flag through a separate
        /// COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// __MIDL_0367 is the new value for the field's UserLookup flag, keyed like every other
        /// field member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The managed string is marshaled to a new BSTR for this call only. Passing null sends a
        /// null BSTR, and how that is treated is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// The wrapper holds no copy of the data, so Save acts on whatever state the COM object
        /// holds, including values written through set_Fields. A failing HRESULT surfaces as an
        /// exception, leaving that state as the COM object left it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// get_UserCanEdit, get_ReadOnly and get_UserCanEditProperty are independent COM queries.
        /// Read the one that matches the check you need rather than inferring one from another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The bounds are 32-bit ints, so a field that accepts wider or fractional values cannot
        /// report its range exactly through get_MinNumericValue and get_MaxNumericValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is the only field member with a second key. The answer depends on both the field
        /// and the EBBFieldProperties value, so a true for one property says nothing about another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// get_ValidForSystem and get_ValidForObjectState take the same key but are answered
        /// separately by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This public method is the Count that code holding the class type reaches. Description
        /// and Valid below take a rule number rather than a field key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// In, Out and Optional on a ref int mean C# must pass a variable. Its current value is
        /// sent in, and the COM object may overwrite it before returning. Initialise it before the
        /// call so the incoming value is defined.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);
        
        /// <summary>
        /// The default of false is written into the caller at compile time, so omitting the
        /// argument always sends false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// The object is marshaled to a VARIANT: an int becomes VT_I4, a string VT_BSTR, and null
        /// VT_EMPTY. Whether a given type is accepted for the field is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// This returns the current value as a VARIANT in an object, with the same casting care as
        /// get_DefaultValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Hidden and restricted keep CloseDown out of type browsers and macro languages, but C#
        /// can call it. It is only a COM call, so it does not release the runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// ValidateField checks one key, while Validate above takes no arguments. Both report
        /// failure only through a failing HRESULT turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The wrapper tracks no transaction state. Any pairing between BeginFieldsTransaction and
        /// CommitFieldsTransaction or RollbackFieldsTransaction is kept by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// If an exception escapes between the begin call and this one, nothing here calls
        /// RollbackFieldsTransaction. Callers need their own try and catch to end the transaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// This is the third transaction call, separate from the commit; the wrapper adds no logic
        /// around either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
    
    /// <summary>
    /// This class is also created through COM by its Guid. Because it implements
    /// System.Collections.IEnumerable, C# foreach can walk it through GetEnumerator below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EFE45298-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGiftGLDistAccountsClass : DRAVOLIN._CGiftGLDistAccounts, DRAVOLIN.CGiftGLDistAccounts, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBUICollection, System.Collections.IEnumerable
    {
        /// <summary>
        /// Missing7 through Missing12 reuse the record class's first six DispId values. DispIds are
        /// scoped to each COM type, so the overlap causes no clash.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The count comes from the COM object on each call. The wrapper caches nothing, so the
        /// value may change after adding or removing items on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public virtual extern int Count();
        
        /// <summary>
        /// The id is passed by value and the answer comes from the COM object. A false here is not
        /// shown to differ from an unknown id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.InAttribute()] int lGiftGLDistAccountId);
        
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can index the collection
        /// directly. vIndex is marshaled to a VARIANT, an int as VT_I4 and a string as VT_BSTR.
        /// Which index kinds and which starting index the COM object accepts is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CGiftGLDistAccount Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach yields each item as object and callers cast
        /// it themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        public virtual extern void Validate();
        
        /// <summary>
        /// This explicit implementation is reached only through an IBBUICollection reference. It
        /// uses the same enumerator marshaler as the public GetEnumerator but carries no DispId of
        /// its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
}
