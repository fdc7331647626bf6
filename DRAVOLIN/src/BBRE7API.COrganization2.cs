/*
 * Declares the managed face of a COM class that the runtime creates from the Guid on the class, so
 * a plain `new` activates the COM object behind it. Every member is an extern InternalCall
 * declaration with no managed body, so each call crosses into the COM object and all behaviour,
 * state and checks live there. The class implements fourteen interfaces, and several operations
 * (Init, Save, Validate, CloseDown, Delete, Load, Count, Description, CanBeSaved, CanBeDeleted)
 * appear both as public members and as explicit interface implementations, so which declaration a
 * call binds to depends on the static type of the reference. Nothing in this managed code enforces
 * a call order; any sequence the object needs is decided by the COM side.
 */
namespace DRAVOLIN
{
    /// <summary>
    /// TypeLibType flag 2 is TypeLibTypeFlags.FCanCreate, which records that the type library
    /// allows instances of this class to be created; together with ComImport and Guid, constructing
    /// the class asks COM for an object with that class identifier.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("3B378607-68D4-48EF-A07F-F623A97C7FFB")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class COrganization2Class : COrganization2, _COrganization2, IBBTopSaveLog, IBBDataObject, IBBTopObject, IBBSpecificRule, IBBDeletionRule, IBBUIConfirmed, IBBMetaField, IBBTopLockable, IBBPermissionInfo, IObjectSafety, IBBRelationshipAddresses, IBBProgressReporter
    {
        /// <summary>
        /// An explicit implementation, so this property is reachable only through an IBBMetaField
        /// reference; a COrganization2Class reference calling Count binds instead to the public
        /// Count() method, which is a separate declaration with its own marshalling.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// First of a run of parameterless void members whose DispIds rise by exactly one each,
        /// from 1610743808 here to 1610743852 on Missing51, so the order of these declarations
        /// matches the order of their dispatch identifiers. TypeLibFunc 1 is
        /// TypeLibFuncFlags.FRestricted. PreserveSig declares that the native result code is not
        /// turned into an exception for these members, and with a void return that code never
        /// reaches the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610743808)]
        public virtual extern void Missing7();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing8();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing9();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing10();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing11();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing12();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing13();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing14();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing15();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing16();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing17();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing18();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing19();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing20();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing21();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing22();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing23();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing24();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing25();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing26();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743828)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing27();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743829)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing28();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743830)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing29();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing30();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing31();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing32();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing33();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743835)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing34();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing35();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743837)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing36();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743838)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing37();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743839)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing38();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743840)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing39();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743841)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing40();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743842)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing41();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743843)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing42();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743844)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing43();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743845)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing44();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743846)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing45();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743847)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing46();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743848)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing47();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743849)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing48();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743850)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing49();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743851)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing50();
        
        /// <summary>
        /// Last of the consecutive run; a new member inserted into this sequence needs a DispId
        /// that does not collide with the 1610743808–1610743852 range already used here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743852)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public virtual extern void Missing51();
        
        /// <summary>
        /// Both ref arguments are marked In and Out, so the values passed go to the COM object and
        /// whatever it writes comes back into the same variables. The message crosses as a BSTR.
        /// The bool result is the method's return value, separate from the two outputs.
        /// IBBPermissionInfo has its own explicit declaration of this method further down, reached
        /// only through that interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809461)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Same shape as CanBeDeleted: the reason code and the BSTR message both travel in and back
        /// out by reference alongside the bool result. An IBBPermissionInfo-typed reference reaches
        /// the explicit declaration further down rather than this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809462)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Public entry; IBBDataObject and IBBTopObject each carry an explicit CloseDown further
        /// down, so the same object exposes three separate declarations of this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809466)]
        public virtual extern void CloseDown();
        
        /// <summary>
        /// Overload resolution matters here: a call written as Delete() with no argument binds to
        /// the parameterless Delete further down, because C# prefers a candidate that needs no
        /// default substituted. Only a call that passes the bool explicitly, as in Delete(true) or
        /// Delete(false), reaches this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809471)]
        public virtual extern void Delete([System.Runtime.InteropServices.In()] bool bDeleteReciprocal = false);
        
        /// <summary>
        /// The session context is passed by reference as a COM interface pointer, marshalled In and
        /// Out, so the caller's variable can hold a different reference after the call returns.
        /// IBBTopObject has its own explicit Init further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809483)]
        public virtual extern void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// As with Delete, Load(5) binds to the one-parameter Load(int) further down, not here,
        /// since C# prefers the overload that needs no default value; write Load(5, false) or
        /// Load(5, true) to reach this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809491)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID, [System.Runtime.InteropServices.In()] bool bReadOnly = false);
        
        /// <summary>
        /// The lookup value is an object marshalled as a COM VARIANT (UnmanagedType.Struct), so its
        /// runtime type decides the variant type the COM side receives; the enum argument selects
        /// which unique field that value is matched against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809492)]
        public virtual extern void LoadByField([System.Runtime.InteropServices.In()] DRAVOLIN.bbORGANIZATION2UniqueFields lUniqueField, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFieldValue);
        
        /// <summary>
        /// Same id-plus-optional-flag shape as Load(int, bool), but with a single overload, so
        /// LoadPrimaryBusiness(id) here does substitute the false default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809493)]
        public virtual extern void LoadPrimaryBusiness([System.Runtime.InteropServices.In()] int lConstituentID, [System.Runtime.InteropServices.In()] bool bReadOnly = false);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809498)]
        public virtual extern bool RelationIsGiftAcknowledgee();
        
        /// <summary>
        /// The object exposes three Save declarations: this public one, an explicit
        /// IBBTopObject.Save and an explicit IBBMetaField.Save. A call through a
        /// COrganization2Class reference always binds to this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809503)]
        public virtual extern void Save();
        
        /// <summary>
        /// A class-typed call binds here; a call through an IBBDataObject reference binds to the
        /// explicit Validate declared just below instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809510)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Unlike the members around it this declaration carries no DispId attribute. Calling
        /// QuickView() with no argument passes the false default for bNonModal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.In()] bool bNonModal = false);
        
        /// <summary>
        /// Explicit IBBDataObject implementation, reachable only after casting to that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// C# cannot declare a named property that takes an index, so the indexed Fields property
        /// appears as this setter and the get_Fields method below. The value crosses as a VARIANT
        /// (UnmanagedType.Struct on object). The int key has the same type as the result of
        /// FieldNumberFromName, so a name can be turned into a key first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// Getter half of the indexed Fields pair; the returned VARIANT arrives as a boxed managed
        /// object, so callers cast it to the type they expect for that field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// TypeLibFunc 65 combines FRestricted (1) and FHidden (64), so type-library browsers hide
        /// this explicit IBBDataObject.CloseDown; managed callers still reach it through an
        /// IBBDataObject reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(65)))]
        extern void DRAVOLIN.IBBDataObject.CloseDown();
        
        /// <summary>
        /// Takes a single field constant, the same int key used by get_Fields and set_Fields, in
        /// contrast to the parameterless Validate above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Declared as three parameterless calls, begin, commit and rollback; no managed code here
        /// pairs or nests them, so tracking an open transaction is left to the caller and the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();
        
        /// <summary>
        /// Explicit IBBTopObject.Init; the same In/Out interface-pointer marshalling as the public
        /// Init applies, so the caller's variable can be replaced on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// Exact-arity target of a one-argument Load call, chosen over Load(int, bool = false) by
        /// C# overload rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] int lID);
        
        /// <summary>
        /// Target of every argument-free Delete() call made through the class type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Save();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.CloseDown();
        
        /// <summary>
        /// Public parameterless Count method; distinct from the explicit IBBMetaField.Count
        /// property and from the explicit IBBDeletionRule.Count just below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// Rule numbers are passed as plain ints and the text returns as a BSTR. A separate
        /// explicit IBBDeletionRule.Description exists, so the rule set queried depends on the
        /// reference type used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.In()] int lRuleNumber);
        
        /// <summary>
        /// Two-argument overload of Valid: besides the bool result it passes lInvalidField in and
        /// back out by reference. The one-argument Valid further down is a different overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref int lInvalidField);
        
        /// <summary>
        /// Explicit IBBDeletionRule.Count; called only through an IBBDeletionRule reference and
        /// never reached by a class-typed Count() call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBDeletionRule.Count();
        
        /// <summary>
        /// Explicit IBBDeletionRule.Description, selected only when the reference is typed as
        /// IBBDeletionRule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBDeletionRule.Description([System.Runtime.InteropServices.In()] int lRuleNumber);
        
        /// <summary>
        /// One-argument Valid; a call with a single int binds here and a call with an extra ref int
        /// binds to the two-argument overload above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.In()] int lRuleNumber);
        
        /// <summary>
        /// Start of the per-field metadata getters. Each takes the same int field constant used by
        /// get_Fields, and the C# method names keep the get_ and set_ forms because the underlying
        /// properties are indexed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Returns a bool for the given field constant, one of several per-field flags exposed the
        /// same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The result is a DRAVOLIN.EFormatDescriptors value rather than a raw int, so callers
        /// compare it against that enum's members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern DRAVOLIN.EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Returns an int per field constant; as with the other getters, an out-of-range constant
        /// is handled entirely by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The enum argument is marshalled as a four-byte integer (UnmanagedType.I4), and the int
        /// returned has the type of a field constant, so it can be passed straight to get_Fields
        /// and the other per-field getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] DRAVOLIN.EBBSpecialFields SpecialField);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Returns the name as a BSTR; FieldNumberFromName further down goes the other way, from a
        /// name string to an int field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// The name crosses as a BSTR and the returned int is usable as the lFieldConstant argument
        /// of every per-field member in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// get_UserRequired and set_UserRequired below form one readable and writable indexed
        /// property, keyed by field constant; the setter's second parameter carries the new flag
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Setter half of the UserRequired pair; __MIDL_0363 is the new bool for that field
        /// constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0363);
        
        /// <summary>
        /// Getter of the UserHidden pair, keyed the same way as UserRequired.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Setter of the UserHidden pair; __MIDL_0365 is the new bool value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0365);
        
        /// <summary>
        /// Getter of the UserLookup pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Setter of the UserLookup pair; __MIDL_0367 is the new bool value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] bool __MIDL_0367);
        
        /// <summary>
        /// DisplayText is the one string-valued pair among these setters: both directions cross as
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Setter of the DisplayText pair; __MIDL_0369 is the new text, marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// Explicit IBBMetaField.Save, separate from the public Save and from IBBTopObject.Save;
        /// only an IBBMetaField-typed reference reaches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBMetaField.Save();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Unlike the other per-field getters this takes two keys: the field constant and an
        /// EBBFieldProperties value marshalled as I4, so the answer is per field and per property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.In()] int lFieldConstant, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] DRAVOLIN.EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// Returns a per-field bool, keyed by the same field constant as the getters above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.In()] int lFieldConstant);
        
        /// <summary>
        /// Takes only an id; whether it matches Load(id, true) is decided by the COM object, not by
        /// anything declared here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([System.Runtime.InteropServices.In()] int lID);
        
        /// <summary>
        /// Explicit IBBPermissionInfo.CanBeSaved with the same In/Out reason and BSTR message as
        /// the public CanBeSaved, but a separate declaration reached only through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// Explicit IBBPermissionInfo.CanBeDeleted, mirroring the public CanBeDeleted's In/Out
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeDeleted([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.Optional()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// IObjectSafety query: the two ref ints receive the supported-options and enabled-options
        /// bit masks for the interface named by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.In()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// In IObjectSafety, dwOptionsSetMask picks which option bits to change and
        /// dwEnabledOptions gives their new state. For example, a mask of 3 with enabled 1 turns
        /// bit 0 on and bit 1 off, leaving every other bit as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.In()] int riid, [System.Runtime.InteropServices.In()] int dwOptionsSetMask, [System.Runtime.InteropServices.In()] int dwEnabledOptions);
        
        /// <summary>
        /// Getter of the Callback property; the progress-callback interface pointer comes back as a
        /// managed reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DRAVOLIN.IBBProcessCallback get_Callback();
        
        /// <summary>
        /// Setter of Callback. The interface pointer is passed by reference, In and Out, so the
        /// caller must supply a variable and that variable can hold a different reference when the
        /// call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Callback([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBProcessCallback __MIDL_1387);
    }
}
