/*
 * Declares a runtime-callable wrapper for a COM participant object. None of its members has a
 * managed body, so every call goes through the CLR's COM interop layer to the registered component
 * whose class ID is given in the attributes. Callers pass in a session context through Init, load
 * a record by numeric ID, read and write fields by integer field constant, and then validate,
 * save, delete or close the object. The class also implements metadata, rule, permission, safety
 * and weak-reference interfaces, and several of these declare the same member names, so explicit
 * implementations give each interface its own binding. Arguments cross as COM types: strings as
 * BSTRs, field values as VARIANTs and interfaces as COM pointers.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the CLR treat this class as a proxy for the COM class named by the Guid.
    /// ClassInterfaceType.None stops a class interface from being generated, so only the listed
    /// interfaces are exposed. The ComSourceInterfaces string holds the event source interface
    /// names, separated and ended by null characters, and here it names one. FCanCreate marks the
    /// class as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DRAVOLIN.__CParticipant\0\0"), Guid("B9F83EF7-8F70-11D2-BD1D-00E02907E1E5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CParticipantClass : _CParticipant, CParticipant, __CParticipant_Event, IBBFieldDefer, IBBTopLockable, IObjectSafety, IBBUIConfirmed, IBBPermissionInfo, IBBDataObject, IBBMetaField, IBBTopObject, IBBSpecificRule, IBBDeletionRule, IBBSupportsGlobalChange, IBBParticipantSeating, IBBChildLoadBehavior, IBBParticipantOverride, IBBWeakObj
    {
        /// <summary>
        /// This count is a property that can be reached only through an IBBMetaField reference. The
        /// public Count() further down is a method, so the two satisfy different member shapes and
        /// do not clash.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        /// <summary>
        /// Hands the component a session context. The reference is marshaled in and back out, so
        /// after the call the caller's variable holds whatever interface the component left in it.
        /// The DispId fixes the dispatch identifier that late-bound callers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030058)]
        public virtual extern void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        /// <summary>
        /// Loads the record with the given ID into the component. For each method here that lacks
        /// PreserveSig, a failing HRESULT from the component reaches the caller as a managed
        /// exception, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003005B)]
        public virtual extern void Load([In] int lID);
        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect is on the component's own
        /// state. Any failure arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003005D)]
        public virtual extern void MakeParticipantAConstituent();
        /// <summary>
        /// Persists through the component. CanBeSaved, further down, answers the same question as a
        /// bool plus a reason code and a message, so a caller can check first instead of catching
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030060)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030062)]
        public virtual extern void Validate();
        /// <summary>
        /// Like the members above, this has a dispatch identifier in the 0x6003 range. It takes no
        /// input and gives no result, so any outcome shows only as component state or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030090)]
        public virtual extern void CheckForFeeGift();
        /// <summary>
        /// Unlike the members above, this carries no DispId. It is bound only by its position in
        /// the interface that declares it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeferFields();
        /// <summary>
        /// The field is chosen by the same integer field constant that the indexed field members
        /// below accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RequestException([In] int lFieldConstant);
        /// <summary>
        /// Missing7 through Missing51 fill 45 consecutive dispatch slots, 0x60020000 to 0x6002002C,
        /// so every member after them keeps its position. TypeLibFunc value 1 is FRestricted.
        /// Because of PreserveSig with a void return, any HRESULT from these slots is discarded and
        /// never thrown.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020000)]
        public virtual extern void Missing7();
        [PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Missing8();
        [PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Missing9();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020003)]
        public virtual extern void Missing10();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc((short) 1)]
        public virtual extern void Missing11();
        [PreserveSig, DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing12();
        /// <summary>
        /// The attributes appear in a different order in each of these declarations, which has no
        /// effect. Only the DispId differs, rising by one per slot.
        /// </summary>
        [PreserveSig, DispId(0x60020006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing13();
        [PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void Missing14();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        public virtual extern void Missing15();
        [TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern void Missing16();
        [PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000A)]
        public virtual extern void Missing17();
        [PreserveSig, DispId(0x6002000B), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing18();
        [TypeLibFunc((short) 1), PreserveSig, DispId(0x6002000C), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing19();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000D), PreserveSig]
        public virtual extern void Missing20();
        [PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000E)]
        public virtual extern void Missing21();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000F), PreserveSig]
        public virtual extern void Missing22();
        [DispId(0x60020010), TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011), TypeLibFunc((short) 1), PreserveSig]
        public virtual extern void Missing24();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), PreserveSig, DispId(0x60020012)]
        public virtual extern void Missing25();
        [DispId(0x60020013), TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing26();
        [PreserveSig, DispId(0x60020014), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing27();
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x60020015)]
        public virtual extern void Missing28();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016), PreserveSig]
        public virtual extern void Missing29();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017), TypeLibFunc((short) 1), PreserveSig]
        public virtual extern void Missing30();
        [TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        public virtual extern void Missing31();
        [DispId(0x60020019), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, TypeLibFunc((short) 1)]
        public virtual extern void Missing32();
        [TypeLibFunc((short) 1), DispId(0x6002001A), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing33();
        [DispId(0x6002001B), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing34();
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001C), TypeLibFunc((short) 1)]
        public virtual extern void Missing35();
        [TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001D)]
        public virtual extern void Missing36();
        [TypeLibFunc((short) 1), DispId(0x6002001E), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing37();
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(0x6002001F)]
        public virtual extern void Missing38();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), PreserveSig, DispId(0x60020020)]
        public virtual extern void Missing39();
        [DispId(0x60020021), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing40();
        [TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020022)]
        public virtual extern void Missing41();
        [TypeLibFunc((short) 1), DispId(0x60020023), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing42();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024), TypeLibFunc((short) 1), PreserveSig]
        public virtual extern void Missing43();
        [TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020025)]
        public virtual extern void Missing44();
        [PreserveSig, TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        public virtual extern void Missing45();
        [PreserveSig, TypeLibFunc((short) 1), DispId(0x60020027), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Missing46();
        [TypeLibFunc((short) 1), DispId(0x60020028), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing47();
        [TypeLibFunc((short) 1), PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020029)]
        public virtual extern void Missing48();
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002A), TypeLibFunc((short) 1)]
        public virtual extern void Missing49();
        [DispId(0x6002002B), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void Missing50();
        /// <summary>
        /// This is the last placeholder slot, 0x6002002C. The next member goes back to the 0x6003
        /// identifier range.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002002C), TypeLibFunc((short) 1)]
        public virtual extern void Missing51();
        /// <summary>
        /// Returns whether deletion is allowed. Both ref arguments are marked In, Out and Optional:
        /// the reason enum travels by reference and the message as a BSTR. Each is copied back, so
        /// the caller can read whatever the component writes into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003004F)]
        public virtual extern bool CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Uses the same argument contract as CanBeDeleted, but for saving. Calls made through an
        /// IBBPermissionInfo reference do not bind here; they go to the explicit versions below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030050)]
        public virtual extern bool CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Calls through an IBBDataObject or IBBTopObject reference reach the explicit CloseDown
        /// bindings instead. This one serves calls made on the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030051)]
        public virtual extern void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030052)]
        public virtual extern void Delete();
        /// <summary>
        /// This getter and the setter below form one COM property. Both carry DispId 0x68030040,
        /// and a shared identifier is how dispatch pairs a property's get and put.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030040)]
        public virtual extern CSpecialEvent get_EventObject();
        /// <summary>
        /// The setter takes the event object by reference in and out. After the call, the caller's
        /// variable holds whatever reference the component leaves there.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030040)]
        public virtual extern void set_EventObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref CSpecialEvent __MIDL_3069);
        /// <summary>
        /// Takes the same record ID argument as Load. It has no DispId and is bound by interface
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadReadOnly([In] int lID);
        /// <summary>
        /// One of the two IObjectSafety members. riid selects the interface whose options are
        /// queried, and the two option words are passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
        /// <summary>
        /// Under the IObjectSafety contract, only the bits set in dwOptionsSetMask are changed,
        /// each to the matching bit of dwEnabledOptions. For example, mask 0x3 with enabled 0x1
        /// sets bit 0 and clears bit 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
        /// <summary>
        /// This is an explicit implementation. A call through an IBBPermissionInfo reference binds
        /// here, while a call on the class type binds to the public CanBeSaved. Both forward to the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeSaved([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeDeleted([In, Out, Optional] ref bbCantSaveReasons lDeniedReason, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// The C# default is applied at the call site when the code is compiled, so a call with no
        /// argument passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);
        /// <summary>
        /// This is a separate binding from the public Validate. It is reached only through an
        /// IBBDataObject reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();
        /// <summary>
        /// An indexed property setter: lFieldConstant selects the field. The value is marshaled as
        /// a VARIANT (UnmanagedType.Struct on object), so its CLR type is converted to the matching
        /// VARIANT type on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);
        /// <summary>
        /// Reads a field as a VARIANT and turns it back into a boxed CLR value. Callers must cast
        /// or convert the result themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_Fields([In] int lFieldConstant);
        /// <summary>
        /// TypeLibFunc 0x41 combines FRestricted (0x01) with FHidden (0x40). Apart from that flag,
        /// this is an explicit binding distinct from the public CloseDown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
        extern void IBBDataObject.CloseDown();
        /// <summary>
        /// Checks a single field, chosen by its constant. Validate checks the whole object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);
        /// <summary>
        /// Begin, Commit and Rollback are three independent forwarded calls. This class does not
        /// pair them, so any rule about nesting or ordering is enforced only by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();
        /// <summary>
        /// Returns a field's default as a VARIANT, in the same form that get_Fields uses for the
        /// current value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);
        /// <summary>
        /// Every per-field metadata getter from here to get_ValidForObjectState is keyed by the
        /// same integer field constant that the data accessors above use.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
        /// <summary>
        /// Unlike its neighbours, this takes an EBBSpecialFields value instead of a field constant.
        /// It returns an int field number, which can then be passed to the per-field members.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_Name([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
        /// <summary>
        /// Turns a field name, sent as a BSTR, into the integer constant that every indexed member
        /// here expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
        /// <summary>
        /// The user-level flags come in get and set pairs. In each setter, the second argument is
        /// the new flag value for the field named by the first.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);
        /// <summary>
        /// The new display text for the chosen field is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);
        /// <summary>
        /// This is distinct from the public Save: calls through an IBBMetaField reference bind
        /// here.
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
        /// The minimum and maximum are 32-bit ints, for the field chosen by its constant.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
        /// <summary>
        /// A two-key lookup: it answers for one property, chosen by the EBBFieldProperties value,
        /// of one field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
        /// <summary>
        /// These explicit IBBTopObject bindings share names with the public Init, Load, Delete,
        /// Save and CloseDown. Calls through an IBBTopObject reference land here instead of on the
        /// public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Load([In] int lID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();
        /// <summary>
        /// Rule enumeration: Count gives how many rules exist, and Description and Valid take a
        /// rule number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string Description([In] int lRuleNumber);
        /// <summary>
        /// Besides the bool result, lInvalidField is copied in and back out. This lets the
        /// component report a field along with the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In, Out, Optional] ref int lInvalidField);
        /// <summary>
        /// This is a second rule set, bound separately. Calls through an IBBDeletionRule reference
        /// reach this Count and the Description below, not the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);
        /// <summary>
        /// This single-argument Valid overloads the two-argument one above. Their signatures
        /// differ, so both can exist on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);
        /// <summary>
        /// This is an ordinary method with an int argument, not IUnknown reference counting. The
        /// child pointer travels as a 32-bit int, so the CLR does no COM reference counting on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddRef([In] int lChildPtr);
        /// <summary>
        /// bStayalive is copied in and back out, so the caller reads the component's answer after
        /// the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveRef([In] int lChildPtr, [In, Out] ref bool bStayalive);
        /// <summary>
        /// The reference is identified by the same kind of int pointer value that AddRef and
        /// RemoveRef take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WeakReferenceTerminated([In] int lRefPtr);
        /// <summary>
        /// Takes no arguments and returns nothing. Like every member here, it is forwarded to the
        /// component with no managed body.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
    }
}
