/*
 * Declares a runtime-callable wrapper for a COM class. Because of ComImport and Guid, `new
 * CBankClass()` asks COM to create the object registered under that CLSID. Every member is extern
 * with InternalCall and the Runtime code type, so the CLR supplies no body and forwards each call
 * to the COM object. No state is kept on the managed side. Members come in three groups: a run of
 * restricted parameterless slots, public methods, and explicit interface implementations that give
 * some interface methods their own separate call. Failing HRESULTs surface as exceptions on every
 * member except the slots marked PreserveSig.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// FCanCreate marks the coclass as creatable from COM. ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach the object only through the interfaces listed
    /// on the declaration. The COM object stays alive while the wrapper holds its reference, which
    /// is released when the wrapper is collected or passed to Marshal.ReleaseComObject.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9D8694BA-4B9B-11D4-80B5-00B0D0119B1C")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class CBankClass : _CBank, CBank, IObjectSafety, IBBPermissionInfo, IBBDataObject, IBBUIConfirmed, IBBMetaField, IBBSpecificRule, IBBDeletionRule, IBBTopObject, IBBTopLockable, IBBFieldDefer, IBBBankEx {
        /// <summary>
        /// This property is reachable only through an IBBMetaField reference. Code holding a
        /// CBankClass reference gets the public Count() method further down instead, which is a
        /// separate COM call.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Missing7 through Missing42 are 36 parameterless members marked restricted, which hides
        /// them from scripting and type-library browsers. Their DispIds rise by exactly one from
        /// 1610743808 to 1610743843. Because of PreserveSig the HRESULT is not turned into an
        /// exception, and with a void return it is dropped, so the caller never learns whether such
        /// a call succeeded.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743813)]
        public virtual extern void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743816)]
        public virtual extern void Missing15();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743817), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743819), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743820)]
        public virtual extern void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743821)]
        public virtual extern void Missing20();
        [DispId(1610743822)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing23();
        [DispId(1610743825)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing24();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743826)]
        public virtual extern void Missing25();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743827)]
        public virtual extern void Missing26();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743828), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743829)]
        public virtual extern void Missing28();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743830), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743831)]
        public virtual extern void Missing30();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing31();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743833), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing32();
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing33();
        [DispId(1610743835)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing34();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743836), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing35();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743837)]
        public virtual extern void Missing36();
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing37();
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743839)]
        public virtual extern void Missing38();
        [DispId(1610743840)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing39();
        [DispId(1610743841)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing40();
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing41();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743843), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing42();
        /// <summary>
        /// The DispIds jump here from the restricted run. Late-bound IDispatch callers find members
        /// by these numbers, so changing one breaks those calls while early-bound calls keep
        /// working. A CloseDown call on a CBankClass reference lands here, but the same name called
        /// through an IBBDataObject or IBBTopObject reference goes to the explicit implementations
        /// further down.
        /// </summary>
        [DispId(1610809403)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        /// <summary>
        /// As with CloseDown, a Delete call made through an IBBTopObject reference reaches the
        /// separate explicit member further down, not this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809404)]
        public virtual extern void Delete();
        /// <summary>
        /// The session context is marshalled as a COM interface in both directions. The callee can
        /// replace the caller's variable with a different object, so the argument must be a
        /// writable variable and may hold another reference after the call.
        /// </summary>
        [DispId(1610809424)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// The default for bReadOnly is compiled into each C# call site, so the COM side always
        /// receives an explicit bool. A call such as Load(42) does not bind here; see the
        /// single-parameter Load overload further down.
        /// </summary>
        [DispId(1610809425)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        /// <summary>
        /// Save calls made through IBBMetaField or IBBTopObject references are routed to the
        /// explicit members further down, which are different COM methods from this public one.
        /// </summary>
        [DispId(1610809427)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        /// <summary>
        /// A Validate call made through an IBBDataObject reference reaches the explicit
        /// IBBDataObject.Validate further down rather than this member.
        /// </summary>
        [DispId(1610809428)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        /// <summary>
        /// Both trailing parameters are In/Out. Whatever the caller's variables hold is sent in,
        /// and the COM side may overwrite them alongside the bool result. The message crosses as a
        /// BSTR, so a null string goes in as a null BSTR and comes back as null if none is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809446)]
        public virtual extern bool CanBeDeleted([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Optional, MarshalAs(UnmanagedType.BStr), In, Out] ref string sDeniedMsg);
        /// <summary>
        /// This has the same shape as CanBeDeleted. The IBBPermissionInfo versions further down are
        /// separate explicit members, so the result can differ depending on which reference type
        /// the caller uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809447)]
        public virtual extern bool CanBeSaved([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Optional, MarshalAs(UnmanagedType.BStr), In, Out] ref string sDeniedMsg);
        /// <summary>
        /// This is the public member serving IObjectSafety queries. Both option arguments are
        /// passed by reference, so the COM side works on the caller's variables directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Under the IObjectSafety convention, dwOptionsSetMask selects which option bits change
        /// and dwEnabledOptions supplies their new values. For example, a mask of 1 with enabled 0
        /// clears only the lowest bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        
        /// <summary>
        /// This is explicit, so it is reached only through an IBBPermissionInfo reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeSaved([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Optional, MarshalAs(UnmanagedType.BStr), In, Out] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeDeleted([Optional, In, Out] ref bbCantSaveReasons lDeniedReason, [Optional, MarshalAs(UnmanagedType.BStr), In, Out] ref string sDeniedMsg);
        /// <summary>
        /// The bNonModal default of false is substituted by the C# compiler at each call site that
        /// omits it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// This is the setter half of the indexed Fields property, keyed by an int field constant.
        /// The value crosses as a VARIANT, so a C# int becomes VT_I4, a string becomes VT_BSTR,
        /// null becomes VT_EMPTY and DBNull.Value becomes VT_NULL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// The result is a boxed value whose runtime type follows the VARIANT the COM side returns.
        /// Callers should check or convert it rather than cast blindly, since an empty VARIANT
        /// comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// This checks a single field by its int key, unlike Validate, which takes no key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// These three calls take no handle or argument. Any pairing between a begin and a later
        /// commit or rollback is kept inside this COM instance, not in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// The value is returned as a VARIANT, with the same boxing rules as get_Fields.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        /// <summary>
        /// The result is a managed enum. The int coming back from COM is cast to EFormatDescriptors
        /// without a range check, so a value outside the declared members still arrives as that
        /// enum type.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// This is the only query here keyed by an EBBSpecialFields value rather than an int field
        /// constant. Its int result has the same type as the keys the other per-field members take.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the interop marshaller frees the
        /// unmanaged BSTR.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// This takes a name as a BSTR and returns an int of the same type the per-field members
        /// take as lFieldConstant. What it returns for a name it does not know is decided by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// Each set_ member in this group has a get_ partner with the same int key, and the
        /// setter's second argument is the new value. Calling the setter then the getter with the
        /// same key crosses to COM twice; nothing is cached here.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        /// <summary>
        /// Both directions use BSTR marshalling, so null strings are passed as null BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// This is reached only through an IBBMetaField reference, so it is a different COM method
        /// from the public Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMetaField.Save();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);
        /// <summary>
        /// Both numeric bounds are 32-bit ints. For example, a limit larger than int.MaxValue could
        /// not be expressed through these members.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// This is the only per-field query with a second key. The EBBFieldProperties value is
        /// passed to COM as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// Count, Description and Valid(int, ref int) form the public rule set. IBBDeletionRule
        /// gets its own explicit Count and Description further down, and its Valid is reached only
        /// through the one-parameter Valid overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// The lInvalidField argument is In/Out. The COM side may write an int back into the
        /// caller's variable, in addition to the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [Optional, In, Out] ref int lInvalidField);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// With the two Valid overloads, a call such as Valid(3) binds here: C# prefers the
        /// candidate that needs no optional arguments filled in over Valid(int, ref int).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Init([Out, In, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Load(42) binds here rather than to Load(int, bool), because C# prefers an overload that
        /// needs no default arguments. To reach the other overload, pass the bool explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID);
        /// <summary>
        /// Only IBBTopObject references reach this Delete, so it is independent of the public
        /// Delete above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// This is a separate COM method with only an id. It is not a wrapper over Load with
        /// bReadOnly set to true, since no body is present in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// This call is parameterless. Its effect on later field access is decided entirely by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeferFields();
        /// <summary>
        /// This takes a single int field constant, the same key type used by the per-field members
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RequestException([In] int lFieldConstant);
        /// <summary>
        /// The bCopyNewBankPhones default of false is compiled into callers that omit it.
        /// lNewBankID is a plain 32-bit int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MergeWithBank([In] int lNewBankID, [In] bool bCopyNewBankPhones = false);
    }
}
