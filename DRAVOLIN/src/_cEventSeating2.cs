/*
 * Declares, for managed code, a dual COM interface to an event seating object implemented outside
 * the runtime, so every call here is forwarded to that COM object and none runs in C#. The
 * interface covers seating layout work: generating, numbering and clearing sections, tables and
 * seats. It also covers seat and group assignment for participants, seat counts, and persistence
 * calls such as Load, Save and Delete with their CanBe checks. Seating items cross the boundary
 * either as typed interfaces such as cEventSection, cSectionTable and cTableSeat, or as VARIANT or
 * IDispatch values. Several queries report extra detail through optional by-reference outputs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {

	/// <summary>
	/// ComImport makes the runtime map members to native vtable slots in declaration order, so
	/// members below must not be added, removed or reordered. FDual lets the same methods also be
	/// reached late-bound through IDispatch by their DispId.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("46BA98E2-0C69-40E5-AF58-F8BEC55ECE47")]
	public interface _cEventSeating2 {
		/// <summary>
		/// Each Missing member takes no arguments and is marked restricted, yet still occupies one
		/// vtable slot ahead of Init, so deleting any of them would shift every later method onto
		/// the wrong native entry. PreserveSig with a void return means no HRESULT is checked and
		/// no exception is raised for these slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing8();

		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();

		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing10();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743814)]
		void Missing13();

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743816)]
		void Missing15();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743817)]
		void Missing16();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing17();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743819)]
		void Missing18();

		[DispId(1610743820)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing20();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing21();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing22();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		void Missing23();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing24();

		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing25();

		[DispId(1610743827)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing26();

		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing27();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743829)]
		void Missing28();

		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing29();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743831)]
		void Missing30();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743832)]
		void Missing31();

		[DispId(1610743833)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing32();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing33();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743835)]
		void Missing34();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing35();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743837)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing36();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing37();

		[DispId(1610743839)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing38();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743840)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing39();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing40();

		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing41();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743843)]
		void Missing42();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743844)]
		void Missing43();

		[DispId(1610743845)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing44();

		/// <summary>
		/// Missing45 is the last restricted slot. The DispIds of the Missing members run
		/// consecutively, and the ones from Init on start a separate run. The methods that follow
		/// lack PreserveSig, so a failing HRESULT from the COM object is thrown as a .NET
		/// exception, and a declared return value is the native retval output.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743846)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing45();

		/// <summary>
		/// The session context is passed as a COM interface pointer, not a VARIANT, so the argument
		/// must be an object the runtime can expose as IBBSessionContext.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809395)]
		void Init([In] [MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSessionContext);

		/// <summary>
		/// bReadOnly is a C# default parameter, so Load(id) and LoadByEventID(id) both send false
		/// when the flag is left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809396)]
		void Load([In] int lID, [In] bool bReadOnly = false);

		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadByEventID([In] int lEventID, [In] bool bReadOnly = false);

		/// <summary>
		/// All three parameters are optional. The two flags go as false when omitted, through
		/// DefaultParameterValue, while the callback has no stated default value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809398)]
		void GenerateSeating(
			[In] [Optional] [DefaultParameterValue(false)] bool bUseContinuousNumbering,
			[In] [Optional] [DefaultParameterValue(false)] bool bOverwriteExisting,
			[In] [Optional] [MarshalAs(UnmanagedType.Interface)] IBBProcessCallback oProcessCallback);

		/// <summary>
		/// lSeatID is optional with no default attribute, so callers may leave it out and C#
		/// supplies the int's default of zero.
		/// </summary>
		[DispId(1610809399)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveParticipantFromSeat([In] int lParticipantID, [In] [Optional] int lSeatID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809400)]
		void MoveTableToNewSection([In] [MarshalAs(UnmanagedType.Interface)] cSectionTable oTableToMove, [In] [MarshalAs(UnmanagedType.Interface)] cEventSection oNewSection);

		/// <summary>
		/// The seating item is marshaled as IDispatch, so it must be passed as a COM-visible object
		/// rather than a plain key. bRenumberAll defaults to false.
		/// </summary>
		[DispId(1610809401)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RenumberSeatingItemChildren([In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] object oSeatingOrSectionOrTable, [In] bool bRenumberAll = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809402)]
		void ClearAllGroups();

		/// <summary>
		/// MarshalAs Struct sends the argument as a VARIANT, which lets one parameter carry either
		/// a COM object or a plain value. ClearSection, ClearTable, AddToGroup and AssignSeat use
		/// the same scheme, while ClearSeat accepts only a cTableSeat interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809403)]
		void ClearGroup([In] [MarshalAs(UnmanagedType.Struct)] object vGroupOrKey);

		/// <summary>
		/// sKeys travels in both directions as a SAFEARRAY by reference, so after the call the
		/// caller's variable may refer to a different array than the one passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809404)]
		void GetSeatAssignments([In] int lParticipantID, [In] [Out] ref Array sKeys);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809405)]
		int GetNextSectionNumber();

		[DispId(1610809406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNextTableNumber([In] [MarshalAs(UnmanagedType.Interface)] cEventSection oSection);

		[DispId(1610809407)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNextSeatNumber([In] [MarshalAs(UnmanagedType.Interface)] cSectionTable oTable);

		/// <summary>
		/// The bool is the result, and the optional sErrMsg is an in/out BSTR. C# lets COM callers
		/// omit such ref arguments, in which case a temporary is passed and whatever the COM side
		/// writes to it is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809408)]
		bool AddToGroup([In] int lParticipantID, [In] [MarshalAs(UnmanagedType.Struct)] object vGroupObjectOrKey, [In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sErrMsg);

		[DispId(1610809409)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveFromGroup([In] int lParticipantID);

		/// <summary>
		/// lGroupID is an optional in/out int, so the method can be called just for the bool
		/// answer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809410)]
		bool IsParticipantGrouped([In] int lParticipantID, [In] [Out] [Optional] ref int lGroupID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809411)]
		void ClearAllSeating();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809412)]
		void ClearSection([In] [MarshalAs(UnmanagedType.Struct)] object vSectionOrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809413)]
		void ClearTable([In] [MarshalAs(UnmanagedType.Struct)] object vTableOrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809414)]
		void ClearSeat([In] [MarshalAs(UnmanagedType.Interface)] cTableSeat oTableSeat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809415)]
		void AutoSeat();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809416)]
		bool CopyFromEvent([In] int lCopyFromEventID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809417)]
		int TotalSeatCount();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809418)]
		int AvailableSeatCount();

		/// <summary>
		/// Save, Delete, Validate and CloseDown take no arguments and return nothing, so a failure
		/// signalled by HRESULT surfaces only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809419)]
		void Save();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809420)]
		void Delete();

		[DispId(1610809421)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809422)]
		void CloseDown();

		[DispId(1610809423)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HasSeatAssignments();

		/// <summary>
		/// The two similar checks marshal differently. SectionOrTableHasEmptySeats takes an
		/// IDispatch object, while SectionOrTableHasSeatAssignments takes a VARIANT, so only the
		/// second can also accept a non-object value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809424)]
		bool SectionOrTableHasEmptySeats([In] [MarshalAs(UnmanagedType.IDispatch)] object oSectionOrTableObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809425)]
		bool SectionOrTableHasSeatAssignments([In] [MarshalAs(UnmanagedType.Struct)] object vSectionOrTableObject);

		/// <summary>
		/// Each of the three ids is an optional in/out int. A caller wanting the location passes
		/// variables by ref and reads them after the call, since the bool return alone does not
		/// carry them.
		/// </summary>
		[DispId(1610809426)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsParticipantSeated([In] int lParticipantID, [In] [Out] [Optional] ref int lSectionID,
			[In] [Out] [Optional] ref int lTableID, [In] [Out] [Optional] ref int lSeatID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809427)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParticipantSeatName([In] int lParticipantID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809428)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParticipantGroupName([In] int lParticipantID);

		/// <summary>
		/// The seating target goes as a VARIANT. The five trailing ref parameters are all optional
		/// in/out values: lAssignmentError is marshaled as the ESeatAssignmentErrors enum's
		/// underlying integer and sErrorMsg as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809429)]
		bool AssignSeat([In] [MarshalAs(UnmanagedType.Struct)] object vSectionTableOrSeatObject,
			[In] int lParticipantID, [In] [Out] [Optional] ref ESeatAssignmentErrors lAssignmentError,
			[In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sErrorMsg, [In] [Out] [Optional] ref int lSectionID,
			[In] [Out] [Optional] ref int lTableID, [In] [Out] [Optional] ref int lSeatID);

		/// <summary>
		/// CanBeDeleted and CanBeSaved share one shape. Each returns a bool and offers an optional
		/// in/out bbCantSaveReasons value plus a BSTR message, which a caller can read only if it
		/// passes them by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809430)]
		bool CanBeDeleted(
			[In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason,
			[In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		[DispId(1610809431)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanBeSaved([In] [Out] [Optional] ref bbCantSaveReasons lDeniedReason,
			[In] [Out] [Optional] [MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);

		/// <summary>
		/// The returned BSTR arrives as a managed string. This DispId stands apart from the
		/// consecutive run used by Init through CanBeSaved, but the vtable position still comes
		/// only from the member being declared last.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809493)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string PushDataToTempTable([In] bool bSortingBySeat);
	}
}
