/*
 * Declares managed wrappers for four COM classes: a gift participant record, a gift participant
 * linker, a collection class that hands out CGiftParticipant items, and a gift prenotification
 * form. Each class is marked ComImport with a fixed Guid, so creating an instance with new makes
 * the runtime activate the COM class registered under that Guid. Every member is an extern
 * InternalCall whose call the runtime forwards to the COM object, and the wrappers declare no
 * fields, so all state lives in the COM objects. Because ClassInterfaceType.None is set, callers
 * reach members through the listed interfaces or these public virtual methods rather than a
 * generated class interface.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>CGiftParticipant Class</summary>
    [Guid("EFE4525F-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CGiftParticipantClass : _CGiftParticipant, CGiftParticipant, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed
    {
        /// <summary>
        /// Explicit implementation, reachable only through a reference typed as IBBMetaField. It is
        /// a separate member from the public Count() method further down, which is a method rather
        /// than a property and so serves an interface that declares Count that way.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// PreserveSig with a void return means a failing HRESULT from the COM side is dropped
        /// instead of being turned into an exception. FRestricted keeps the member away from
        /// scripting clients, and the DispId fixes its slot for late-bound calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020000))]
        public virtual extern void Missing7();

        /// <summary>
        /// Same pattern as Missing7: restricted, PreserveSig, void, so the caller never sees a
        /// failure from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020001))]
        public virtual extern void Missing8();

        /// <summary>
        /// Restricted, PreserveSig and void like the entries above; only its DispId differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020002))]
        public virtual extern void Missing9();

        /// <summary>
        /// Restricted slot; failures are not reported to managed code because PreserveSig is set
        /// and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020003))]
        public virtual extern void Missing10();

        /// <summary>
        /// The attribute order differs from its neighbours, but attribute order has no effect: this
        /// is the same restricted, PreserveSig, void shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020004))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();

        /// <summary>
        /// Restricted, PreserveSig, void slot; calling it yields no result and raises no exception
        /// on a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020005))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();

        /// <summary>
        /// Restricted slot with its own DispId; same shape as the entries above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020006))]
        public virtual extern void Missing13();

        /// <summary>
        /// Restricted slot; PreserveSig discards any error code because the managed signature has
        /// no return value to carry it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020007))]
        public virtual extern void Missing14();

        /// <summary>
        /// Restricted, PreserveSig, void slot with the next DispId in sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020008))]
        public virtual extern void Missing15();

        /// <summary>
        /// Same restricted, PreserveSig, void shape; only the DispId changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020009))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();

        /// <summary>
        /// Restricted slot; no managed-visible outcome beyond returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6002000a))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();

        /// <summary>
        /// Last of the restricted slots in this class; the members after it omit PreserveSig, so
        /// their failing HRESULTs surface as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6002000b))]
        public virtual extern void Missing18();

        /// <summary>
        /// Returns the field's default as a VARIANT converted to object, so the caller gets a boxed
        /// value or null and must cast it. The COM object decides whether lFieldConstant is valid;
        /// without PreserveSig, a failing HRESULT reaches the caller as an exception, commonly
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Takes the same int field selector as the other per-field accessors; the runtime converts
        /// the COM boolean result to a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Casting to an enum does not validate the value, so a number the EFormatDescriptors enum
        /// does not define arrives unchanged and should be handled by callers that switch on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Returns a 32-bit int; what it means for non-text fields is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The only accessor keyed by an enum rather than a field number; its int result has the
        /// same type as the lFieldConstant that the other accessors take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] EBBSpecialFields SpecialField);

        /// <summary>
        /// One of three table-number lookups on this class; this one, get_StaticTableNumber and
        /// get_UserTableNumber are separate COM calls and can return different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler; a null
        /// BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Read-only per-field flag; unlike UserRequired below, it has no setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Per-field flag read through the same int selector; it has no setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Takes a name marshaled as a BSTR and returns an int in the same form as lFieldConstant;
        /// a null string is passed as a null BSTR, and any error for an unknown name comes back as
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Second of the three table-number lookups; see get_TableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Getter half of an indexed property. C# has no named indexed properties, so the COM
        /// property appears as a get_ and set_ method pair taking the field selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Setter half of UserRequired; the bool is the new value for the field given by
        /// lFieldConstant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);

        /// <summary>
        /// Getter of the UserHidden indexed property, paired with set_UserHidden below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Writes the UserHidden flag for one field; the change is held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);

        /// <summary>
        /// Getter of the UserLookup indexed property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Setter of UserLookup for the selected field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);

        /// <summary>
        /// Getter of the DisplayText indexed property; the BSTR result becomes a managed string, or
        /// null for a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Setter of DisplayText; the string is marshaled as a BSTR for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Takes no arguments, so what gets saved is whatever state the COM object holds from
        /// earlier calls; a failure surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        /// <summary>
        /// Third table-number lookup; see get_TableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Per-field edit check keyed only by field; get_UserCanEditProperty below narrows the
        /// question to one field property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Per-field read-only flag; no setter is exposed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Returns a 32-bit int, so the bounds this and get_MaxNumericValue report cannot exceed
        /// the int range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Upper numeric bound for the field; see get_MinNumericValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Takes two selectors, the field and an EBBFieldProperties value, and returns one bool for
        /// that pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] EBBFieldProperties eFieldProperty);

        /// <summary>
        /// Per-field bool answered by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Per-field bool; the answer can depend on state held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Public method form of Count; the IBBMetaField property above is a different member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Indexed by a rule number rather than a field constant, so values from the field
        /// accessors should not be passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is a ref parameter marked In and Out, so the caller must pass a variable,
        /// and whatever the COM object leaves in it is copied back after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref int lInvalidField);

        /// <summary>
        /// bNonModal defaults to false when the caller omits it, so an omitted argument selects the
        /// modal form of the view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bNonModal);

        /// <summary>
        /// Returns nothing, so a failing check can reach the caller only as an exception from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Setter of the Fields indexed property; the object value is packed into a VARIANT, so it
        /// must be a type the marshaler can convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Getter of Fields; the VARIANT result arrives as a boxed value or null that the caller
        /// must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// FRestricted together with FHidden keeps this member out of scripting clients and object
        /// browsers; it can still be called from C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Validates one field chosen by lFieldConstant; as with Validate, problems surface only as
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Begins a fields transaction. The wrapper holds no state, so any pairing with
        /// CommitFieldsTransaction or RollbackFieldsTransaction is tracked by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        /// <summary>
        /// Commit half of the fields transaction calls; its effect depends on the COM object's
        /// state from BeginFieldsTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        /// <summary>
        /// Rollback half of the fields transaction calls; any failure surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>CGiftParticipantLinker Class</summary>
    [Guid("EFE45264-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CGiftParticipantLinkerClass : _CGiftParticipantLinker, CGiftParticipantLinker, IBBUIConfirmed
    {
        /// <summary>
        /// Restricted, PreserveSig, void slot: a failing HRESULT is discarded, and scripting
        /// clients cannot see it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020000))]
        public virtual extern void Missing7();

        /// <summary>
        /// Same restricted shape with the next DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020001))]
        public virtual extern void Missing8();

        /// <summary>
        /// Last restricted slot in this class; the members after it throw on failing HRESULTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020002))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        /// <summary>
        /// Takes an int participant id and returns nothing; whether the id is accepted is decided
        /// by the COM object, which reports a refusal as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030006))]
        public virtual extern void LinkAsOtherDonation([System.Runtime.InteropServices.In()] int lParticipantID);

        /// <summary>
        /// Same signature as LinkAsOtherDonation, with a different DispId, so late-bound callers
        /// reach a distinct operation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030007))]
        public virtual extern void LinkAsSponsoringPledge([System.Runtime.InteropServices.In()] int lParticipantID);

        /// <summary>
        /// Takes no id, unlike the two link calls above, so it acts only on state the COM object
        /// already holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030008))]
        public virtual extern void LinkAsRegistrationFees();

        /// <summary>
        /// Takes no arguments; the link it acts on is determined by the COM object's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030009))]
        public virtual extern void BreakLink();

        /// <summary>
        /// Void validation call; a failure is reported only through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000c))]
        public virtual extern void Validate();

        /// <summary>
        /// Returns the COM object's answer as a managed bool; IsLinked has no arguments, so it
        /// reads only state built up by earlier calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000f))]
        public virtual extern bool IsLinked();

        /// <summary>
        /// Begins a transaction on the linker; the wrapper keeps nothing, so the COM object tracks
        /// whether one is open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030010))]
        public virtual extern void BeginTransaction();

        /// <summary>
        /// Commit counterpart of BeginTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030011))]
        public virtual extern void CommitTransaction();

        /// <summary>
        /// Rollback counterpart of BeginTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030012))]
        public virtual extern void RollbackTransaction();
    }

    /// <summary>CGiftParticipantRegFees Class</summary>
    [Guid("EFE45262-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CGiftParticipantRegFeesClass : _CGiftParticipantRegFees, CGiftParticipantRegFees, IBBUIConfirmed, IBBUICollection, IEnumerable
    {
        /// <summary>
        /// Restricted, PreserveSig, void slot; failures are silently dropped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020000))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        /// <summary>
        /// Same restricted shape with the next DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020001))]
        public virtual extern void Missing8();

        /// <summary>
        /// Restricted, PreserveSig, void slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020002))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();

        /// <summary>
        /// Restricted slot; no managed-visible outcome beyond returning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020003))]
        public virtual extern void Missing10();

        /// <summary>
        /// Restricted, PreserveSig, void slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020004))]
        public virtual extern void Missing11();

        /// <summary>
        /// Last restricted slot in this class; later members throw on failing HRESULTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020005))]
        public virtual extern void Missing12();

        /// <summary>
        /// Returns the new item as a CGiftParticipant interface pointer wrapped in a runtime
        /// callable wrapper, so the caller works with the same COM object the collection holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030007))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CGiftParticipant Add();

        /// <summary>
        /// Returns the item count as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030008))]
        public virtual extern int Count();

        /// <summary>
        /// Takes an int id and returns a bool, so callers can check membership without enumerating.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000b))]
        public virtual extern bool IsMember([System.Runtime.InteropServices.In()] int lGiftParticipantId);

        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex is packed into a VARIANT, so an int or a string can be passed, and
        /// which kinds are accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CGiftParticipant Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach work on this class through
        /// IEnumerable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Void validation over the collection; problems surface only as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000d))]
        public virtual extern void Validate();

        /// <summary>
        /// Like Item, the argument travels as a VARIANT, so it can be an item object or a key
        /// value; which forms are accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6003000e))]
        public virtual extern void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vGiftParticipantOrKey);

        /// <summary>
        /// Explicit implementation used only through an IBBUICollection reference; it marshals the
        /// enumerator the same way as the public GetEnumerator, while foreach on the class itself
        /// binds to the public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }

    /// <summary>CGiftPrenotificationForm Class</summary>
    [Guid("8396E926-4D15-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CGiftPrenotificationFormClass : _CGiftPrenotificationForm, CGiftPrenotificationForm, IObjectSafety
    {
        /// <summary>
        /// Restricted, PreserveSig, void slot; failures are discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020000))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();

        /// <summary>
        /// Same restricted shape with the next DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020001))]
        public virtual extern void Missing8();

        /// <summary>
        /// Last restricted slot in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60020002))]
        public virtual extern void Missing9();

        /// <summary>
        /// Shares its DispId with set_GiftObject because COM property accessors share one id and
        /// are told apart by the invoke kind. The result is an IBBDataObject interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x68030000))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_GiftObject();

        /// <summary>
        /// The argument is ref and marked In and Out, so the caller must pass a variable, and the
        /// COM object may leave a different reference in it after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x68030000))]
        public virtual extern void set_GiftObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBBDataObject __MIDL_3985);

        /// <summary>
        /// Void, with no arguments; failures reach the caller as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030001))]
        public virtual extern void CloseDown();

        /// <summary>
        /// Hands the form an IBBSessionContext interface pointer, which is passed across without
        /// copying the object behind it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030002))]
        public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// bModal and bViewOnly default to false when omitted. oFormToCenterOn is a ref object
        /// marshaled as IDispatch, so it must be null or a COM-visible object, and the value left
        /// in it is copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60030003))]
        public virtual extern void ShowForm(
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bModal, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, 
                    [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(false)] bool bViewOnly);

        /// <summary>
        /// IObjectSafety query: the host passes an interface id and two option values by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions(
                    [System.Runtime.InteropServices.In()] int riid, 
                    [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, 
                    [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);

        /// <summary>
        /// IObjectSafety setter: dwOptionsSetMask chooses which option bits to change and
        /// dwEnabledOptions gives their new values for the interface riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
    }
}
