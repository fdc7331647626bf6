/*
 * Declares the managed face of a creatable COM class that manages event seating: sections, tables,
 * seats, participant groups and seat assignments, plus field metadata, rules, permissions and
 * data-object access. Calling new on cEventSeating2Class asks COM to create the object registered
 * under the class Guid. Every member is extern with runtime-supplied code, and the class has no
 * fields, so all state lives in the COM object and each call crosses into the COM server. Where
 * several implemented interfaces declare the same name, such as Save, Delete, CloseDown, Validate,
 * Count, Description, CanBeSaved and CanBeDeleted, one copy is public and the others are explicit
 * implementations that callers reach only after casting to that interface.
 */
namespace DRAVOLIN {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class Information for cEventSeating2
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0686F797-CBF6-40A0-8201-97C07F008A24")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class cEventSeating2Class : _cEventSeating2, cEventSeating2, IBBTopSaveLog, IBBMetaField, 
        IBBSpecificRule, IBBDeletionRule, IBBTopObject, IBBUIConfirmed, IBBTopLockable, IBBPermissionInfo, 
        IObjectSafety, IBBDataObject, IBBEventSeating2Ex {
        /// <summary>
        /// Explicit IBBMetaField property, readable only through an IBBMetaField reference; it is
        /// separate from the public Count() method and from the IBBDeletionRule.Count() method
        /// declared further down.
        /// </summary>
        extern int IBBMetaField.Count { get; }
        
        /// <summary>
        /// Restricted members Missing7 through Missing45 take dispatch ids that rise by one from
        /// 0x60020000. For example, Missing45 is 7 + 38 and gets 0x60020000 + 0x26 = 0x60020026.
        /// FRestricted keeps them out of reach of scripting and macro callers. With PreserveSig and
        /// a void return, the HRESULT the server returns is not read, so these calls never raise an
        /// exception from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020000)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing7();
        
        /// <summary>
        /// Same restricted, PreserveSig pattern as Missing7, one dispatch id higher.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020001)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing8();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020002)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing9();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020003)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing10();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020004)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing11();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020005)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing12();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020006)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing13();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020007)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing14();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020008)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing15();
        
        /// <summary>
        /// Halfway through the restricted run; its id 0x60020009 equals 0x60020000 plus (16 - 7).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020009)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing16();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000A)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing17();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000B)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing18();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000C)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing19();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000D)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing20();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000E)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing21();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002000F)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing22();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020010)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing23();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020011)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing24();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020012)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing25();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020013)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing26();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020014)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing27();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020015)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing28();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020016)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing29();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020017)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing30();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020018)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing31();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020019)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing32();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001A)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing33();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001B)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing34();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001C)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing35();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001D)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing36();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001E)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing37();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001F)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing38();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020020)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing39();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020021)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing40();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020022)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing41();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020023)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing42();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020024)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing43();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020025)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing44();
        
        /// <summary>
        /// Last of the restricted run. The members that follow use a separate id range starting at
        /// 0x60030033 and drop PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60020026)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Missing45();
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the server surfaces as a managed exception,
        /// and any declared return value is taken from the method's retval slot. This holds for
        /// every member from here on. The session context is passed as a COM interface pointer. A
        /// second Init overload further down takes it by ref, and C# picks that one only when the
        /// argument is written with ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030033)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);
        
        /// <summary>
        /// A C# call Load(id) with one argument binds to the single-parameter Load declared further
        /// down, because overload resolution prefers a candidate that needs no default values. This
        /// overload, with bReadOnly false by default, is reached only when bReadOnly is passed
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030034)]
        public virtual extern void Load([In] int lID, [In] bool bReadOnly = false);
        
        /// <summary>
        /// No one-argument overload exists, so LoadByEventID(id) runs with bReadOnly false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030035)]
        public virtual extern void LoadByEventID([In] int lEventID, [In] bool bReadOnly = false);
        
        /// <summary>
        /// All three parameters are optional. Both flags default to false, and the progress
        /// callback can be left out, in which case the server receives no callback interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030036)]
        public virtual extern void GenerateSeating([In] [Optional] [DefaultParameterValue(false)] bool bUseContinuousNumbering, [In] [Optional] [DefaultParameterValue(false)] bool bOverwriteExisting, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] IBBProcessCallback oProcessCallback);
        
        /// <summary>
        /// lSeatID is optional with no stated default, so callers can remove a participant by ID
        /// alone and leave the choice of seat to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030037)]
        public virtual extern void RemoveParticipantFromSeat([In] int lParticipantID, [In] [Optional] int lSeatID);
        
        /// <summary>
        /// Takes the typed section-table and event-section interfaces. MoveTableToNewSectionEx at
        /// the end does the same kind of move through IBBDataObject and returns an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030038)]
        public virtual extern void MoveTableToNewSection([In] [MarshalAs(UnmanagedType.Interface)] cSectionTable oTableToMove, [In] [MarshalAs(UnmanagedType.Interface)] cEventSection oNewSection);
        
        /// <summary>
        /// The first argument is marshaled as an IDispatch pointer, so a managed caller must pass a
        /// COM object that exposes IDispatch, or omit it. bRenumberAll defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030039)]
        public virtual extern void RenumberSeatingItemChildren([In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object oSeatingOrSectionOrTable, [In] bool bRenumberAll = false);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003003A)]
        public virtual extern void ClearAllGroups();
        
        /// <summary>
        /// Marshaled as a VARIANT, so the argument can be an interface pointer, a number or any
        /// other VARIANT-compatible value. Which kinds the server accepts is decided on the COM
        /// side. ClearGroupEx does the same and also hands back a participant array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003003B)]
        public virtual extern void ClearGroup([In] [MarshalAs(UnmanagedType.Struct)] object vGroupOrKey);
        
        /// <summary>
        /// sKeys is marshaled as a SAFEARRAY in both directions, so after the call the variable may
        /// refer to a new array filled by the server. GetSeatAssignmentsEx takes the same arguments
        /// and also returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003003C)]
        public virtual extern void GetSeatAssignments([In] int lParticipantID, [In] [Out] ref System.Array sKeys);
        
        /// <summary>
        /// Section numbers need no parent. The next two methods take the parent section or table,
        /// following the section, table and seat levels of the seating tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003003D)]
        public virtual extern int GetNextSectionNumber();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003003E)]
        public virtual extern int GetNextTableNumber([In] [MarshalAs(UnmanagedType.Interface)] cEventSection oSection);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003003F)]
        public virtual extern int GetNextSeatNumber([In] [MarshalAs(UnmanagedType.Interface)] cSectionTable oTable);
        
        /// <summary>
        /// Reports through the bool result and can write a text message into sErrMsg. The message
        /// parameter is optional, so callers may skip it. The group is passed as a VARIANT, like
        /// the argument of ClearGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030040)]
        public virtual extern bool AddToGroup([In] int lParticipantID, [In] [MarshalAs(UnmanagedType.Struct)] object vGroupObjectOrKey, [In] [MarshalAs(UnmanagedType.BStr)] [Out] [Optional] ref string sErrMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030041)]
        public virtual extern void RemoveFromGroup([In] int lParticipantID);
        
        /// <summary>
        /// lGroupID is an optional in/out parameter, so the server can hand back the group ID
        /// alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030042)]
        public virtual extern bool IsParticipantGrouped([In] int lParticipantID, [In] [Out] [Optional] ref int lGroupID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030043)]
        public virtual extern void ClearAllSeating();
        
        /// <summary>
        /// ClearSection and ClearTable take a VARIANT, while ClearSeat takes a typed seat
        /// interface. The Ex forms of the first two also return an int and fill an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030044)]
        public virtual extern void ClearSection([In] [MarshalAs(UnmanagedType.Struct)] object vSectionOrKey);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030045)]
        public virtual extern void ClearTable([In] [MarshalAs(UnmanagedType.Struct)] object vTableOrKey);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030046)]
        public virtual extern void ClearSeat([In] [MarshalAs(UnmanagedType.Interface)] cTableSeat oTableSeat);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030047)]
        public virtual extern void AutoSeat();
        
        /// <summary>
        /// The bool result comes straight from the server; a failing HRESULT is raised as an
        /// exception instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030048)]
        public virtual extern bool CopyFromEvent([In] int lCopyFromEventID);
        
        /// <summary>
        /// Both counts are computed by the server on each call. Nothing is cached on the managed
        /// side, because the class has no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030049)]
        public virtual extern int TotalSeatCount();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003004A)]
        public virtual extern int AvailableSeatCount();
        
        /// <summary>
        /// Calling Save on a cEventSeating2Class reference runs this public method. The
        /// IBBMetaField.Save and IBBTopObject.Save implementations are explicit and need a cast to
        /// their interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003004B)]
        public virtual extern void Save();
        
        /// <summary>
        /// Public Delete; the IBBTopObject copy is explicit and needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003004C)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Public Validate; the IBBDataObject copy is explicit and needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003004D)]
        public virtual extern void Validate();
        
        /// <summary>
        /// Public CloseDown; the IBBTopObject and IBBDataObject copies are explicit, the latter
        /// also hidden and restricted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003004E)]
        public virtual extern void CloseDown();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003004F)]
        public virtual extern bool HasSeatAssignments();
        
        /// <summary>
        /// This method marshals its argument as IDispatch, while SectionOrTableHasSeatAssignments
        /// below marshals the same kind of argument as a VARIANT. A caller must pass a COM object
        /// here but may pass any VARIANT-compatible value there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030050)]
        public virtual extern bool SectionOrTableHasEmptySeats([In] [MarshalAs(UnmanagedType.IDispatch)] object oSectionOrTableObject);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030051)]
        public virtual extern bool SectionOrTableHasSeatAssignments([In] [MarshalAs(UnmanagedType.Struct)] object vSectionOrTableObject);
        
        /// <summary>
        /// The three IDs are optional in/out parameters. A caller that only needs the yes/no answer
        /// can omit them, and a caller that passes them by ref can receive section, table and seat
        /// IDs from the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030052)]
        public virtual extern bool IsParticipantSeated([In] int lParticipantID, [In] [Out] [Optional] ref int lSectionID, [In] [Out] [Optional] ref int lTableID, [In] [Out] [Optional] ref int lSeatID);
        
        /// <summary>
        /// The BSTR result is converted to a managed string. GetParticipantGroupName below does the
        /// same for the group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030053)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetParticipantSeatName([In] int lParticipantID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030054)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetParticipantGroupName([In] int lParticipantID);
        
        /// <summary>
        /// The target is a VARIANT holding a section, table or seat, per the parameter name.
        /// Besides the bool result, the server can write an ESeatAssignmentErrors value, a text
        /// message and the section, table and seat IDs into the optional ref parameters. Every one
        /// of those parameters may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030055)]
        public virtual extern bool AssignSeat([In] [MarshalAs(UnmanagedType.Struct)] object vSectionTableOrSeatObject, [In] int lParticipantID, [In] [Out] [Optional] ref ESeatAssignmentErrors lAssignmentError, [In] [MarshalAs(UnmanagedType.BStr)] [Out] [Optional] ref string sErrorMsg, [In] [Out] [Optional] ref int lSectionID, [In] [Out] [Optional] ref int lTableID, [In] [Out] [Optional] ref int lSeatID);
        
        /// <summary>
        /// Public copies of the permission checks. The IBBPermissionInfo versions with the same
        /// parameter lists are explicit and need a cast. Both can report a bbCantSaveReasons value
        /// and a message through optional ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030056)]
        public virtual extern bool CanBeDeleted([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [MarshalAs(UnmanagedType.BStr)] [Out] [Optional] ref string sDeniedMsg);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030057)]
        public virtual extern bool CanBeSaved([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [MarshalAs(UnmanagedType.BStr)] [Out] [Optional] ref string sDeniedMsg);
        
        /// <summary>
        /// Its dispatch id 0x60030095 jumps past 0x60030057, the id of CanBeSaved, so the ids in
        /// this class are not contiguous. The result is a BSTR converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030095)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PushDataToTempTable([In] bool bSortingBySeat);

        /// <summary>
        /// From here the metadata accessors appear as get_ and set_ methods keyed by a field
        /// constant. C# cannot declare properties with parameters, so callers invoke them as plain
        /// methods. These members carry no DispId attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_DefaultValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxFieldLength([In] int lFieldConstant);

        /// <summary>
        /// Keyed by an EBBSpecialFields value rather than by a field constant, unlike the
        /// neighbouring accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Required([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);

        /// <summary>
        /// Takes a name instead of a field constant; the name is passed to the server as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_StaticTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserRequired([In] int lFieldConstant);

        /// <summary>
        /// Paired with get_UserRequired. The second argument is the value written for the given
        /// field constant, and UserHidden and UserLookup follow the same get and set pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserHidden([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserLookup([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayText([In] int lFieldConstant);

        /// <summary>
        /// Writes the display text as a BSTR for the field named by the constant, mirroring
        /// get_DisplayText above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

        /// <summary>
        /// Explicit IBBMetaField implementation, reachable only through an IBBMetaField reference
        /// and separate from the public Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBMetaField.Save();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_UserTableNumber([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEdit([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ReadOnly([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MinNumericValue([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_MaxNumericValue([In] int lFieldConstant);

        /// <summary>
        /// Keyed by both a field constant and an EBBFieldProperties value, so the answer can differ
        /// per property of the same field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForSystem([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);

        /// <summary>
        /// Public Count(), distinct from the IBBMetaField.Count property and the explicit
        /// IBBDeletionRule.Count() below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Description([In] int lRuleNumber);

        /// <summary>
        /// lInvalidField is optional, so a C# call Valid(n) with one argument binds to the
        /// single-parameter Valid further down, which needs no omitted optional. This overload is
        /// chosen only when lInvalidField is supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber, [In] [Out] [Optional] ref int lInvalidField);

        /// <summary>
        /// Explicit IBBDeletionRule members, so a deletion-rule count and description are read
        /// through an IBBDeletionRule cast. Plain calls on the class reach the public Count and
        /// Description instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IBBDeletionRule.Count();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IBBDeletionRule.Description([In] int lRuleNumber);

        /// <summary>
        /// One-parameter Valid with no optional parameters; plain Valid(n) calls resolve here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Valid([In] int lRuleNumber);

        /// <summary>
        /// The context travels in both directions, so the server may replace the caller's variable
        /// with a different interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        /// <summary>
        /// Plain Load(id) calls resolve here ahead of the two-parameter Load at the top.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lID);

        /// <summary>
        /// Explicit IBBTopObject members, reached only through an IBBTopObject cast; plain calls go
        /// to the public Delete, Save and CloseDown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Delete();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.Save();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBTopObject.CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadReadOnly([In] int lID);

        /// <summary>
        /// Explicit IBBPermissionInfo versions with the same parameters as the public CanBeSaved
        /// and CanBeDeleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeSaved([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional] ref string sDeniedMsg);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IBBPermissionInfo.CanBeDeleted([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason, [In] [Out] [MarshalAs(UnmanagedType.BStr)] [Optional] ref string sDeniedMsg);

        /// <summary>
        /// Members of the IObjectSafety interface the class implements, with riid declared as an
        /// int and the option values as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);

        /// <summary>
        /// bNonModal defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuickView([In] bool bNonModal = false);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IBBDataObject.Validate();

        /// <summary>
        /// Field values are passed and returned as VARIANTs, so one pair of methods serves fields
        /// of any type, keyed by the field constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Fields([In] int lFieldConstant);

        /// <summary>
        /// Hidden and restricted, so this copy stays out of type-library browsers and scripting
        /// callers, besides being reachable only through an IBBDataObject cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void IBBDataObject.CloseDown();

        /// <summary>
        /// Checks one field named by its constant, where Validate covers the whole object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValidateField([In] int lFieldConstant);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CommitFieldsTransaction();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RollbackFieldsTransaction();

        /// <summary>
        /// The Ex clear methods return an int from the server and pass the array by ref as a
        /// SAFEARRAY, so the variable can come back replaced by an array of participant IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ClearTableEx([In] [MarshalAs(UnmanagedType.Struct)] object vTableOrKey, [In] [Out] ref System.Array lUnseatedParticipants);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ClearSectionEx([In] [MarshalAs(UnmanagedType.Struct)] object vSectionOrKey, [In] [Out] ref System.Array lUnseatedParticipants);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ClearGroupEx([In] [MarshalAs(UnmanagedType.Struct)] object vGroupOrKey, [In] [Out] ref System.Array lFormerGroupParticipants);

        /// <summary>
        /// Same arguments as GetSeatAssignments, with an added int result from the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSeatAssignmentsEx([In] int lParticipantID, [In] [Out] ref System.Array sKeys);

        /// <summary>
        /// Works on IBBDataObject references instead of the typed table and section interfaces used
        /// by MoveTableToNewSection, and returns an IBBDataObject interface pointer from the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBBDataObject MoveTableToNewSectionEx([In] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oTableToMove, [In] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oNewSection);
    }
}
