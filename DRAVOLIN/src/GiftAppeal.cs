/*
 * Declares two managed wrappers for COM classes so that .NET code can create them with new and
 * call into them. Every member is extern with InternalCall, so the runtime forwards each call to
 * the underlying COM object, and neither wrapper holds any state of its own. CGiftAppealClass
 * exposes per-field metadata queries and settings keyed by an int lFieldConstant, field values
 * passed as VARIANTs through get_Fields and set_Fields, and save, validate and field-transaction
 * calls. CGiftAppealPromptClass offers the same field surface plus rule queries (Count,
 * Description, Valid) and a separately wired IBBDataObject.Validate. Nothing here enforces an
 * order of calls; each call goes straight through to the COM side.
 */
namespace DRAVOLIN {
	using System.Runtime.InteropServices;
	using System;

    /// <summary>
    /// ComImport together with Guid makes that Guid the CLSID, so `new CGiftAppealClass()` asks COM
    /// to create that class and throws a COMException if it is not registered on the machine.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so members are
    /// reached through the interfaces listed here or through the public methods below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EFE45275-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGiftAppealClass : _CGiftAppeal, CGiftAppeal, IBBMetaField, IBBDataObject {
        /// <summary>
        /// This is implemented explicitly, so it can only be read through an IBBMetaField
        /// reference, as in ((IBBMetaField)obj).Count. As an extern getter, its value comes from
        /// the COM object on every read.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing12 take and return nothing and carry consecutive dispatch ids
        /// from 1610743808 to 1610743813, one per member in declaration order. TypeLibFunc value 1
        /// is FRestricted. With PreserveSig and a void return, no HRESULT from these calls is
        /// checked or turned into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Attributes here are listed in a different order than on Missing7, but attribute order
        /// has no effect; the dispatch id still rises by one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing12();
        
        /// <summary>
        /// The field's default comes back as a VARIANT marshaled to object, so the caller gets a
        /// boxed value whose CLR type follows the variant type. For example, a 4-byte integer
        /// variant arrives as a boxed int, a BSTR as a string, and an empty variant as null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Like the other get_ methods that take lFieldConstant, this is a COM property getter
        /// surfaced as a method, and the int selects the field. There is no PreserveSig here, so a
        /// failing HRESULT, for instance from an unknown field number, surfaces as a COMException
        /// rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        /// <summary>
        /// The int the COM side returns is cast straight to EFormatDescriptors, so a number with no
        /// named member in that enum still comes back, typed as the enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        /// <summary>
        /// The result is a 32-bit int computed by the COM object; nothing here checks it against
        /// the length of any value later passed to set_Fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// This one takes an EBBSpecialFields enum value instead of a field number. It returns an
        /// int, the same type the neighbouring accessors take as lFieldConstant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber are three separate COM
        /// calls that each return an int for the same field argument. The managed side does not
        /// relate their results to one another.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one. A
        /// null BSTR arrives as a null string, so callers should allow for null as well as empty.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// The name is passed in as a BSTR that is allocated for the call and released afterwards,
        /// and a null string goes across as a null BSTR. The int result comes from the COM object;
        /// no lookup happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// This getter and set_UserRequired below form one COM property. Both take the same field
        /// int, and the setter adds the new value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// In COM interop, bool parameters are marshaled as VARIANT_BOOL by default, so true is
        /// sent as -1 and false as 0. The __MIDL_0363 parameter carries the new value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        /// <summary>
        /// This getter pairs with set_UserHidden below in the same way as the UserRequired pair,
        /// and is keyed by the same field int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        /// <summary>
        /// The new bool in __MIDL_0365 is sent as a VARIANT_BOOL, as in set_UserRequired. Calling
        /// get_UserHidden afterwards asks the COM object again rather than reading any cached copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        /// <summary>
        /// This setter completes the UserLookup pair: the field int selects the field, and
        /// __MIDL_0367 is the new flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        /// <summary>
        /// The text comes back as a BSTR that is copied and freed like get_Name's, so null is
        /// possible.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        /// <summary>
        /// The string is passed in as a BSTR allocated for this call only. The COM object receives
        /// its own copy, so changing the managed variable afterwards has no effect on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Save passes nothing, so whatever it persists must already be held by the COM object, for
        /// example values set earlier through set_Fields. Any failure arrives as a COMException
        /// because PreserveSig is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        /// <summary>
        /// get_UserCanEdit answers for a field as a whole, while get_UserCanEditProperty further
        /// down narrows the question to one EBBFieldProperties value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// get_MinNumericValue and get_MaxNumericValue both return 32-bit ints, so as seen from
        /// .NET the bounds lie within -2147483648 to 2147483647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// The result is one bool for each pair of field int and EBBFieldProperties value; the enum
        /// value is passed as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// bNonModal defaults to false. The C# compiler writes that default in at each call site,
        /// so QuickView() is compiled as QuickView(false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        /// <summary>
        /// This single public Validate satisfies every interface in this class's list that declares
        /// a parameterless void Validate, so a call through any of them lands here. A failure comes
        /// back as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        /// <summary>
        /// The value is marshaled as a VARIANT. Passing 5 sends a 4-byte integer variant, passing
        /// "abc" sends a BSTR, and passing null sends an empty variant. Any type check is left to
        /// the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// This is the reading counterpart of set_Fields, keyed by the same int, and it returns a
        /// boxed value typed by the variant it receives, as get_DefaultValue does.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc value 65 is FRestricted (1) plus FHidden (64). Unlike the Missing members,
        /// it has no DispId attribute and no PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(65)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// ValidateField checks one field chosen by the int, whereas Validate above takes no field.
        /// Both report problems only by throwing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction pass no
        /// handle between them. Any pairing of a begin with a commit or rollback is therefore
        /// tracked inside this COM object instance, and nothing on the managed side checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>
    /// This is a separate CLSID from CGiftAppealClass, created the same way with new. Its interface
    /// list adds IBBSpecificRule and IBBUIConfirmed to the field and data-object interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EFE4520B-4B9B-11D4-80B5-00B0D0119B1C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGiftAppealPromptClass : _CGiftAppealPrompt, CGiftAppealPrompt, IBBMetaField, IBBSpecificRule, IBBDataObject, IBBUIConfirmed {
        /// <summary>
        /// This explicit property coexists with the public Count() method further down. A property
        /// and a method can share the name because the property is reachable only through an
        /// IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// This class has twelve Missing members, Missing7 through Missing18, with dispatch ids
        /// running from 1610743808 to 1610743819. All of them use PreserveSig and FRestricted as in
        /// the first class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing12();
        
        /// <summary>
        /// Missing13 through Missing18 have no counterpart in CGiftAppealClass; their ids continue
        /// the same sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void Missing15();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing17();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(1)))]
        public virtual extern void Missing18();
        
        /// <summary>
        /// This Validate carries its own DispId, and IBBDataObject.Validate is implemented
        /// separately further down. A call on a variable typed as this class reaches this member,
        /// while a call through an IBBDataObject reference reaches the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        public virtual extern void Validate();
        
        /// <summary>
        /// This behaves like the matching member of CGiftAppealClass: the field's default comes
        /// back as a boxed value typed by its variant.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// As in the first class, this takes an EBBSpecialFields value and returns an int of the
        /// same type the field accessors expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// The name is marshaled as a BSTR, so a null name reaches the COM object as a null BSTR,
        /// not as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// The new bool goes across as a VARIANT_BOOL, with true sent as -1 and false as 0, as in
        /// the other setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Save on this object acts only on the state held by this COM instance; a CGiftAppealClass
        /// object has its own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// Minimum and maximum are fetched in separate calls, and nothing here checks that the
        /// minimum is not greater than the maximum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// Count(), Description and Valid take or report rule numbers rather than field constants.
        /// Count() is a method, so it does not collide with the explicit IBBMetaField.Count
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// The description comes back as a copied BSTR, and it may be null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// The bool result says whether the given rule holds. lInvalidField is marshaled in and out
        /// by reference, so the call may overwrite the caller's variable, and it should be read
        /// only after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
        
        /// <summary>
        /// As in the first class, an omitted bNonModal is compiled in as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        /// <summary>
        /// This explicit implementation is reached only through an IBBDataObject reference and has
        /// no DispId attribute. It is a different entry from the public Validate above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        
        /// <summary>
        /// The value is sent as a VARIANT, as in the first class. For example, passing 5 sends a
        /// 4-byte integer variant, and passing null sends an empty variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// The value comes back as a boxed object typed by its variant; an empty variant arrives as
        /// null.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// CloseDown is marked FRestricted plus FHidden (1 + 64 = 65), the same as in the first
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((System.Int16)(65)))]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Like the other methods here without PreserveSig, a failed field validation surfaces as a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// The field transaction calls on this object carry no handle, so a begin is matched only
        /// by later calls on this same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
    }
}
