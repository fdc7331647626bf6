/*
 * Exposes a COM country business object to managed code, so callers can create it, load a record
 * and save or delete it. Callers can also read and write its fields by numeric constant, query
 * field metadata and rules, and get ISO country abbreviations. Every member is extern with
 * InternalCall, so no logic runs in managed code: the runtime forwards each call to the COM object
 * through the interface that member implements. Nothing here checks call order or object state, so
 * whatever the COM object needs between Init, Load, Save and CloseDown is up to callers. Values
 * cross the boundary as BSTR strings and VARIANT objects, and a failing HRESULT becomes an
 * exception only for members without PreserveSig.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid lets new CCountryClass() create the registered COM coclass by that
    /// CLSID, and it fails at runtime with a COMException if the class is not registered.
    /// ClassInterfaceType.None means no class interface is generated, so the object is reached only
    /// through the listed interfaces. FCanCreate marks the type as creatable in its type library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("69904E02-69F4-11D2-BCDD-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
    public class CCountryClass : _CCountry, CCountry, IBBUIConfirmed, IObjectSafety, IBBMetaField, IBBDeletionRule, IBBDataObject, IBBTopObject, IBBSpecificRule, IBBCountry
    {
        /// <summary>
        /// Explicit implementation of IBBMetaField's Count property, reachable only through an
        /// IBBMetaField reference and separate from the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing30 each take no arguments, return nothing and use consecutive
        /// DispIds starting at 0x60020000. TypeLibFunc(1) is FRestricted, which keeps them from
        /// scripting clients. PreserveSig on a void method means a failing HRESULT is dropped
        /// rather than raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc(1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc(1)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020004), TypeLibFunc(1)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020005)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc(1)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020007), TypeLibFunc(1)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008), TypeLibFunc(1)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020009), TypeLibFunc(1)]
        public virtual extern void Missing16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000b), TypeLibFunc(1)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc(1)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000d)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002000e)]
        public virtual extern void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f), TypeLibFunc(1)]
        public virtual extern void Missing22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020010)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020011)]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020012)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020013)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020014), TypeLibFunc(1)]
        public virtual extern void Missing27();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020015), TypeLibFunc(1)]
        public virtual extern void Missing28();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020016), TypeLibFunc(1)]
        public virtual extern void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020017), TypeLibFunc(1)]
        public virtual extern void Missing30();
        /// <summary>
        /// CloseDown, Init, Load, Save, Validate, Delete and LoadByCountryCodeID carry DispIds, so
        /// IDispatch callers can reach them by number. They lack PreserveSig, so a failing HRESULT
        /// from any of them is thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002d)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by reference in both directions, so the COM side may hand
        /// back a different IBBSessionContext and overwrite the caller's variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030037)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// lID goes to the COM object unchanged. LoadByCountryCodeID takes the same int type but is
        /// a separate entry point, so callers must choose the method that matches the kind of id
        /// they hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030038)]
        public virtual extern void Load([In] int lID);
        /// <summary>
        /// Save and Validate here are the class's own entries. IBBMetaField.Save,
        /// IBBDataObject.Validate and IBBTopObject.Save are separate explicit implementations
        /// further down, so which native method runs depends on the reference type the caller
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003a)]
        public virtual extern void Save();
        [DispId(0x6003003b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030049)]
        public virtual extern void Delete();
        [DispId(0x6003004b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadByCountryCodeID([In] int lID);
        /// <summary>
        /// MissingVTable1 through MissingVTable27 have the same restricted, PreserveSig,
        /// argument-free shape, with DispIds 0x60020021 to 0x6002003b. Calling one reaches whatever
        /// the COM object has at that entry and reports no failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020021)]
        public virtual extern void MissingVTable1();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020022)]
        public virtual extern void MissingVTable2();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020023)]
        public virtual extern void MissingVTable3();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020024)]
        public virtual extern void MissingVTable4();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020025)]
        public virtual extern void MissingVTable5();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020026)]
        public virtual extern void MissingVTable6();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020027), TypeLibFunc(1)]
        public virtual extern void MissingVTable7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020028), TypeLibFunc(1)]
        public virtual extern void MissingVTable8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020029)]
        public virtual extern void MissingVTable9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002a), TypeLibFunc(1)]
        public virtual extern void MissingVTable10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002002b)]
        public virtual extern void MissingVTable11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002c), TypeLibFunc(1)]
        public virtual extern void MissingVTable12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002d), TypeLibFunc(1)]
        public virtual extern void MissingVTable13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002002e)]
        public virtual extern void MissingVTable14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002002f), TypeLibFunc(1)]
        public virtual extern void MissingVTable15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020030)]
        public virtual extern void MissingVTable16();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020031)]
        public virtual extern void MissingVTable17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020032), TypeLibFunc(1)]
        public virtual extern void MissingVTable18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020033), TypeLibFunc(1)]
        public virtual extern void MissingVTable19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020034)]
        public virtual extern void MissingVTable20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020035), TypeLibFunc(1)]
        public virtual extern void MissingVTable21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020036), TypeLibFunc(1)]
        public virtual extern void MissingVTable22();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x60020037)]
        public virtual extern void MissingVTable23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020038), TypeLibFunc(1)]
        public virtual extern void MissingVTable24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020039), TypeLibFunc(1)]
        public virtual extern void MissingVTable25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(0x6002003a)]
        public virtual extern void MissingVTable26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002003b), TypeLibFunc(1)]
        public virtual extern void MissingVTable27();
        /// <summary>
        /// IBBCountry_GetISOCountryAbbreviation and its ByName counterpart carry DispIds. The
        /// unprefixed GetISOCountryAbbreviation pair at the end takes the same arguments, so the
        /// two pairs are separate entry points reached through different interfaces of the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030099)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IBBCountry_GetISOCountryAbbreviation([In] int lCountryId);
        [DispId(0x6003009a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IBBCountry_GetISOCountryAbbreviationByName([In, MarshalAs(UnmanagedType.BStr)] string sCountryName);
        /// <summary>
        /// For the interface identified by riid, reports as bit masks in the two ref arguments
        /// which IObjectSafety options the object supports and which are currently enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// For interface riid, sets the options selected by dwOptionsSetMask to the matching bits
        /// of dwEnabledOptions, leaving bits outside the mask unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// SpecialName get_/set_ methods are accessors of COM properties indexed by a field
        /// constant, written as methods because C# has no named indexed properties.
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the object may be any boxed
        /// type, or null for an empty VARIANT.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// Each metadata getter takes the same lFieldConstant that get_Fields and set_Fields use,
        /// so one constant names a field across value access, validation and metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// EFormatDescriptors, EBBSpecialFields and EBBFieldProperties cross the COM boundary as
        /// their underlying integer values.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Goes from an EBBSpecialFields value to a field constant, the opposite direction from the
        /// getters that take lFieldConstant as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Turns a field name into its field constant, so callers that hold names can use
        /// get_Fields, set_Fields and the metadata getters, which accept only constants.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden, UserLookup and DisplayText come as get_/set_ pairs. Each set_
        /// form takes the field constant first and the new value last, the order COM uses for an
        /// indexed property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Explicit IBBMetaField.Save, separate from the record's public Save and reached only
        /// through an IBBMetaField reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        /// <summary>
        /// ReadOnly, MinNumericValue, MaxNumericValue and the ValidFor getters only describe a
        /// field. Nothing in this class applies them, so set_Fields is limited only by what the COM
        /// object itself checks.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Asks whether one property of field lFieldConstant, chosen by eFieldProperty, can be
        /// edited by the user. get_UserCanEdit above asks the same about the field as a whole.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Count, Description(int) and Valid(int) here form one public rule set. IBBSpecificRule
        /// implements its Count and Description explicitly further down, and its Valid takes an
        /// extra ref argument, so the two sets are distinct entries despite matching names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// Omitting the argument passes false for bNonModal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Explicit IBBDataObject.Validate, distinct from the DispId-bearing public Validate. Only
        /// calls through an IBBDataObject reference land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// Writes one field as a VARIANT whose type follows the boxed value: an int becomes VT_I4,
        /// a string VT_BSTR, and null VT_EMPTY. The value comes last, after the field constant, as
        /// in a COM indexed property put.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted and FHidden, so this explicit CloseDown is hidden
        /// from browsers and scripting. Code holding an IBBDataObject reference still reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x41)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Validates a single field given by its constant, instead of the whole object as Validate
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction only
        /// forward to COM. Nothing here tracks whether a transaction is open, so nesting, a commit
        /// with no begin, or a skipped rollback are handled, if at all, by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// IBBTopObject's Init, Load, Delete, Save and CloseDown are implemented explicitly. They
        /// share signatures with the public members above but are separate entries, so a caller
        /// typed as IBBTopObject reaches these. The session context is again passed in and out by
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// Explicit IBBSpecificRule rule count and description, reachable only through an
        /// IBBSpecificRule reference and separate from the public Count and Description.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBSpecificRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBSpecificRule.Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField lets the COM side write back a field tied to rule lRuleNumber. It is
        /// marked Optional so callers can leave it out and check only the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        /// <summary>
        /// The unprefixed GetISOCountryAbbreviation pair has no DispId and is reached through the
        /// interface it implements. It returns the abbreviation as a BSTR converted to a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetISOCountryAbbreviation([In] int lCountryId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetISOCountryAbbreviationByName([In, MarshalAs(UnmanagedType.BStr)] string sCountryName);
    }
}
