/*
 * Every member in these classes is declared extern with InternalCall and Runtime code type and has
 * no managed body, so the CLR forwards each call to the COM object behind the wrapper. Unless a
 * member carries PreserveSig, a failing HRESULT from that object is raised as a COMException, and
 * the declared return value is the one the COM method hands back through its return slot.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// Because of ComImport, creating this class with new asks COM for the class registered under
    /// the Guid string, so that string decides which native component is created.
    /// ClassInterfaceType.None means the runtime builds no class interface of its own, and callers
    /// reach the object only through the seven interfaces listed. Each public extern member
    /// implicitly implements the member with the same name and signature on one of those
    /// interfaces, so renaming a member or changing a parameter type, ref-ness or marshaling breaks
    /// that match.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F2B12D58-CCBD-4970-8ACE-3D4D9414739C")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGivingHierarchyClass : _CGivingHierarchy, CGivingHierarchy, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed
    {
        /// <summary>
        /// This Count is a property and is implemented explicitly, because the class also has a
        /// public Count() method and C# allows no property and method of the same name as members
        /// of one class. It can be read only through an IBBMetaField reference, for example
        /// ((IBBMetaField)gh).Count.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// TypeLibFuncFlags value 1 is FRestricted, which keeps this member away from scripting and
        /// macro callers. PreserveSig on a void method means the COM return is not turned into an
        /// exception, so a failure inside the call gives the caller no signal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010000))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing7();
        
        /// <summary>
        /// The same restricted, PreserveSig shape as Missing7, with its dispatch ID one above
        /// Missing7's, so an exception can never report a failure here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010001))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Its dispatch ID is the next in the run that began at Missing7. Keeping that ID unchanged
        /// keeps late-bound callers that invoke by ID pointed at the same COM member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010002))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Restricted and PreserveSig like the members before it, so it takes no arguments, returns
        /// nothing and raises no COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010003))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing10();
        
        /// <summary>
        /// The sequence continues. Each Missing member here must keep the exact name the
        /// implemented interface uses, or the class stops satisfying that interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010004))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing11();
        
        /// <summary>
        /// Restricted void call with PreserveSig, and its dispatch ID follows Missing11's without a
        /// gap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010005))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The same shape again. A caller that needs to know whether this call succeeded cannot
        /// find out from the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010006))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing13();
        
        /// <summary>
        /// The dispatch ID continues the consecutive run, and the restricted flag keeps the member
        /// hidden from late-bound scripting use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010007))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing14();
        
        /// <summary>
        /// Restricted, void and PreserveSig, so an HRESULT from the COM side is dropped rather than
        /// thrown.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010008))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing15();
        
        /// <summary>
        /// The next ID in the sequence. Any change to the attribute set here must match the member
        /// it implements on the interface side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010009))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing16();
        
        /// <summary>
        /// Restricted with PreserveSig. Its dispatch ID is the tenth in the run that started with
        /// Missing7.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6001000a))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing17();
        
        /// <summary>
        /// The same declaration pattern, with the dispatch ID following Missing17's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6001000b))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing18();
        
        /// <summary>
        /// Restricted void member. No exception can come from it because PreserveSig turns off
        /// HRESULT translation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6001000c))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing19();
        
        /// <summary>
        /// The consecutive dispatch IDs continue here, and the member keeps the restricted flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6001000d))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing20();
        
        /// <summary>
        /// The same restricted, PreserveSig shape as the rest of the run.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6001000e))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing21();
        
        /// <summary>
        /// The run goes on, and its name must stay in step with the interface it implements.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x6001000f))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing22();
        
        /// <summary>
        /// Restricted void member whose failure is never turned into a managed exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010010))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing23();
        
        /// <summary>
        /// The last member of the consecutive run that started at Missing7. Its dispatch ID is the
        /// highest before the jump to CopyFrom's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010011))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing24();
        
        /// <summary>
        /// The source hierarchy is passed in only, as a COM interface pointer, so the callee
        /// receives no way to hand back a replaced reference. bCopyChildren is a C# bool, which COM
        /// interop marshals as a VARIANT_BOOL by default. A failed copy arrives as a COMException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x600100D0))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CopyFrom([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] CGivingHierarchy oCopyFromGivingHierarchy, [global::System.Runtime.InteropServices.InAttribute()] bool bCopyChildren);
        
        /// <summary>
        /// Without PreserveSig, the bool the caller sees is the value the COM method returns
        /// through its retval slot. An error HRESULT throws before any value is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x600100D1))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool UserRestrictedByFunds();
        
        /// <summary>
        /// The result is marshaled from a VARIANT, so its runtime type depends on what the COM side
        /// puts in it, and callers must check it before casting. Because oGH is In/Out by ref, the
        /// callee may replace the reference, and the caller should use the variable's value after
        /// the call, not a copy taken before it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x600100D3))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object CanAddAsChild([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref CGivingHierarchy oGH);
        
        /// <summary>
        /// Optional with DefaultParameterValue(false), so a C# caller that leaves out bNonModal
        /// passes false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bNonModal);

        /// <summary>
        /// Returns nothing. When the COM side reports a failure through its HRESULT, it reaches the
        /// caller as a COMException and not as a return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Validate();

        /// <summary>
        /// SpecialName marks this as the setter half of a Fields property indexed by an int field
        /// constant. The value travels as a VARIANT, so any type the VARIANT marshaler accepts can
        /// be passed and the COM side decides how to read it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Fields(
                    [global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// The getter partner of set_Fields. The VARIANT result comes back as object: an empty
        /// VARIANT maps to null and a VARIANT null maps to DBNull.Value, so callers that read
        /// optional fields need to handle both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// TypeLibFuncFlags 65 is FRestricted plus FHidden, so this CloseDown is both restricted
        /// and hidden from type-library browsers, unlike the other members of this class.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(65)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Takes only the field constant, so the value it checks is the one already held by the COM
        /// object, not one passed in. A problem is reported by a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// handle or token, so any state they share lives inside the COM object and not in this
        /// wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();

        /// <summary>
        /// Takes no arguments. Its result is visible to the caller only as the absence or presence
        /// of a COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();

        /// <summary>
        /// Like the other two transaction calls it passes nothing, so it acts on whatever state the
        /// COM object holds at that moment.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// The default comes back as a VARIANT in the same way get_Fields returns its value, so the
        /// same null and DBNull handling applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// One of a group of read-only metadata getters keyed by the same int field constant. The
        /// bool crosses as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The enum crosses the COM boundary as its underlying integer, so a value the COM side
        /// sends that has no named member in EFormatDescriptors still arrives as that number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Returns a 32-bit int. Its meaning for fields that are not text depends entirely on the
        /// COM implementation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours this getter is keyed by an EBBSpecialFields value rather than a
        /// field constant. It returns an int of the same type as the lFieldConstant parameters,
        /// which is what lets its result be passed into those getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBSpecialFields SpecialField);

        /// <summary>
        /// Keyed by the field constant and returns a 32-bit int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The result is marshaled from a BSTR, and a null BSTR becomes a null string, so callers
        /// should not assume a non-null name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// A bool metadata getter keyed by the field constant, sitting alongside get_UserRequired,
        /// which has a matching setter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Read-only bool keyed by the field constant. The class has no setter for it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Maps a name back to the int used by the other accessors. sName is marshaled as a BSTR,
        /// and a null C# string becomes a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        /// <summary>
        /// Another int getter keyed by the field constant. It sits alongside get_TableNumber and
        /// get_UserTableNumber, each of which is a separate COM call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The getter half of the UserRequired pair. It takes the same field constant that the
        /// matching setter takes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The setter takes the field constant first and then the bool value, so a call such as
        /// set_UserRequired(5, true) changes only the entry for field 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);

        /// <summary>
        /// The getter half of the UserHidden pair, keyed the same way as UserRequired.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Writes the UserHidden bool for one field constant. The parameter name is kept as
        /// declared so that it matches the interface member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);

        /// <summary>
        /// The getter half of the UserLookup pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Writes the UserLookup bool for the given field constant. Like the other setters it
        /// returns nothing, and errors arrive as COMException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);

        /// <summary>
        /// Returns a BSTR-marshaled string, so it may be null just as get_Name may.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The value is marshaled to a BSTR before the call, and the field constant selects which
        /// entry the COM object updates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Takes no arguments, so what gets saved is whatever state the COM object holds at the
        /// moment of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save();

        /// <summary>
        /// An int getter keyed by the field constant, separate from get_TableNumber and
        /// get_StaticTableNumber.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Bool keyed by the field constant. Together with get_ReadOnly it makes two separate COM
        /// round trips for any caller that checks both.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Read-only bool getter keyed by the field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Both numeric bounds are 32-bit ints, so any range they describe fits within
        /// Int32.MinValue to Int32.MaxValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The upper-bound partner of get_MinNumericValue, keyed by the same field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Keyed by two values, a field constant and an EBBFieldProperties member, so each
        /// combination of field and property is a separate query.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [global::System.Runtime.InteropServices.InAttribute()] DRAVOLIN.EBBFieldProperties eFieldProperty);

        /// <summary>
        /// Bool getter keyed by the field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// Bool getter keyed by the field constant, next to get_ValidForSystem.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This public Count() takes no arguments. It is different from the explicit
        /// IBBMetaField.Count property and from the explicit IBBDeletionRule.Count() method, and
        /// which one runs depends on the reference type the caller uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Count();

        /// <summary>
        /// Returns a BSTR-marshaled description for a rule number. It is public, while the
        /// IBBDeletionRule version is reachable only through that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an optional In/Out int passed by ref, so the COM side can write a field
        /// number back into the caller's variable. The bool result is the rule outcome, and the
        /// written field number is meaningful only if the callee sets it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);

        /// <summary>
        /// Implemented explicitly because the class already has a public Count() with the same
        /// signature. Only callers holding an IBBDeletionRule reach this one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        
        /// <summary>
        /// Explicit for the same reason as IBBDeletionRule.Count: the public Description(int)
        /// already has this exact signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// This overload of Valid differs from the two-argument Valid only by lacking the ref
        /// parameter, which is enough for C# to tell the two apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
    }

    /// <summary>
    /// ComImport with TypeLibType value 2, which is FCanCreate, so the type library marks this
    /// class as creatable and new creates the COM class registered under the Guid string. It
    /// declares only three members and implements two interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("64A4057B-F684-40B0-9C7D-BE0C3387D70D")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class CGivingScoreOverrideFormClass : _CGivingScoreOverrideForm, CGivingScoreOverrideForm
    {
        
        /// <summary>
        /// The session context is passed by ref as In/Out, so the COM side may replace the caller's
        /// reference. This differs from CGoalSumFormClass, whose public Init has one by-value
        /// overload and one by-ref overload.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010702))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);

        /// <summary>
        /// Takes nothing and returns nothing. Its dispatch ID sits between those of Init and
        /// ShowForm.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010703))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseDown();

        /// <summary>
        /// oFormToCenterOn is marshaled as an IDispatch pointer and is optional, In/Out and by ref,
        /// so the callee may write a different object back into the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010704))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
    
    /// <summary>
    /// Besides its own interfaces and IBBUIForm, this class implements IObjectSafety, the COM
    /// interface through which a host queries and sets an object's safety options. Because of
    /// ComImport, creating it with new asks COM for the class registered under the Guid string.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("2AC4A531-BC07-11D4-A6DA-00C04F231007")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGoalSumFormClass : _CGoalSumForm, CGoalSumForm, IBBUIForm, IObjectSafety
    {
        
        /// <summary>
        /// TypeLibFuncFlags 1 makes this restricted, and PreserveSig on a void return means a
        /// failure here never becomes a COMException. Its dispatch ID matches Missing7's in
        /// CGivingHierarchyClass, which is allowed because dispatch IDs are scoped to each
        /// interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010000))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing7();
        
        /// <summary>
        /// The same restricted, PreserveSig shape, with the next dispatch ID in this class's run.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010001))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing8();
        
        /// <summary>
        /// Continues the consecutive run. Its name must match the interface member it implements.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010002))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Restricted void member whose HRESULT is not translated into an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010003))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing10();
        
        /// <summary>
        /// The fifth member of this class's consecutive run.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010004))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing11();
        
        /// <summary>
        /// The last member of the run. After it the dispatch IDs jump to CloseDown's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010005))]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(((global::System.Runtime.InteropServices.TypeLibFuncFlags)(1)))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The public CloseDown. IBBUIForm.CloseDown is implemented separately and explicitly, so
        /// which one runs depends on whether the caller holds the class or an IBBUIForm reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010701))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Takes the session context by value, so the callee cannot replace the caller's reference.
        /// C# allows this overload next to the by-ref Init because ref-ness alone is enough to tell
        /// them apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010702))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] DRAVOLIN.IBBSessionContext oSC);
        
        /// <summary>
        /// Both bModal and oFormToCenterOn are In/Out by ref, so the callee can write back to them.
        /// bDoNotCloseDataObject defaults to true when omitted, whereas in the four-argument
        /// ShowForm overload that same parameter carries no declared default.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(unchecked((int)0x60010703))]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool bModal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool bDoNotCloseDataObject);

        /// <summary>
        /// SpecialName makes this the getter half of a DataObject property, and the result is
        /// marshaled as an IBBDataObject interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IBBDataObject get_DataObject();
        
        /// <summary>
        /// The setter takes the data object by ref as In/Out, so after the call the caller's
        /// variable may refer to a different object than the one passed in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DataObject([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBDataObject __MIDL_0509);

        /// <summary>
        /// This explicit CloseDown serves callers that hold an IBBUIForm reference. It is separate
        /// from the public CloseDown, which carries its own dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBUIForm.CloseDown();

        /// <summary>
        /// The by-ref overload of Init. The callee may hand back a different session context
        /// through oSC.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC);

        /// <summary>
        /// In this overload bModal is by value and defaults to false. bDoNotCloseDataObject is
        /// optional with no declared default, so a C# caller that omits it passes false rather than
        /// the true used by the three-argument overload. It also takes an IBBMoveServer by ref,
        /// which the callee may replace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowForm([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bModal, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] bool bDoNotCloseDataObject, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer oMoveServer);

        /// <summary>
        /// Returns a bool from the COM side. oFormToCenterOn follows the same optional, By-ref
        /// IDispatch pattern as ShowForm.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool ShowFormOKCancel([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// Same signature shape as ShowFormOKCancel: an optional, by-ref IDispatch to center on,
        /// and a bool result that the COM side supplies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool ShowFormDeleteOnly([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn);

        /// <summary>
        /// One half of IObjectSafety. The two ref ints are the locations the COM side fills with
        /// the supported and the currently enabled option bits for the interface named by riid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([global::System.Runtime.InteropServices.InAttribute()] int riid, [global::System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [global::System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);

        /// <summary>
        /// Under the IObjectSafety contract, only bits set in dwOptionsSetMask change, each taking
        /// its value from dwEnabledOptions. For example, a mask with bits 0 and 1 set and enabled
        /// options with only bit 0 set turns bit 0 on, turns bit 1 off and leaves every other bit
        /// as it was.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([global::System.Runtime.InteropServices.InAttribute()] int riid, [global::System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [global::System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
    }
}
