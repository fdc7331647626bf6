/*
 * Exposes a COM class to managed code as a .NET class whose members are all extern. Each call goes
 * through the runtime's interop layer to the native object, and the managed side keeps no state of
 * its own. Callers pick a field by an integer field constant, read or write its value as a VARIANT
 * through get_Fields and set_Fields, and query per-field metadata through the other get_ and set_
 * pairs. Save, Validate, ValidateField and the three fields-transaction calls act on the object as
 * a whole. Count, Description and Valid sit alongside them; Description and Valid are keyed by a
 * rule number.
 */
namespace DRAVOLIN
{

    /// <summary>
    /// ComImport with the Guid makes new CGiftReceiptHistoryClass() ask COM to create the object
    /// registered under that CLSID instead of allocating a managed one. If no class is registered
    /// under it, construction throws a COMException. ClassInterfaceType.None stops the runtime from
    /// generating a class interface, so clients reach the object only through the six listed
    /// interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("27D50E9E-D493-11D5-A70C-00B0D029A7D3")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CGiftReceiptHistoryClass : _CGiftReceiptHistory, CGiftReceiptHistory, IBBMetaField, IBBDataObject, IBBUIConfirmed, IBBSpecificRule
    {
        /// <summary>
        /// Implemented explicitly because C# forbids a property and a method with the same name in
        /// one class, and the public Count() method below already uses it. This property is
        /// reachable only through an IBBMetaField reference, and the COM object answers both
        /// members.
        /// </summary>
        extern int IBBMetaField.Count { get; }

        /// <summary>
        /// Missing7 through Missing18 are twelve restricted entries with consecutive dispatch IDs
        /// from 0x60020000 to 0x6002000B; they take no arguments and return nothing. FRestricted
        /// hides them from late-bound scripting clients. PreserveSig stops the runtime from turning
        /// a failing HRESULT into an exception, and because the return type is void, any such
        /// result is simply dropped.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing7();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing9();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing12();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing13();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020008)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing15();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing17();

        [global::System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();

        /// <summary>
        /// The result is a VARIANT marshalled to object, so its managed type depends on what the
        /// COM object stores for that field constant, and callers must cast or convert it rather
        /// than assume a string or number. SpecialName marks this, like the other get_ and set_
        /// methods, as an accessor of a parameterized property, which C# can only call as an
        /// ordinary method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// From here on no member has PreserveSig. If the COM object returns a failing HRESULT, the
        /// runtime throws an exception instead of returning a value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_FieldIsForeignKey([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The EFormatDescriptors result crosses as its underlying integer. A value outside the
        /// declared members still arrives unchanged, so a switch over it needs a default branch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern EFormatDescriptors get_FormatDescriptor([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Nothing on the managed side enforces this length. A longer value passed to set_Fields is
        /// checked, if at all, only by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxFieldLength([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Unlike its neighbours, this accessor is keyed by an EBBSpecialFields member rather than
        /// a field constant, and it returns an int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_SpecialFieldNumber([global::System.Runtime.InteropServices.In()] EBBSpecialFields SpecialField);

        /// <summary>
        /// get_TableNumber, get_StaticTableNumber and get_UserTableNumber all take an int and
        /// return an int, and differ only in which value the COM object returns. The managed side
        /// cannot tell them apart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_TableNumber([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees the native one,
        /// so the caller owns the returned string outright.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// get_Required has no setter in this class, while get_UserRequired below is paired with
        /// set_UserRequired, so only the latter can be changed from here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Required([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UpdateIfNotDirty([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Maps the other way from get_Name, taking a string and returning a field constant. The
        /// name is passed as a BSTR, and a null string is passed as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_StaticTableNumber([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserRequired([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// set_UserRequired, set_UserHidden and set_UserLookup each take the field constant first
        /// and the new flag second; the flag parameter keeps its name as declared, here
        /// __MIDL_0363. Each setter writes the value read back by the matching get_ accessor of the
        /// same field constant.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserRequired([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] bool __MIDL_0363);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserHidden([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserHidden([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] bool __MIDL_0365);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserLookup([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_UserLookup([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] bool __MIDL_0367);

        /// <summary>
        /// get_DisplayText and set_DisplayText pass the text as a BSTR in both directions. Each
        /// call copies the string, so changing the returned managed string does not change the
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_DisplayText([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Save takes nothing and returns nothing, so the only sign of failure is an exception from
        /// a failing HRESULT. Values written through set_Fields are stored only by the COM object
        /// and never by managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_UserTableNumber([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// get_UserCanEdit and get_ReadOnly are separate queries on the same field constant. The
        /// managed side does not combine them, so a caller that needs both must ask twice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEdit([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ReadOnly([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Both numeric limits come back as 32-bit ints. Checking a value such as 5 against a
        /// minimum of 1 and a maximum of 10 before calling set_Fields is the caller's job, because
        /// nothing managed does it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MinNumericValue([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_MaxNumericValue([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Takes a second key, an EBBFieldProperties member, so one call answers for one property
        /// of one field rather than for the field as a whole.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_UserCanEditProperty([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] EBBFieldProperties eFieldProperty);

        /// <summary>
        /// get_ValidForSystem and get_ValidForObjectState both answer a bool per field constant,
        /// computed entirely by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForSystem([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_ValidForObjectState([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Optional with DefaultParameterValue(false) lets a C# caller write QuickView() and have
        /// false passed for bNonModal. Passing true must be done explicitly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool bNonModal);

        /// <summary>
        /// Validate takes no field constant and covers the object as a whole, while ValidateField
        /// below checks one field. Both report failure only by throwing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Validate();

        /// <summary>
        /// Writes one field's value as a VARIANT. The managed object is converted to the matching
        /// VARIANT type, so an int becomes VT_I4, a string becomes VT_BSTR and a null reference
        /// becomes VT_EMPTY.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Fields([global::System.Runtime.InteropServices.In()] int lFieldConstant, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);

        /// <summary>
        /// Reads one field's value back as a VARIANT, converting the other way: VT_I4 gives an int,
        /// VT_BSTR gives a string and VT_EMPTY gives null. Callers must test the runtime type
        /// before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// Flagged both restricted and hidden, so type-library browsers and late-bound clients do
        /// not list it. C# code can still call it like any other member.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseDown();

        /// <summary>
        /// Takes the same field constant as get_Fields and set_Fields. Calling it right after
        /// set_Fields on that constant checks that one value without validating the whole object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([global::System.Runtime.InteropServices.In()] int lFieldConstant);

        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction hold no
        /// managed state, so any link between them and the set_Fields calls in between is kept by
        /// the COM object alone. An exception thrown between Begin and Commit does not roll
        /// anything back by itself; a caller that wants rollback on failure must call
        /// RollbackFieldsTransaction, for example in a catch block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// This public Count() method and the explicit IBBMetaField.Count property are separate
        /// members. Which one a call reaches depends on the static type of the reference used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();

        /// <summary>
        /// Takes a rule number and returns a BSTR copied into a managed string, the same way as
        /// get_Name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([global::System.Runtime.InteropServices.In()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is marked both In and Out, so the caller's value is sent in and whatever
        /// the COM object writes back replaces it on return. With the C# ref the caller passes a
        /// variable, for example int bad = 0; bool ok = Valid(1, ref bad); and then reads bad.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([global::System.Runtime.InteropServices.In()] int lRuleNumber, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.Optional()] ref int lInvalidField);
    }
}
