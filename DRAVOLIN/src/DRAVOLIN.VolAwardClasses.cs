/*
 * Declares two COM-imported classes whose members have no managed bodies: every member is extern,
 * so the runtime forwards each call to a COM object created from the class's Guid. The first class
 * exposes one CVolAward object keyed by integer field constants. Its get_ and set_ accessors carry
 * values as VARIANTs, its metadata accessors describe a single field, and its rule and permission
 * methods report whether the object may be saved or deleted. The second class is a collection
 * whose Add, Item and enumerator hand back CVolAward interface references, which ties the two
 * together.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    
    
    /// <summary>
    /// The Guid is the CLSID, so `new CVolAwardClass()` makes the CLR create that COM object and
    /// wrap it in a runtime callable wrapper. ComImport means the class has no managed
    /// implementation. ClassInterfaceType.None means no class interface is generated, so COM sees
    /// the object only through the interfaces listed after the colon. The wrapper holds its COM
    /// reference until it is garbage-collected or released with Marshal.ReleaseComObject. Because
    /// the class implements every listed interface, each extern member's signature must stay
    /// identical to the interface member it satisfies, or the class will not compile.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("196DC9C9-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CVolAwardClass : _CVolAward, CVolAward, IBBSpecificRule, IBBDeletionRule, IBBDataObject, IBBPermissionInfo, IBBMetaField {
        /// <summary>
        /// An explicit implementation, reachable only through an IBBMetaField reference. Calling
        /// Count on a CVolAwardClass variable binds instead to the public Count() method declared
        /// below, which is a method, not a property, and can belong to a different interface.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// This is the first of fifteen slots, Missing7 through Missing21, with DispIds running
        /// contiguously from 0x60010000 to 0x6001000E. PreserveSig with a void return means the
        /// HRESULT from the COM slot is neither checked nor turned into an exception, so a failing
        /// call here gives the caller no signal at all. TypeLibFunc value 1 is
        /// TypeLibFuncFlags.FRestricted, which keeps these members out of reach of late-bound
        /// scripting clients.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010000)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Same pattern as Missing7: the DispId is one higher and the HRESULT is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010001)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010002)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010003)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010004)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010005)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010006)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010007)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010008)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing15();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010009)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x6001000A)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing17();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x6001000B)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing18();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x6001000C)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing19();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x6001000D)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing20();
        
        /// <summary>
        /// This is the last of the contiguous restricted run (0x6001000E). The members after it
        /// switch to a different DispId range and to normal HRESULT checking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x6001000E)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing21();
        
        /// <summary>
        /// Both reference parameters are in/out. The caller passes variables that the COM object
        /// may overwrite: the reason is marshaled as a 32-bit integer holding a bbCantSaveReasons
        /// value, and the message as a BSTR. Because PreserveSig is absent, a failing HRESULT
        /// surfaces as a COMException, and the bool is the method's real result. This public
        /// version is the one reached from a class-typed variable. Calls through IBBPermissionInfo
        /// go to the explicit implementation further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60020043)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Public Count(), as a method. Callers holding an IBBDeletionRule reference reach the
        /// explicit IBBDeletionRule.Count below, and IBBMetaField callers reach the Count property
        /// above. The three can be answered by different code in the COM object, so a maintainer
        /// should not assume they return the same number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        /// <summary>
        /// The rule number crosses as a 32-bit integer and the BSTR result becomes a managed
        /// string. Which numbers are accepted is decided inside the COM object. A failing HRESULT
        /// for an unaccepted number is raised here as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lRuleNumber);
        
        /// <summary>
        /// This overload adds an in/out integer through which the COM object can report a field
        /// number alongside the bool result. The other Valid overload takes only the rule number,
        /// so callers choose the overload by whether they pass this reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lRuleNumber, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] ref int lInvalidField);
        
        /// <summary>
        /// Explicit IBBDeletionRule version of Count. It is reached only by casting to
        /// IBBDeletionRule, never through the public Count().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        
        /// <summary>
        /// Explicit IBBDeletionRule version of Description. As with the public one, the rule number
        /// is an I4 and the text comes back as a BSTR converted to string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lRuleNumber);
        
        /// <summary>
        /// A single-argument Valid. It differs from the other overload only in lacking the in/out
        /// field number, which lets both coexist as public virtual methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lRuleNumber);
        
        /// <summary>
        /// The C# default means that calling QuickView() with no argument passes false. That
        /// default is recorded in this declaration, so COM-side optional metadata is not consulted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] bool bNonModal = false);
        
        /// <summary>
        /// Validate returns nothing, so the only outcome a managed caller can observe is a
        /// COMException raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// A setter exposed as a plain method: SpecialName marks it as an accessor, and C# callers
        /// invoke set_Fields(n, value) directly. The value is marshaled as a VARIANT, so an int
        /// argument such as 7 travels as VT_I4 and a string travels as VT_BSTR. The COM object
        /// receives whatever type the caller boxed, with no managed-side conversion to the field's
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// The returned VARIANT is unpacked into an object. VT_I4 arrives as a boxed int, VT_BSTR
        /// as a string, and VT_EMPTY as null. Callers must cast according to the field they asked
        /// for, because the declared return type carries no field-specific typing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc value 65 combines FRestricted (1) and FHidden (64). The member is therefore
        /// hidden from type-library browsers and restricted for scripting, but it can still be
        /// called from C# like any other method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(65)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// This is the per-field counterpart of Validate. The field constant is an I4, and the
        /// outcome is visible only as a COMException on a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This begins a fields transaction in the COM object. No managed state tracks it, so
        /// nothing in this wrapper stops nested or unmatched Begin, Commit or Rollback calls. Any
        /// pairing rule is enforced, if at all, by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        /// <summary>
        /// Commit has no parameters or return. The object it commits is the one this wrapper points
        /// at, so it must be called on the same instance that received BeginFieldsTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        /// <summary>
        /// Like Commit, Rollback acts on the wrapped instance only, and any failure arrives as a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Explicit IBBPermissionInfo implementation with the same marshaling as the public
        /// CanBeSaved. Casting the object to IBBPermissionInfo selects this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// This mirrors CanBeSaved's contract. The two in/out references carry a bbCantSaveReasons
        /// value and a message, the bool is the answer, and a failing HRESULT becomes a
        /// COMException rather than a false result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// The default is returned as a VARIANT and unpacked into object, with the same
        /// VT-to-managed mapping as get_Fields. An empty VARIANT arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This is a per-field flag read. The field constant crosses as I4 and the result comes
        /// back as a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The return has no MarshalAs, so the enum travels as its underlying integer. A value
        /// outside the EFormatDescriptors members still converts and arrives as an unnamed enum
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This returns an int for the given field constant. No managed check ties it to the length
        /// of strings passed to set_Fields or set_DisplayText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This is the only accessor in the class whose argument is an enum (EBBSpecialFields,
        /// marshaled as I4) rather than a plain field constant. It returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] EBBSpecialFields SpecialField);
        
        /// <summary>
        /// One of three table-number accessors: this one, get_StaticTableNumber and
        /// get_UserTableNumber. Each is a separate COM call that takes a field constant and returns
        /// an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The BSTR result is converted to a managed string. The field constant goes in as I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// Required is read-only here: no set_Required is declared. That contrasts with
        /// UserRequired, which has both a getter and a setter below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This is a per-field bool read through its own COM call, keyed by the same I4 field
        /// constant as the other accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This takes a BSTR name and returns an int, the same type get_Name takes as its field
        /// constant. Whether the two calls round-trip is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// This reads the static variant of the table number. It is a distinct COM call from
        /// get_TableNumber and get_UserTableNumber, with the same I4-in, int-out shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// It is paired with set_UserRequired below. Reading after writing returns whatever the COM
        /// object stored; the wrapper caches nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The new value is marshaled as VARIANT_BOOL, so managed true becomes -1 and false becomes
        /// 0 on the COM side. The parameter name is taken as it stands from the interface
        /// signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool __MIDL_0363);
        
        /// <summary>
        /// It is paired with set_UserHidden, and each read makes a fresh COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The bool is sent as VARIANT_BOOL (-1 or 0). The field constant selects which field's
        /// flag changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool __MIDL_0365);
        
        /// <summary>
        /// It is paired with set_UserLookup, and the result is a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The flag is again sent as VARIANT_BOOL. The only difference from the other user setters
        /// is which per-field property it writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool __MIDL_0367);
        
        /// <summary>
        /// The text is returned as a BSTR converted to string. It is read separately from
        /// get_Fields, so the two can differ for the same field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The managed string is marshaled to a BSTR for the call. A null string is passed as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Save returns nothing, so a refusal or failure reaches the caller only as a COMException.
        /// CanBeSaved instead reports a reason through its reference parameters without raising.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        /// <summary>
        /// The third table-number accessor. Like the others, it is a separate I4-in, int-out COM
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This reads a per-field bool. It is independent of get_ReadOnly below: each is its own
        /// COM call, and no managed code combines them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// A per-field bool. The field constant is the only input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// The bound is returned as a 32-bit int, so it lies between -2147483648 and 2147483647.
        /// Its use in checking values set through set_Fields happens, if anywhere, inside the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// This is the upper counterpart of get_MinNumericValue, with the same 32-bit int range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// It takes two I4 arguments: the field constant and an EBBFieldProperties value. The
        /// result is a bool, so for one field a separate answer can be asked per property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// A per-field bool read, keyed by the I4 field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
        
        /// <summary>
        /// Another per-field bool read. Like the rest, it goes to the COM object on every call with
        /// no managed caching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int lFieldConstant);
    }
    
    
    /// <summary>
    /// The CLSID used when `new CVolAwardsClass()` creates the COM collection. Because the class
    /// implements System.Collections.IEnumerable through the GetEnumerator below, a C# foreach over
    /// an instance walks the COM enumerator.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("196DC9CC-4B9C-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CVolAwardsClass : _CVolAwards, CVolAwards, IBBUICollection, System.Collections.IEnumerable {
        /// <summary>
        /// This starts the three restricted slots, Missing7 to Missing9, with DispIds 0x60010000 to
        /// 0x60010002. As in CVolAwardClass, PreserveSig with a void return discards the HRESULT,
        /// and TypeLibFunc value 1 is FRestricted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010000)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010001)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60010002)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void Missing9();
        
        /// <summary>
        /// Add takes no arguments and returns a CVolAward interface pointer marshaled as Interface,
        /// wrapped for managed use. The caller then fills the new element through that reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CVolAward Add();
        
        /// <summary>
        /// This returns the collection's count as an int. It is declared with its own DispId,
        /// separate from CVolAwardClass.Count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        public virtual extern int Count();
        
        /// <summary>
        /// This takes an integer identifier as I4 and returns a bool. It lets a caller test
        /// membership without the COMException that Item may raise for an absent entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x60020009)]
        public virtual extern bool IsMember([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I4)] int VolAwardID);
        
        /// <summary>
        /// DispId 0 makes Item the default member for late-bound clients. The index is marshaled as
        /// a VARIANT, so an int travels as VT_I4 and a string as VT_BSTR. The COM object decides
        /// which forms it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CVolAward Item([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM and TypeLibFunc value 64 is FHidden. The custom
        /// marshaler converts the COM IEnumVARIANT into a managed IEnumerator. Each element comes
        /// out as an object that callers cast, typically to CVolAward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(64)))]
        [DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// The argument is a VARIANT, so either an object reference or a scalar can be passed. How
        /// it is matched against members is decided by the COM object, and an unmatched argument
        /// surfaces as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [DispId(0x6002000D)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vVolAwardOrKey);
        
        /// <summary>
        /// Explicit IBBUICollection version of GetEnumerator, with the same custom marshaler. It is
        /// reached only through an IBBUICollection reference, while foreach on the class uses the
        /// public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(64)))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        extern IEnumerator IBBUICollection.GetEnumerator();
    }
}
