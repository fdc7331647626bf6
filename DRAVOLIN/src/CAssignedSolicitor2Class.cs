/*
 * A managed wrapper for a COM object: `new CAssignedSolicitor2Class()` activates the coclass
 * registered under the GUID below, and every member is extern, so each call crosses into that
 * object and no logic runs in C#. The members fall into three groups: a record lifecycle (Init,
 * Load, LoadByField, LoadReadOnly, Save, Delete, CloseDown), per-field access and metadata keyed
 * by an integer field constant, and rule queries (Count, Description, Valid). Several operations
 * appear both as a public member and as an explicit interface member, so which entry a call
 * reaches depends on the static type of the reference used. The shown code enforces no call order;
 * any sequencing rules live in the COM object.
 */
namespace DRAVOLIN {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport tells the runtime this class has no managed implementation, so constructing it
    /// creates the COM object through the GUID attribute. FCanCreate marks the coclass as
    /// creatable, and ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach the object only through the interfaces listed here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("b2a42d1d-b610-4f29-81b0-96c04d0a4d87")]
    public class CAssignedSolicitor2Class : _CAssignedSolicitor2, CAssignedSolicitor2, DRAVOLIN.IBBTopLockable, DRAVOLIN.IBBPermissionInfo, DRAVOLIN.IObjectSafety, DRAVOLIN.IBBDataObject, DRAVOLIN.IBBTopSaveLog, DRAVOLIN.IBBTopObject, DRAVOLIN.IBBMetaField, DRAVOLIN.IBBDeletionRule, DRAVOLIN.IBBSpecificRule, DRAVOLIN.IBBUIConfirmed {
        /// <summary>
        /// This property is explicit because the class also declares a public Count() method, and
        /// C# does not allow a property and a method with the same name as public members of one
        /// class. It is therefore reachable only through an IBBMetaField reference, for example
        /// ((IBBMetaField)obj).Count, and never as obj.Count.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// The run Missing7 through Missing48 holds 42 parameterless void members with consecutive
        /// DispIds. FRestricted hides them from Automation and scripting clients. PreserveSig with
        /// a void return means any HRESULT the COM method returns is dropped instead of being
        /// raised as an exception. Calling one therefore gives no sign of success or failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern void Missing7();

        /// <summary>
        /// The DispId rises by exactly one from each member of this run to the next. Keep that
        /// sequence intact when editing, because late-bound callers bind by DispId, not by the C#
        /// name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern void Missing8();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Missing9();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern void Missing10();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void Missing11();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Missing12();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Missing13();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Missing14();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void Missing15();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void Missing16();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        public virtual extern void Missing17();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern void Missing18();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern void Missing19();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern void Missing20();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void Missing21();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern void Missing22();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern void Missing23();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void Missing24();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        public virtual extern void Missing25();

        /// <summary>
        /// This member sits at the midpoint of the restricted run. It has the same shape as the
        /// others: no arguments, no result, and any HRESULT is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        public virtual extern void Missing26();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern void Missing27();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern void Missing28();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        public virtual extern void Missing29();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        public virtual extern void Missing30();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        public virtual extern void Missing31();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        public virtual extern void Missing32();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern void Missing33();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        public virtual extern void Missing34();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        public virtual extern void Missing35();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        public virtual extern void Missing36();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern void Missing37();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        public virtual extern void Missing38();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        public virtual extern void Missing39();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        public virtual extern void Missing40();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        public virtual extern void Missing41();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        public virtual extern void Missing42();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        public virtual extern void Missing43();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        public virtual extern void Missing44();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        public virtual extern void Missing45();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        public virtual extern void Missing46();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        public virtual extern void Missing47();

        /// <summary>
        /// This is the last member of the restricted run. Its DispId, 1610743849, is 41 above
        /// Missing7's 1610743808, which matches the 42 members in the run, so the ids have no gaps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        public virtual extern void Missing48();

        /// <summary>
        /// Unlike the restricted run, this method has no PreserveSig, so a failing HRESULT from the
        /// COM object surfaces as an exception. It is the public CloseDown and is reached through a
        /// class-typed reference. The explicit IBBDataObject and IBBTopObject versions further down
        /// are reached only through those interfaces. The DispId is what late-bound callers use, so
        /// renaming the method leaves them working but changing the number does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809400)]
        public virtual extern void CloseDown();

        /// <summary>
        /// The session context is marshalled as a COM interface pointer, and the parameter is both
        /// In and Out. The COM side can therefore replace it, and the caller's variable may refer
        /// to a different object after the call returns. The same signature exists explicitly for
        /// IBBTopObject further down, and which one runs depends on the reference type used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809408)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);

        /// <summary>
        /// Save takes no arguments, so it acts on whatever state the COM object holds from earlier
        /// calls. A failure HRESULT is thrown as an exception, because PreserveSig is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809411)]
        public virtual extern void Save();

        /// <summary>
        /// This is the public Validate. Calls made through an IBBDataObject reference go to the
        /// explicit IBBDataObject.Validate instead, although both forward to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809412)]
        public virtual extern void Validate();

        /// <summary>
        /// The bool result crosses COM as a VARIANT_BOOL. Both ref arguments are In/Out, so values
        /// written by the COM side replace the caller's values, and the string travels as a BSTR.
        /// Because they are marked Optional on a COM import type, C# callers may omit them. The
        /// compiler then passes default values: 0 for the bbCantSaveReasons argument and null for
        /// the string, and any result the COM side writes back is lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809454)]
        public virtual extern bool CanBeDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// This has the same shape as CanBeDeleted: a VARIANT_BOOL result plus two optional In/Out
        /// refs. For example, calling obj.CanBeSaved() with no arguments sends 0 and null and
        /// discards anything written back. Pass variables to read the outgoing reason and message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809455)]
        public virtual extern bool CanBeSaved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// bReadOnly defaults to false when omitted. C# overload resolution matters here because a
        /// one-argument Load(int) also exists. A call such as obj.Load(42) selects Load(int lID),
        /// since a candidate that needs no default argument is preferred. Only obj.Load(42, false)
        /// or obj.Load(42, true) reaches this overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809456)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] int lID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bReadOnly);
        
        /// <summary>
        /// The field value is marshalled as a VARIANT, so its runtime type decides the variant
        /// type. A boxed int becomes VT_I4, a string becomes VT_BSTR, and null becomes VT_EMPTY.
        /// The enum argument chooses which unique field that value is matched against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809457)]
        public virtual extern void LoadByField([System.Runtime.InteropServices.InAttribute()] bbASSIGNEDSOLICITOR2UniqueFields lUniqueField, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vFieldValue);

        /// <summary>
        /// This is the public Delete. The explicit IBBTopObject.Delete further down handles calls
        /// made through that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809462)]
        public virtual extern void Delete();

        /// <summary>
        /// It takes only an id and carries no DispId attribute. It is a separate COM entry from
        /// Load(lID, true), and nothing in the shown code makes the two equivalent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadReadOnly([System.Runtime.InteropServices.InAttribute()] int lID);

        /// <summary>
        /// This explicit implementation serves calls made through an IBBPermissionInfo reference
        /// only. Calls through the class reference go to the public CanBeSaved above. Its
        /// optional-ref behaviour is the same: omitted arguments are sent as 0 and null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeSaved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);

        /// <summary>
        /// This is the IBBPermissionInfo counterpart of the public CanBeDeleted, and it is selected
        /// only when the caller holds the object as IBBPermissionInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool DRAVOLIN.IBBPermissionInfo.CanBeDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
        
        /// <summary>
        /// This member belongs to the IObjectSafety contract. The option values are 32-bit masks,
        /// and the two ref ints carry the supported and enabled option sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] ref int pdwSupportedOptions, [System.Runtime.InteropServices.InAttribute()] ref int pdwEnabledOptions);
        
        /// <summary>
        /// By the IObjectSafety convention, dwOptionsSetMask picks which option bits change and
        /// dwEnabledOptions gives their new values. For example, a mask of 1 with an enabled value
        /// of 0 touches only bit 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterfaceSafetyOptions([System.Runtime.InteropServices.InAttribute()] int riid, [System.Runtime.InteropServices.InAttribute()] int dwOptionsSetMask, [System.Runtime.InteropServices.InAttribute()] int dwEnabledOptions);
        
        /// <summary>
        /// bNonModal defaults to false, so obj.QuickView() is the same call as
        /// obj.QuickView(false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuickView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bNonModal);

        /// <summary>
        /// This is the explicit IBBDataObject.Validate. A call such as
        /// ((IBBDataObject)obj).Validate() lands here, not on the public Validate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBDataObject.Validate();
        
        /// <summary>
        /// This is the setter half of an indexed COM property exposed as a plain method.
        /// lFieldConstant selects the field, and __MIDL_0329 is the new value, marshalled as a
        /// VARIANT by its runtime type. For example, set_Fields(f, 5) sends VT_I4 and set_Fields(f,
        /// null) sends VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object __MIDL_0329);
        
        /// <summary>
        /// The returned VARIANT is converted back to object. A VT_I4 result arrives as a boxed int,
        /// VT_BSTR as a string, and VT_EMPTY as null. Callers must therefore check or cast the type
        /// before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Fields([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// FHidden keeps this member out of type-library browsers, and FRestricted keeps it from
        /// macro and scripting callers. It is reached only through an IBBDataObject reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern void DRAVOLIN.IBBDataObject.CloseDown();

        /// <summary>
        /// This validates the single field named by the field constant. A failure HRESULT from the
        /// COM side is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ValidateField([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The three transaction methods are independent forwards. Nothing on the managed side
        /// records whether a begin is open, so pairing each begin with a commit or rollback is left
        /// to callers and the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CommitFieldsTransaction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// This is the explicit IBBTopObject.Init. Its session context is an In/Out interface
        /// pointer, as in the public Init, and it is reached only through an IBBTopObject
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSessionContext);
        
        /// <summary>
        /// This is the single-argument overload. Because it needs no default argument, C# chooses
        /// it over Load(int, bool) for any call that passes just an id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// This explicit IBBTopObject.Delete is separate from the public Delete, and the reference
        /// type used picks between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Delete();

        /// <summary>
        /// This is the explicit IBBTopObject.Save. A call such as ((IBBTopObject)obj).Save() comes
        /// here rather than to the public Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.Save();

        /// <summary>
        /// This is the third CloseDown entry, used only for IBBTopObject references. The public
        /// CloseDown and IBBDataObject.CloseDown are the other two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBTopObject.CloseDown();
        
        /// <summary>
        /// The default value comes back as a VARIANT turned into object, so its runtime type varies
        /// by field. A null result corresponds to VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The bool is marshalled as a VARIANT_BOOL, and the field is chosen by its integer
        /// constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_FieldIsForeignKey([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The result is an EFormatDescriptors enum value. It crosses COM as its underlying integer
        /// and is cast to the enum on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The maximum length is returned as a 32-bit signed int for the field named by
        /// lFieldConstant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxFieldLength([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This maps an EBBSpecialFields value to an int. That int has the same type as the
        /// lFieldConstant arguments taken by the other field members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_SpecialFieldNumber([System.Runtime.InteropServices.InAttribute()] EBBSpecialFields SpecialField);

        /// <summary>
        /// The table number is returned per field as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_TableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The name comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Name([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This returns a per-field flag as a VARIANT_BOOL, selected by the field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_Required([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is another per-field flag, read the same way as get_Required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UpdateIfNotDirty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// It takes a name marshalled as a BSTR and returns an int. That int has the same type
        /// get_Name takes as its field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FieldNumberFromName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// This is a separate per-field table-number query from get_TableNumber and
        /// get_UserTableNumber, each with its own COM entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_StaticTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is the getter of a read/write per-field flag, paired with set_UserRequired just
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is the setter half of the UserRequired pair. __MIDL_0363 carries the new flag
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserRequired([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0363);
        
        /// <summary>
        /// This is the getter of the UserHidden pair, read per field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is the setter for UserHidden. __MIDL_0365 is the value written for the field named
        /// by lFieldConstant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserHidden([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0365);
        
        /// <summary>
        /// This is the getter of the UserLookup pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is the setter for UserLookup, using the same field-constant and value shape as the
        /// other setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_UserLookup([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] bool __MIDL_0367);
        
        /// <summary>
        /// The display text comes back as a BSTR, one string per field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is the setter for DisplayText. __MIDL_0369 travels as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_DisplayText([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string __MIDL_0369);
        
        /// <summary>
        /// This third Save entry is used only through an IBBMetaField reference.
        /// ((IBBMetaField)obj).Save() reaches it, while obj.Save() reaches the public Save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void DRAVOLIN.IBBMetaField.Save();

        /// <summary>
        /// The user table number is returned per field as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_UserTableNumber([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This returns a per-field VARIANT_BOOL flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEdit([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// This is a per-field read-only flag, distinct from the bReadOnly argument of Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ReadOnly([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// The minimum is an int, so it is limited to the Int32 range of -2,147,483,648 to
        /// 2,147,483,647.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MinNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);

        /// <summary>
        /// The maximum is an int with the same Int32 limits as get_MinNumericValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MaxNumericValue([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This takes both a field constant and an EBBFieldProperties value, so the answer is per
        /// field and per property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_UserCanEditProperty([System.Runtime.InteropServices.InAttribute()] int lFieldConstant, [System.Runtime.InteropServices.InAttribute()] EBBFieldProperties eFieldProperty);
        
        /// <summary>
        /// This is a per-field bool query keyed by the field constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForSystem([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This is a per-field bool query of the same shape as get_ValidForSystem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_ValidForObjectState([System.Runtime.InteropServices.InAttribute()] int lFieldConstant);
        
        /// <summary>
        /// This public method is what obj.Count() binds to. The explicit IBBSpecificRule.Count()
        /// and the IBBMetaField.Count property are separate entries, reached only through those
        /// interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Count();
        
        /// <summary>
        /// The rule description is returned as a BSTR for the given rule number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// This one-argument overload is chosen by obj.Valid(n). The two-argument overload below
        /// also reports a field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);
        
        /// <summary>
        /// This is the explicit IBBSpecificRule.Count, used only when the object is held as
        /// IBBSpecificRule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int DRAVOLIN.IBBSpecificRule.Count();
        
        /// <summary>
        /// This is the explicit IBBSpecificRule.Description, reached only through that interface.
        /// The public Description serves class-typed calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string DRAVOLIN.IBBSpecificRule.Description([System.Runtime.InteropServices.InAttribute()] int lRuleNumber);

        /// <summary>
        /// lInvalidField is an optional In/Out int. If a caller omits it, C# passes 0 and drops
        /// whatever the COM side writes back. A call such as obj.Valid(n, ref f) leaves in f the
        /// value the COM object returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Valid([System.Runtime.InteropServices.InAttribute()] int lRuleNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref int lInvalidField);
    }
}
