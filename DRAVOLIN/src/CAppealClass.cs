/*
 * Wraps a COM coclass so managed code can create it and call it. Each member is extern with no
 * managed body, so all behavior lives in the COM object and calls pass through the runtime
 * callable wrapper. The class implements twelve interfaces. Where several of them declare the same
 * member, explicit implementations give each interface its own binding, so the reference type a
 * caller holds decides which one runs. Field data is keyed by an int field constant: values cross
 * as VARIANTs through get_Fields and set_Fields, and the get_ and set_ accessors read or change
 * per-field metadata for that same constant, while the rule members take a rule number instead.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new CAppealClass() activate the COM object registered under
    /// that CLSID rather than build a managed instance. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through the listed interfaces. TypeLibType 2
    /// is the FCANCREATE flag, marking the coclass as creatable.
    /// </summary>
    [ComImport, Guid("72427F95-33B0-11D2-BCA2-00E0290E1347"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class CAppealClass : _CAppeal, CAppeal, IBBDataObject, IBBSpecificRule, IBBDeletionRule, IBBMetaField, IBBTopObject, IBBUIConfirmed, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBAppeal
    {
        /// <summary>
        /// Explicit property reached only through an IBBMetaField reference; it is separate from
        /// the public Count() method and from IBBDeletionRule.Count(), although all three share the
        /// name.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing42 take DispIds 0x60020000 to 0x60020023 in sequence, thirty-six
        /// entries in all. TypeLibFunc 1 marks them restricted. They take no arguments and return
        /// nothing. PreserveSig keeps the native signature, so no HRESULT is turned into an
        /// exception on these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020002)]
        public virtual extern void Missing9();
        [DispId(0x60020003), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing10();
        [TypeLibFunc((short) 1), DispId(0x60020004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern void Missing12();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing13();
        [TypeLibFunc((short) 1), DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing14();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020008)]
        public virtual extern void Missing15();
        [TypeLibFunc((short) 1), DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing16();
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing17();
        [TypeLibFunc((short) 1), DispId(0x6002000b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing18();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000c), TypeLibFunc((short) 1)]
        public virtual extern void Missing19();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing20();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000e), TypeLibFunc((short) 1)]
        public virtual extern void Missing21();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002000f)]
        public virtual extern void Missing22();
        [DispId(0x60020010), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing23();
        [TypeLibFunc((short) 1), DispId(0x60020011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing24();
        [DispId(0x60020012), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing25();
        [DispId(0x60020013), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing26();
        [TypeLibFunc((short) 1), DispId(0x60020014), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing27();
        [TypeLibFunc((short) 1), DispId(0x60020015), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing28();
        [TypeLibFunc((short) 1), DispId(0x60020016), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing29();
        [DispId(0x60020017), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing30();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern void Missing31();
        [DispId(0x60020019), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing32();
        [TypeLibFunc((short) 1), DispId(0x6002001a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing33();
        [TypeLibFunc((short) 1), DispId(0x6002001b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing34();
        [DispId(0x6002001c), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing35();
        [TypeLibFunc((short) 1), DispId(0x6002001d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing36();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6002001e)]
        public virtual extern void Missing37();
        [DispId(0x6002001f), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing38();
        [DispId(0x60020020), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern void Missing39();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020021), TypeLibFunc((short) 1)]
        public virtual extern void Missing40();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020022)]
        public virtual extern void Missing41();
        [DispId(0x60020023), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Missing42();
        /// <summary>
        /// Public CloseDown is what a CAppealClass reference reaches; IBBDataObject.CloseDown and
        /// IBBTopObject.CloseDown are bound separately below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003a)]
        public virtual extern void CloseDown();
        /// <summary>
        /// The session context is passed by reference with In and Out, so the COM side may hand
        /// back a different interface pointer and the caller's variable can change after the call.
        /// </summary>
        [DispId(0x60030050), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// bReadOnly defaults to false, so Load(id) written against this overload loads for
        /// editing; IBBTopObject instead splits the two cases into Load(int) and LoadReadOnly(int).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030051)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// The lookup key is picked from bbAppealUniqueFields, and vFieldValue is marshalled as a
        /// VARIANT, so a boxed int or string can both cross; which type each key accepts is decided
        /// inside the COM object.
        /// </summary>
        [DispId(0x60030052), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadByField([In] bbAppealUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        /// <summary>
        /// Public Save; IBBTopObject.Save and IBBMetaField.Save are separate explicit bindings, so
        /// casting the reference changes which one is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030054)]
        public virtual extern void Save();
        /// <summary>
        /// Public Validate is distinct from the explicit IBBDataObject.Validate.
        /// </summary>
        [DispId(0x60030055), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030056)]
        public virtual extern void Delete();
        /// <summary>
        /// Beside the bool result, the COM object can write a bbCantSaveReasons code and a BStr
        /// message back through the two In/Out ref parameters. IBBPermissionInfo has its own
        /// explicit CanBeDeleted.
        /// </summary>
        [DispId(0x60030067), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Same reporting shape as CanBeDeleted: a bool, plus a reason code and a message that can
        /// be written back through the refs. IBBPermissionInfo binds its own copy.
        /// </summary>
        [DispId(0x60030068), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// bNonModal defaults to false, so a bare QuickView() passes false to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// Explicit binding reached only through an IBBDataObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// Write half of the indexed Fields property. SpecialName marks it as an accessor. The
        /// value, named __MIDL_0329, travels as a VARIANT keyed by lFieldConstant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Read half of Fields. For the same field constant it returns the VARIANT that set_Fields
        /// writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines the restricted flag (0x1) and the hidden flag (0x40). The
        /// explicit form means only an IBBDataObject reference reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x41)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Takes the same field constant as get_Fields and set_Fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments, so whatever state links them is held inside the COM object, not in this
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Public Count, Description and Valid(int, ref int) index rules by number. Valid can also
        /// write a field constant back through lInvalidField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// IBBDeletionRule keeps its own Count and Description here. Its Valid is the one-argument
        /// overload below, with no field reported back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Differs from Valid(int, ref int) only by the missing ref parameter, so C# picks between
        /// the two by argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// Returns a VARIANT like get_Fields, keyed by the same field constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// Returns an EFormatDescriptors value for the field rather than a raw int.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Runs the other way from most getters here: it takes an EBBSpecialFields value and
        /// returns an int field number that can then be passed to the field-keyed members.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// Returns the field's name as a BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a name to a field number, the reverse direction from get_Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// UserRequired, UserHidden and UserLookup each come as a get_ and set_ pair. The setters
        /// carry the new bool in their __MIDL_ parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// DisplayText is the only string-valued get_ and set_ pair here. Both directions marshal
        /// as BStr.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Explicit IBBMetaField.Save, reached only through an IBBMetaField reference, apart from
        /// the public Save and IBBTopObject.Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBMetaField.Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// Together with get_MaxNumericValue below, gives the field's numeric bounds as ints.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Adds a second key, an EBBFieldProperties value, so the answer is given per field and per
        /// property.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Same signature as the public Init, but bound explicitly for callers holding an
        /// IBBTopObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// In C# overload resolution, Load(5) on a CAppealClass reference binds to this Load(int),
        /// not Load(int, bool), because a candidate that needs no default argument wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// IBBTopObject's read-only counterpart to Load(int).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// Explicit IBBPermissionInfo bindings for CanBeSaved and CanBeDeleted, with the same
        /// parameter shape as the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Part of IObjectSafety. It reports the option bits the object supports and has enabled
        /// for the interface named by riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Under IObjectSafety, dwOptionsSetMask chooses which option bits change, and
        /// dwEnabledOptions gives their new values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
    }
}
