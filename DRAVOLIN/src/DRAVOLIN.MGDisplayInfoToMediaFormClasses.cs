/*
 * Declares three COM-imported classes whose members have no managed bodies: the runtime forwards
 * each call to the COM object named by the class's Guid and marshals arguments by the MarshalAs
 * and In/Out attributes. CMGDisplayInfoClass exposes per-field metadata, user field settings, rule
 * checks and field values, all keyed on an int lFieldConstant, plus field transactions and Save.
 * CMatchingGiftFormClass and CMediaFormClass follow one pattern: an Init call that takes an
 * IBBSessionContext, property pairs that hand interface objects to the form, ShowForm, CloseDown
 * and the IObjectSafety pair. Any state lives in the COM object, not in these declarations.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// The Guid is the COM class id, and ClassInterfaceType.None means no extra class interface is
    /// generated, so callers reach members only through the listed interfaces. No FCanCreate flag
    /// is set here, unlike the two form classes below.
    /// </summary>
    [ComImport]
    [Guid("EFE45266-4B9B-11D4-80B5-00B0D0119B1C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CMGDisplayInfoClass : _CMGDisplayInfo, CMGDisplayInfo, IBBMetaField, IBBSpecificRule, IBBDataObject {
        /// <summary>
        /// Explicit implementation is required because the class also has a public method named
        /// Count, and C# does not allow a property and a method with the same name on one type;
        /// this getter is reachable only through an IBBMetaField reference.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing15 take the nine consecutive DISPIDs 0x60020000 to 0x60020008.
        /// FRestricted keeps them from macro and script callers, and PreserveSig means a failing
        /// HRESULT is not turned into an exception; with a void return it is simply dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020001)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020003)]
        public virtual extern void Missing10();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [DispId(0x60020007)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        public virtual extern void Missing15();
        /// <summary>
        /// SpecialName with a get_ or set_ prefix is how a COM property that takes an argument
        /// appears in C#, as a plain method pair called directly. The result comes back as a
        /// VARIANT, unpacked to object, so callers must cast it to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// The argument is an EBBSpecialFields value, not a field constant; the int returned is a
        /// field number chosen by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a field name, marshalled as a BSTR, to an int field number. The behaviour for an
        /// unknown name is decided by the COM object, so callers should expect an error HRESULT to
        /// arrive as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// A write accessor whose value parameter keeps the generated name __MIDL_0363. The same
        /// get/set pattern is repeated for UserHidden and UserLookup, each on its own
        /// lFieldConstant.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// Returns a BSTR marshalled to a managed string; set_DisplayText below writes the same
        /// per-field value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [MarshalAs(UnmanagedType.BStr)] [In] string __MIDL_0369);
        /// <summary>
        /// Takes no arguments, so what it writes is whatever state earlier setter calls left in the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// The only metadata getter keyed on two arguments, a field constant and an
        /// EBBFieldProperties value, so the answer can differ by property for one field.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// A parameterless method, separate from the explicit IBBMetaField.Count property above;
        /// the two are distinct COM members even though both return an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// The default of false lets C# callers omit the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// lInvalidField is In/Out by reference, so the COM object may overwrite the caller's
        /// variable on return. Optional lets callers written in C# 4 or later leave it out, and the
        /// runtime supplies a missing value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In] [Out] [Optional] ref int lInvalidField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Fields values cross as VARIANTs both ways; a managed object passed in must be of a type
        /// the marshaller can turn into a VARIANT, or the call fails before it reaches the COM
        /// object.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [MarshalAs(UnmanagedType.Struct)] [In] object __MIDL_0329);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// Marked hidden and restricted, so type-library browsers and script callers do not see it,
        /// though managed code can still call it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// The begin, commit and rollback calls take no arguments and return nothing, so any
        /// pairing between them is tracked inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
    }

    /// <summary>
    /// FCanCreate marks the coclass as creatable in the type library, and ComImport lets `new`
    /// create the COM object through its Guid. It carries the same three restricted members as the
    /// class above, at DISPIDs 0x60020000 to 0x60020002.
    /// </summary>
    [ComImport]
    [Guid("BF6A2A3A-C695-11D2-BD1C-00E0290E1347")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMatchingGiftFormClass : _CMatchingGiftForm, CMatchingGiftForm, IObjectSafety {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        public virtual extern void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        /// <summary>
        /// The getter and the setter below share DISPID 0x68030000, which makes them one dispatch
        /// property, GiftObject, typed as IBBDataObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x68030000)]
        public virtual extern IBBDataObject get_GiftObject();
        /// <summary>
        /// The object is passed by ref with In and Out, so the COM side receives the caller's
        /// interface pointer and may hand back a different one in the same variable.
        /// </summary>
        [DispId(0x68030000)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_GiftObject([Out] [In] [MarshalAs(UnmanagedType.Interface)] ref IBBDataObject __MIDL_3897);
        /// <summary>
        /// Takes the session context as an interface pointer; DISPIDs 0x60030003 to 0x60030005
        /// number Init, CloseDown and ShowForm in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface)] [In] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Every argument is optional: bModal and bViewOnly default to false, while the by-ref
        /// object arguments can be omitted and get a missing value from the runtime.
        /// oFormToCenterOn travels as an IDispatch pointer, and bViewOnly, being by ref, can come
        /// back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030005)]
        public virtual extern void ShowForm([In] [Optional] [DefaultParameterValue(false)] bool bModal, [MarshalAs(UnmanagedType.IDispatch)] [Out] [In] [Optional] ref object oFormToCenterOn, [Out] [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, [Out] [In] [Optional] [DefaultParameterValue(false)] ref bool bViewOnly);
        /// <summary>
        /// The two IObjectSafety members take no DISPID here, as they belong to that interface and
        /// not to the form's own dispatch interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }

    /// <summary>
    /// ComSourceInterfaces names the event source interface in a string separated and ended by null
    /// characters, which the runtime uses to connect handlers declared through __CMediaForm_Event.
    /// It also implements IBBSaveNewDelSecurity, which the matching-gift form does not.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7F216E2C-AFE9-11D2-BD06-00E0290E1347")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DRAVOLIN.__CMediaForm\0\0")]
    public class CMediaFormClass : _CMediaForm, CMediaForm, __CMediaForm_Event, IObjectSafety, IBBSaveNewDelSecurity {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        /// <summary>
        /// MediaObjects uses DISPID 0x68030002 for both accessors, so a dispatch call to that id
        /// reads or writes one IBBMediasAPI property.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern IBBMediasAPI get_MediaObjects();
        /// <summary>
        /// By-ref In/Out again: the COM side may replace the caller's reference as it stores the
        /// value.
        /// </summary>
        [DispId(0x68030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_MediaObjects([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBMediasAPI __MIDL_4632);
        /// <summary>
        /// PermissionInfo sits at DISPID 0x68030001, one below MediaObjects, and carries an
        /// IBBPermissionInfo interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x68030001)]
        public virtual extern IBBPermissionInfo get_PermissionInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x68030001)]
        public virtual extern void set_PermissionInfo([MarshalAs(UnmanagedType.Interface)] [In] [Out] ref IBBPermissionInfo __MIDL_4634);
        /// <summary>
        /// Init, CloseDown and ShowForm use DISPIDs 0x60030007 to 0x60030009 here, not the
        /// 0x60030003 range of the matching-gift form, so the two forms' dispatch tables cannot be
        /// swapped.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface)] [In] IBBSessionContext oSC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030008)]
        public virtual extern void CloseDown();
        /// <summary>
        /// Unlike the matching-gift ShowForm there is no bModal argument, and oFormToCenterOn is
        /// required, so callers must pass an object variable by ref. bViewOnly is passed by value
        /// with a default of false, and oMoveServer is optional.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ShowForm([MarshalAs(UnmanagedType.IDispatch)] [Out] [In] ref object oFormToCenterOn, [Optional] [Out] [MarshalAs(UnmanagedType.Interface)] [In] ref IBBMoveServer oMoveServer, [In] bool bViewOnly = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Same signature as the IObjectSafety setter on the matching-gift form; the options mask
        /// and the enabled bits are passed to the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
