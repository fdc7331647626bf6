/*
 * Declares the managed face of a COM coclass for a track action record. Every member is extern and
 * marked InternalCall with MethodCodeType.Runtime, so the runtime forwards each call to the COM
 * object and no managed body runs. Callers address fields by integer field constants, which
 * FieldNumberFromName can produce from a name, and move values as VARIANTs through get_Fields and
 * set_Fields. Metadata getters describe each field, rule members work by rule number, and Init,
 * Load, Save, Delete and CloseDown act on the object as a whole. All state lives inside the COM
 * object and is shared by every call, so any required call order is kept there, not here.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new CTrackActionClass()` create the COM object registered
    /// under that CLSID. ClassInterfaceType.None means no class interface is generated, so COM
    /// clients reach the object only through the interfaces listed here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("F171178D-4B9D-11D4-80B5-00B0D0119B1C")]
    public class CTrackActionClass : _CTrackAction, CTrackAction, IBBUIConfirmed, IBBDataObject, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBTrackAction, IBBTopObject
    {
        /// <summary>
        /// Explicit IBBMetaField property, reachable only through an IBBMetaField reference; it is
        /// separate from the public Count() method further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// TypeLibFunc value 1 is FRestricted. PreserveSig means a failing HRESULT is not turned
        /// into an exception, and the void return drops it. The DispIds run from 0x60020000 to
        /// 0x6002000e in step, one for each of these fifteen methods, Missing7 through Missing21.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020002)]
        public virtual extern void Missing9();
        [TypeLibFunc((short) 1), DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [DispId(0x60020004), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void Missing12();
        [TypeLibFunc((short) 1), DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020007)]
        public virtual extern void Missing14();
        [DispId(0x60020008), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        [DispId(0x60020009), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing16();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b), TypeLibFunc((short) 1)]
        public virtual extern void Missing18();
        [DispId(0x6002000c), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern void Missing20();
        [DispId(0x6002000e), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        /// <summary>
        /// The [In, Out] ref parameter is marshaled both ways, so after the call the caller's
        /// NewParent variable holds whatever interface pointer the COM side left in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003004b)]
        public virtual extern void ChangeParent([In, Out, MarshalAs(UnmanagedType.Interface)] ref CTrackActions NewParent);
        /// <summary>
        /// A caller who omits the argument passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// The value goes out as a VARIANT (UnmanagedType.Struct), so any value type is boxed
        /// first. There is no PreserveSig here, so a failing HRESULT arrives as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Returns the field's VARIANT unboxed into object; the caller casts it to the expected
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted (0x01) and FHidden (0x40). The explicit
        /// IBBTopObject.CloseDown at the end of the class is a separate slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback each forward independently, and nothing in this class pairs a
        /// Begin with a later Commit or Rollback.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Like get_Fields, the result comes back as a VARIANT boxed in object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Takes an EBBSpecialFields value and returns an int, the same type that the
        /// lFieldConstant parameters take.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// BStr marshaling converts the returned COM string to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Maps a field name, sent as a BStr, to an int of the type the lFieldConstant parameters
        /// take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        /// <summary>
        /// Each set_User* accessor pairs with the get_User* accessor before it and uses the same
        /// field constant. The bool crosses as the default interop bool type for this signature.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The string is sent as a BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// Public Save. A call made through an IBBTopObject reference goes to the explicit
        /// IBBTopObject.Save slot instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// Bounds come back as int, so fractional limits cannot be reported through these two
        /// getters.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// Takes both a field constant and an EBBFieldProperties value, so one field's properties
        /// can each answer differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Count, Description and Valid work together by rule number. Count gives the number of
        /// rules, and the other two take an lRuleNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// lInvalidField is [In, Out], so the caller's value is sent and whatever the COM side
        /// writes is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// Explicit IBBDeletionRule members, reachable only through an IBBDeletionRule reference.
        /// Because their slots are separate, they can answer differently from the public Count and
        /// Description above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// Overload of Valid without the lInvalidField parameter; callers pick one by argument
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// The session context is passed by [In, Out] ref, so the COM side can replace the caller's
        /// reference as well as read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Takes the record ID as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// Explicit slots reached only through an IBBTopObject reference; calls through the class
        /// go to the public Save and CloseDown declared earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();
    }
}
