/*
 * Declares two COM-imported classes whose members are all extern with no managed body, so the
 * runtime forwards each call to the registered server and every piece of state lives in that
 * server object. For CParticipantMenuItemClass, a caller first turns a field name or special-field
 * enum into an int field constant with FieldNumberFromName or get_SpecialFieldNumber. It then
 * passes that constant to get_Fields, set_Fields and the per-field metadata getters and setters.
 * Edits can be grouped between BeginFieldsTransaction and CommitFieldsTransaction or
 * RollbackFieldsTransaction, checked through Validate, ValidateField and the rule members, and
 * persisted with Save. CParticipantMenuItemsClass is the collection: Add, Item, GetEnumerator and
 * Remove work on its entries, and a separate Begin/Commit/Rollback trio covers changes to the
 * collection itself.
 */
namespace DRAVOLIN {
    
    
    /// <summary>
    /// A COM-imported class: the runtime creates the object through the CLSID in the Guid attribute
    /// and routes every call to the registered server. That CLSID must match the registered class
    /// or activation fails. With ClassInterfaceType.None, callers reach the members only through
    /// the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("911C2C2A-BF8E-11D2-BD4B-00E02907E1E5")]
    public class CParticipantMenuItemClass : DRAVOLIN._CParticipantMenuItem, DRAVOLIN.CParticipantMenuItem, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBUIConfirmed, DRAVOLIN.IBBDataObject {
        /// <summary>
        /// Explicit read-only property of IBBMetaField, reachable only through an IBBMetaField
        /// reference. It is a property, while the public Count() further down is a method serving
        /// IBBSpecificRule, so obj.Count() on a class variable never reaches this member. Cast
        /// first, as ((IBBMetaField)obj).Count, to read it.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// These Missing slots only hold vtable positions. The order and count of every member here
        /// must match the COM interface layout, and the DispIds rise by one per slot. Removing or
        /// reordering a slot shifts every later method onto the wrong native entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743808)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Each slot's DispId is 1610743808 plus (N minus 7) for MissingN. For Missing8 that is
        /// 1610743808 + 1 = 1610743809, as declared here. Any new slot has to keep this arithmetic
        /// and its position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743809)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// TypeLibFunc value 1 is the same flag the packages class spells as
        /// TypeLibFuncFlags.FRestricted. Writing the numeric form or the named form produces the
        /// same attribute, so either may be used when editing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743810)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// PreserveSig on these slots means the runtime does not turn a failing HRESULT into an
        /// exception. The members after Missing24 lack PreserveSig and behave differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743811)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing10();
        
        /// <summary>
        /// MethodCodeType.Runtime together with InternalCall marks the body as supplied by the
        /// runtime. There is no managed implementation to edit, and adding a body to any extern
        /// member here would no longer compile as an import.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743812)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing11();
        
        /// <summary>
        /// This item class declares eighteen slots, Missing7 through Missing24. The collection
        /// class below stops at Missing15, nine slots. A slot list copied from one class into the
        /// other would misalign every later member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743813)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743814)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing13();
        
        /// <summary>
        /// Missing14 sits at DispId 1610743815, seven above Missing7, which matches its seven-step
        /// distance in the sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743815)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743816)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing15();
        
        /// <summary>
        /// Missing16 is at 1610743817. A gap or duplicate anywhere in this run of ids would break
        /// the rise-by-one pattern that the later slots rely on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743817)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743818)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing17();
        
        /// <summary>
        /// Missing18, DispId 1610743819, is eleven places after Missing7 and therefore eleven above
        /// 1610743808.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743819)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing18();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743820)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing19();
        
        /// <summary>
        /// Missing20 is at 1610743821. Like its neighbours it takes no arguments and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743821)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing20();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743822)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing21();
        
        /// <summary>
        /// Missing22 is at 1610743823, two below Missing24's 1610743825, the highest slot id in
        /// this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743823)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing22();
        
        /// <summary>
        /// This is the last placeholder slot. The first real member of this interface follows, at a
        /// new DispId range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743824)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing23();
        
        /// <summary>
        /// Missing24 carries 1610743825, which is 1610743808 + 17 and covers the eighteen slots
        /// Missing7 to Missing24. The first real member, Validate, starts a different range at
        /// 1610809400.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743825)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing24();
        
        /// <summary>
        /// Members without PreserveSig have a failing HRESULT turned into a COMException. Callers
        /// should expect exceptions from the server rather than error codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809400)))]
        public virtual extern void Validate();
        
        /// <summary>
        /// The return is marshalled as a VARIANT, so the managed type depends on the field. Callers
        /// must cast or convert the returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Like every per-field getter here, it takes a constant obtained from FieldNumberFromName
        /// or get_SpecialFieldNumber. If the server rejects an unknown constant with a failing
        /// HRESULT, the call throws instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The EFormatDescriptors result is marshalled as its underlying integer. A value the
        /// server sends that is not a declared member of the enum still arrives, cast to the enum
        /// type, so a switch over it needs a default branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Like the other per-field metadata getters in this class, it has no DispId attribute
        /// here, unlike Validate and the slots above. The length comes back as a 32-bit int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Maps a special-field enum value to this object's field constant. That constant is then
        /// used as lFieldConstant in the other field calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute()] EBBSpecialFields SpecialField);
        
        /// <summary>
        /// This getter, get_StaticTableNumber and get_UserTableNumber are three separate server
        /// calls keyed by the same constant. Nothing here ties their results together, so one
        /// cannot stand in for another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The name is returned as a BSTR. A null BSTR from the server marshals to a null string,
        /// so a caller should check for null before using the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Read-only here, with no matching setter. The user-level flag is the separate
        /// get_UserRequired and set_UserRequired pair below, so changing that flag does not change
        /// the call that reads this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Per-field bool with no setter in this class. It is read from the server each time, and
        /// its value is not cached on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Name-to-constant lookup for the field calls that take lFieldConstant. The string is
        /// passed as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Takes the same field constant as get_TableNumber but is a distinct call. Its result may
        /// differ from that of get_TableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Each call asks the server afresh. A read right after set_UserRequired on the same
        /// constant reflects whatever the server stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Paired setter of get_UserRequired for the same field constant. The setter/getter pairs
        /// that follow follow the same pattern for hidden, lookup and display text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        
        /// <summary>
        /// Getter of the hidden setting. Its setter follows, with the new value passed in
        /// __MIDL_0365.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The second argument is the new hidden value. Failure comes back as an exception, because
        /// this member is not PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        
        /// <summary>
        /// The lookup setting is read per field constant, like the other user settings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// __MIDL_0367 carries the new lookup value. Call it with a constant that this object
        /// recognises.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        
        /// <summary>
        /// The text comes back as a BSTR. A null BSTR arrives as a null string rather than an empty
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The string goes out as a BSTR, and a null managed string marshals as a null BSTR. An
        /// empty string is not the same value on the server side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Persists the object through the COM server. Any validation failure reported by the
        /// server surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        /// <summary>
        /// The third table-number getter, distinct from get_TableNumber and get_StaticTableNumber.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The editability of the whole field. get_UserCanEditProperty narrows the question to a
        /// single property of the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// A separate call from get_UserCanEdit, so a caller deciding whether to write a field may
        /// need to consult both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The bound is returned as a 32-bit int, like get_MaxNumericValue. Both are read per field
        /// constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Pairs with get_MinNumericValue. The code gives no rule on whether a value equal to
        /// either bound is accepted by set_Fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Asks about one property of one field, chosen by the EBBFieldProperties value, rather
        /// than the field as a whole.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// Returns a bool rather than throwing. ValidateField, which is void and not PreserveSig,
        /// reports a failure only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Same shape as get_ValidForSystem, queried per field constant. The server decides the
        /// answer from the object's current state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Count and Description here implement IBBSpecificRule. The same-named IBBDeletionRule
        /// members are implemented explicitly further down, because the two interfaces' signatures
        /// collide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// lRuleNumber selects a rule from the same set that Count() sizes and Valid checks. The
        /// numbering base is decided by the server, so iterate using the numbers it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is optional and in/out. When a rule fails, the server can report through
        /// it which field caused the failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);
        
        /// <summary>
        /// Explicit implementation, reachable only through an IBBDeletionRule reference. A plain
        /// call to Count on the class hits the specific-rule version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern int DRAVOLIN.IBBDeletionRule.Count();
        
        /// <summary>
        /// Reach it with ((IBBDeletionRule)obj).Description(n). Calling Description on a class
        /// variable resolves to the specific-rule version above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// The single-argument overload belongs to the deletion rules. It differs from the
        /// specific-rule Valid only by lacking the invalid-field output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// bNonModal defaults to false, so by default the call shows the view modally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);
        
        /// <summary>
        /// Explicit IBBDataObject.Validate. The public Validate above serves the other interface
        /// that declares it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// The value is marshalled as a VARIANT, so any type the field accepts can be passed. The
        /// server decides whether it fits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// The VARIANT result unboxes to a managed object. An empty VARIANT arrives as null and a
        /// VT_NULL as DBNull.Value, so callers should test for both before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Flag 65 is FRestricted with FHidden, keeping the call out of late-bound and browsing
        /// views. It is still callable from here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(65)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Void and not PreserveSig, so a field that fails validation shows up as a thrown
        /// exception, not a return value. Use get_ValidForSystem or get_ValidForObjectState for a
        /// bool answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// Field changes between Begin and Commit can be undone with RollbackFieldsTransaction.
        /// Each Begin should end in exactly one Commit or Rollback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Ends a transaction opened by BeginFieldsTransaction, keeping the field changes made
        /// since it was opened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// A caller that wants edits undone on error calls this from its catch path after
        /// BeginFieldsTransaction, then rethrows. Without it, a failed set_Fields leaves the
        /// earlier edits in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }
    
    /// <summary>
    ///  Collection of Menu Items interface
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("911C2C2F-BF8E-11D2-BD4B-00E02907E1E5")]
    public class CParticipantMenuItemsClass : DRAVOLIN._CParticipantMenuItems, DRAVOLIN.CParticipantMenuItems, DRAVOLIN.IBBUICollection, DRAVOLIN.IBBUIConfirmed, System.Collections.IEnumerable {
        
        /// <summary>
        /// The same placeholder layout as the item class. These slots must stay in place, in order,
        /// for Add and later members to reach the right native entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743808)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Missing8 of the collection carries 1610743809, the same id as Missing8 of the item
        /// class. The ids of matching slot names line up across both classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743809)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing8();
        
        /// <summary>
        /// The formula 1610743808 + (N - 7) holds here too. For Missing9 it gives 1610743810.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743810)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Flag value 1 is FRestricted, and PreserveSig keeps a failing HRESULT from being raised
        /// as an exception, as in the item class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743811)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing10();
        
        /// <summary>
        /// Missing11, at 1610743812, is the fifth of nine slots in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743812)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing11();
        
        /// <summary>
        /// Missing12 ends the slot run of CPackagesClass, yet this class continues to Missing15.
        /// The two collections have different layouts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743813)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Missing13, DispId 1610743814.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743814)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing13();
        
        /// <summary>
        /// Missing14, DispId 1610743815, is one below the final slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743815)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing14();
        
        /// <summary>
        /// Missing15, at 1610743816, is the last slot here. Add follows at 1610809352.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743816)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing15();
        
        /// <summary>
        /// The new item comes back as an interface. It belongs to this collection once added, but
        /// must still be filled and saved through its own members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809352)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CParticipantMenuItem Add();
        
        /// <summary>
        /// Count here is 1610809353, while in CPackagesClass that id belongs to Add and Count is
        /// 1610809354. DispIds from one collection cannot be reused in another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809353)))]
        public virtual extern int Count();
        
        /// <summary>
        /// The membership test takes an integer ID, not an item object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809355)))]
        public virtual extern bool IsMember([System.Runtime.InteropServices.InAttribute()] int lPriceID);
        
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers can index the collection
        /// directly. vIndex is a VARIANT, so what it accepts is decided by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(0)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.CParticipantMenuItem Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach work. Flag 64 hides it from
        /// browsing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(-4)))]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes either an item object or a key, as a VARIANT. The server resolves which one it was
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809360)))]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vObjectOrKey);
        
        /// <summary>
        /// Collection changes between Begin and Commit can be undone with
        /// RollbackCollectionTransaction. Each Begin should end in exactly one Commit or Rollback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809363)))]
        public virtual extern void BeginCollectionTransaction();
        
        /// <summary>
        /// Keeps the collection changes made since BeginCollectionTransaction. It is separate from
        /// the field transaction methods on each item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809364)))]
        public virtual extern void CommitCollectionTransaction();
        
        /// <summary>
        /// Undoes collection changes made since BeginCollectionTransaction. Changes made through an
        /// item's own field calls fall under that item's field transaction instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809365)))]
        public virtual extern void RollbackCollectionTransaction();
        
        /// <summary>
        /// Explicit IBBUICollection enumerator. It uses the same marshaler as the public
        /// GetEnumerator, so both yield the same kind of IEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(64)))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        extern System.Collections.IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
    }
}
