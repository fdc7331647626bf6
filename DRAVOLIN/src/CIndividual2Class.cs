/*
 * Wraps a COM class for managed code: constructing it creates the COM object registered under the
 * class GUID, and every member is an extern stub whose body the runtime supplies by forwarding the
 * call to that object. The class implements fifteen interfaces, so Save, CloseDown, Init,
 * CanBeSaved, CanBeDeleted, Validate, Count and Description each exist both as a public member and
 * as one or more explicit interface members, and the static type of the reference decides which
 * one a call reaches. Loading, per-field reads and writes keyed by an integer field constant, rule
 * checks, saving and deleting are all separate calls into the same object. The class declares no
 * fields, so any state that persists between calls is held by the COM object.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes the runtime activate the COM class named by the Guid attribute when this
    /// type is constructed with new. ClassInterfaceType.None means no class interface is generated,
    /// so COM sees this object only through the interfaces listed on the declaration. FCanCreate
    /// marks the type library class as creatable.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1E18AD02-BC6A-46BC-BB7A-D0A0082FB2D3")]
    public class CIndividual2Class : _CIndividual2, CIndividual2, IBBDeletionRule, IBBUIConfirmed, DRAVOLIN.IBBMetaField, IBBTopLockable, DRAVOLIN.IBBPermissionInfo, IObjectSafety, IBBTopSaveLog, IBBObjectListener, DRAVOLIN.IBBTopObject, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBSpecificRule, IBBRelationshipAddresses, DRAVOLIN.IBBProgressReporter {
        /// <summary>
        /// An explicit IBBMetaField member, reachable only through an IBBMetaField reference. It is
        /// kept apart from the public Count() method and from the explicit IBBSpecificRule.Count(),
        /// and each of the three is forwarded to the COM object on its own.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Missing7 through Missing54 form a block of 48 stubs whose DispIds rise by one per method
        /// from this one. TypeLibFunc flag 1 is FRestricted in TypeLibFuncFlags. PreserveSig keeps
        /// the native signature, so a failure code from the object is not turned into an exception,
        /// and a void return leaves nothing to inspect.
        /// </summary>
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing7();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing8();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing9();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing10();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing11();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing12();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing13();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing14();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing15();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing16();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing17();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing20();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing21();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing22();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing23();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing24();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing25();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing26();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing27();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing28();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing29();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing30();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing31();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing32();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing33();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing34();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing35();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing36();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing37();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing38();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing39();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing40();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing41();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing42();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing43();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing44();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing45();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing46();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing47();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743849)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing48();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743850)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing49();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing50();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743852)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing51();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743853)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing52();
        
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743854)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing53();
        
        /// <summary>
        /// Last of the restricted block, at a DispId 47 above Missing7's. The DispIds on the
        /// members that follow come from a separate, non-consecutive range.
        /// </summary>
        [TypeLibFunc(((short)(1)))]
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing54();
        
        /// <summary>
        /// Both parameters are ref with In and Out, so the caller's values are sent in and whatever
        /// the object writes back replaces them; sDeniedMsg travels as a BSTR. Optional only marks
        /// the COM parameter as optional, and a C# caller must still pass two variables by ref.
        /// Without PreserveSig, a failing HRESULT is raised as an exception and the bool is the
        /// returned value.
        /// </summary>
        [DispId(1610809465)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeDeleted([In()] [Out()] [Optional()] ref bbCantSaveReasons lDeniedReason, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Same shape as CanBeDeleted. IBBPermissionInfo also has an explicit CanBeSaved with an
        /// identical signature, so a call made through an IBBPermissionInfo reference reaches that
        /// member rather than this one.
        /// </summary>
        [DispId(1610809466)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanBeSaved([In()] [Out()] [Optional()] ref bbCantSaveReasons lDeniedReason, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// One of three CloseDown members; the explicit IBBTopObject and IBBDataObject versions are
        /// reached only through references of those interface types, while a call on a
        /// CIndividual2Class reference binds here.
        /// </summary>
        [DispId(1610809472)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// A parameterless Delete is also declared, and C# prefers a candidate that needs no
        /// default value filled in, so Delete() binds to that overload. This one runs only when an
        /// argument is written, as in Delete(true) or Delete(false).
        /// </summary>
        [DispId(1610809476)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete([In()] bool bDeleteReciprocal = false);
        
        /// <summary>
        /// The session context is passed by ref with In and Out, so the object can replace the
        /// reference the caller holds. An explicit IBBTopObject.Init with the same signature is
        /// reached only through an IBBTopObject reference.
        /// </summary>
        [DispId(1610809487)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Because a one-parameter Load(int) also exists, a call such as Load(42) binds to that
        /// overload and not to this one. Reaching this member takes both arguments, e.g. Load(42,
        /// false) or Load(42, true).
        /// </summary>
        [DispId(1610809495)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In()] int lID, [In()] bool bReadOnly = false);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so a boxed int or
        /// a string travels as the matching VARIANT type. The bbINDIVIDUAL2UniqueFields value is
        /// sent alongside as an enum.
        /// </summary>
        [DispId(1610809496)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadByField([In()] bbINDIVIDUAL2UniqueFields lUniqueField, [In()] [MarshalAs(UnmanagedType.Struct)] object vFieldValue);
        
        /// <summary>
        /// No overload without bReadOnly exists here, so LoadSpouse(id) sends the default false.
        /// </summary>
        [DispId(1610809497)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSpouse([In()] int lConstituentID, [In()] bool bReadOnly = false);
        
        /// <summary>
        /// Takes no arguments, so its answer can only come from state already held by the COM
        /// object.
        /// </summary>
        [DispId(1610809502)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RelationIsGiftAcknowledgee();
        
        /// <summary>
        /// One of three Save members: the explicit IBBMetaField.Save and IBBTopObject.Save are
        /// reached only through those interface types, and a plain Save() on a CIndividual2Class
        /// reference runs this one.
        /// </summary>
        [DispId(1610809508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        
        /// <summary>
        /// Returns nothing, so a failure can reach the caller only as an exception raised from a
        /// failing HRESULT. An explicit IBBDataObject.Validate is a separate member.
        /// </summary>
        [DispId(1610809516)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Validate();
        
        /// <summary>
        /// From here on the members carry no DispId attribute. Count, Description and the
        /// one-argument Valid take or report rule numbers; IBBSpecificRule has its own explicit
        /// Count and Description and a two-argument Valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string Description([In()] int lRuleNumber);
        
        /// <summary>
        /// Distinct from the two-argument Valid declared further down; neither overload has
        /// defaults, so the number of arguments alone selects between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber);
        
        /// <summary>
        /// The SpecialName get_ and set_ members are accessors of properties that take a field
        /// constant, so C# calls them as ordinary methods, e.g. get_DefaultValue(n). The VARIANT
        /// result arrives as a boxed object the caller must cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern object get_DefaultValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_FieldIsForeignKey([In()] int lFieldConstant);
        
        /// <summary>
        /// The EFormatDescriptors result crosses as its underlying integer value and is typed as
        /// the enum on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxFieldLength([In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike its neighbours it is keyed by an EBBSpecialFields value rather than by an integer
        /// field constant, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_SpecialFieldNumber([In()] EBBSpecialFields SpecialField);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_TableNumber([In()] int lFieldConstant);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern string get_Name([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_Required([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UpdateIfNotDirty([In()] int lFieldConstant);
        
        /// <summary>
        /// Takes a BSTR name and returns an int, the opposite shape to get_Name, which takes an int
        /// and returns a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_StaticTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserRequired([In()] int lFieldConstant);
        
        /// <summary>
        /// The second parameter, __MIDL_0363, carries the value being assigned for field
        /// lFieldConstant; set_UserHidden, set_UserLookup and set_DisplayText follow the same
        /// two-argument pattern, each beside its get_ counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_UserRequired([In()] int lFieldConstant, [In()] bool __MIDL_0363);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserHidden([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_UserHidden([In()] int lFieldConstant, [In()] bool __MIDL_0365);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserLookup([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_UserLookup([In()] int lFieldConstant, [In()] bool __MIDL_0367);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern string get_DisplayText([In()] int lFieldConstant);
        
        /// <summary>
        /// The new display text is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_DisplayText([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Explicit IBBMetaField member; only a cast to IBBMetaField reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBMetaField.Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_UserTableNumber([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserCanEdit([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ReadOnly([In()] int lFieldConstant);
        
        /// <summary>
        /// The bound is typed as int, so limits outside the 32-bit signed range cannot be returned
        /// through this accessor or through get_MaxNumericValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MinNumericValue([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern int get_MaxNumericValue([In()] int lFieldConstant);
        
        /// <summary>
        /// Keyed by two values, a field constant and an EBBFieldProperties value, unlike the
        /// single-key accessors around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_UserCanEditProperty([In()] int lFieldConstant, [In()] EBBFieldProperties eFieldProperty);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForSystem([In()] int lFieldConstant);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern bool get_ValidForObjectState([In()] int lFieldConstant);
        
        /// <summary>
        /// A separate COM call from Load(id, true); the two are forwarded independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadReadOnly([In()] int lID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeSaved([In()] [Out()] [Optional()] ref bbCantSaveReasons lDeniedReason, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeDeleted([In()] [Out()] [Optional()] ref bbCantSaveReasons lDeniedReason, [In()] [Out()] [Optional()] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// IObjectSafety member. Both option arguments are declared as ref int with only the In
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In()] int riid, [In()] ref int pdwSupportedOptions, [In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// The set mask and the enabled options are passed by value, with no result returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In()] int riid, [In()] int dwOptionsSetMask, [In()] int dwEnabledOptions);
        
        /// <summary>
        /// bCancel is ref with In and Out, so the object can change it, and the new value is
        /// written back into the caller's variable. The data object crosses as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ObjectEvent([In()] bbObjectEvents lObjectEvent, [In()] bbDataObjConstants lObjectType, [In()] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In()] [Out()] ref bool bCancel);
        
        /// <summary>
        /// Same shape as ObjectEvent, but it takes an IBBMetaField and a bbMetaObjects type in
        /// place of the data object and its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MetaObjectEvent([In()] bbObjectEvents lObjectEvent, [In()] bbMetaObjects lObjectType, [In()] [MarshalAs(UnmanagedType.Interface)] DRAVOLIN.IBBMetaField oMetaObject, [In()] [Out()] ref bool bCancel);
        
        /// <summary>
        /// Explicit IBBTopObject member with the same signature as the public Init; only an
        /// IBBTopObject reference reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBTopObject.Init([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Load(42) binds here and not to the two-parameter Load, because this candidate needs no
        /// default value filled in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In()] int lID);
        
        /// <summary>
        /// Delete() binds here; Delete(bool) runs only when an argument is given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBTopObject.Save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBTopObject.CloseDown();
        
        /// <summary>
        /// QuickView() sends false for bNonModal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In()] bool bNonModal = false);
        
        /// <summary>
        /// Explicit IBBDataObject member, separate from the public Validate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// Both the value and the result of get_Fields cross as a VARIANT: set_Fields(n, "abc")
        /// sends a BSTR VARIANT, and get_Fields(n) returns a boxed object that must be cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_Fields([In()] int lFieldConstant, [In()] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName()]
        public virtual extern object get_Fields([In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 combines FHidden (64) and FRestricted (1) from TypeLibFuncFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(65)))]
        extern void DRAVOLIN.IBBDataObject.CloseDown();
        
        /// <summary>
        /// Takes one field constant and returns nothing, so a failure can surface only as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In()] int lFieldConstant);
        
        /// <summary>
        /// BeginFieldsTransaction, CommitFieldsTransaction and RollbackFieldsTransaction take no
        /// arguments and return nothing, so whatever they set up or end is kept by the COM object,
        /// and all three calls must go to the same instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Explicit IBBSpecificRule member, separate from the public Count() and from the
        /// IBBMetaField.Count property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int DRAVOLIN.IBBSpecificRule.Count();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string DRAVOLIN.IBBSpecificRule.Description([In()] int lRuleNumber);
        
        /// <summary>
        /// lInvalidField is ref with In and Out, so the caller passes a variable and gets back
        /// whatever field number the object writes into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In()] int lRuleNumber, [In()] [Out()] [Optional()] ref int lInvalidField);
        
        /// <summary>
        /// The returned interface pointer is wrapped as an IBBProcessCallback reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern IBBProcessCallback get_Callback();
        
        /// <summary>
        /// The callback is passed by ref with In and Out, so the caller's reference may be replaced
        /// when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        public virtual extern void set_Callback([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IBBProcessCallback __MIDL_1387);
    }
}
