/*
 * Declares three COM interfaces that managed code uses to call COM objects through
 * runtime-callable wrappers: _CAssignSolicitor2Form and _CAssignSolicitorForm expose a MoveServer
 * property plus Init, ShowForm and CloseDown, and _CAssignedSolicitor exposes Validate,
 * CanBeDeleted and CanBeSaved. Each interface is bound to its COM counterpart by its Guid, and
 * each method is bound to a vtable slot by its position in the declaration, so member order must
 * mirror the COM type exactly, including the leading Missing entries. Properties appear as
 * set_/get_ method pairs that share one DispId. Most data moves through ref parameters marked In
 * and Out, so the COM side may overwrite the caller's variables.
 */
namespace DRAVOLIN
{
	/// <summary>
	/// ComImport means the runtime supplies no implementation; an instance is obtained by casting a
	/// COM object, which queries it for the interface ID given in the Guid attribute, and a
	/// mismatch makes the cast throw InvalidCastException.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("EAEAB4B1-EBAF-485B-9B96-5626317C5606")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
	public interface _CAssignSolicitor2Form
	{
		
		/// <summary>
		/// Missing7 through Missing12 take no arguments and carry PreserveSig, so the runtime does
		/// not turn a failing HRESULT from them into an exception. Deleting or reordering any of
		/// them would shift set_MoveServer and every later member onto the wrong vtable slot, so
		/// calls would reach different COM code with mismatched arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing7();
		
		/// <summary>
		/// The DispIds in this run rise by one per method, starting at 1610743808. Early-bound
		/// calls through this interface use slot order, not DispIds, so these numbers matter only
		/// for late-bound IDispatch calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing8();
		
		/// <summary>
		/// Keep this entry in place: its slot position, not its name, decides which COM method any
		/// later declaration reaches.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing9();
		
		/// <summary>
		/// As with the entries around it, changing its signature would corrupt the slot layout the
		/// COM object expects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing10();
		
		/// <summary>
		/// Same slot-holding pattern; the DispId continues the sequence at 1610743812.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing11();
		
		/// <summary>
		/// Last leading entry in this interface; set_MoveServer immediately follows it in slot
		/// order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing12();
		
		/// <summary>
		/// The argument is passed by ref with In and Out and marshaled as an interface pointer, so
		/// the caller must supply a variable, and that variable may hold a different reference
		/// after the call. It shares DispId 1745027075 with get_MoveServer, which pairs them as put
		/// and get of one property for IDispatch clients. C# sees them only as methods, so they
		/// must be called by name.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027075)]
		void set_MoveServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer __MIDL_2783);
		
		/// <summary>
		/// Returns the interface pointer the COM side holds, wrapped for managed use. Because this
		/// member is not PreserveSig, a failing HRESULT is raised as an exception and no value is
		/// returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027075)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN.IBBMoveServer get_MoveServer();
		
		/// <summary>
		/// oSC and oFormToCenterOn are both In/Out refs, so the callee can replace either variable.
		/// oFormToCenterOn is marshaled as IDispatch and marked Optional. bReadOnly is input only
		/// and defaults to false when omitted.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809354)]
		void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] bool bReadOnly = false);
		
		/// <summary>
		/// bOKCancel is input only and defaults to false. Any failure reported by the COM side
		/// surfaces as a COMException rather than a return code.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809355)]
		void ShowForm([System.Runtime.InteropServices.InAttribute()] bool bOKCancel = false);
		
		/// <summary>
		/// Takes nothing and returns nothing; its only observable outcome here is success or an
		/// exception carrying the failing HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809356)]
		void CloseDown();
	}
	
	/// <summary>
	/// This Guid is a separate interface ID from the one above. Even though many members share
	/// names and signatures, an object that answers for one interface is not assumed to answer for
	/// the other, and each cast is checked on its own.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("07CC5085-4D15-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
	public interface _CAssignSolicitorForm
	{
		
		/// <summary>
		/// This interface has only three leading Missing entries, not six, so set_AssignmentObjects
		/// and every member after it sit at different slot positions than the same-named members of
		/// _CAssignSolicitor2Form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing7();
		
		/// <summary>
		/// Holds the second slot of this interface; removing it moves all later members up by one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing8();
		
		/// <summary>
		/// Third and last leading entry; set_AssignmentObjects directly follows it in slot order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing9();
		
		/// <summary>
		/// The value is marshaled as IDispatch and passed by ref with In and Out, so it must be a
		/// dispatch-capable object or null. The caller's variable may be replaced on return.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027075)]
		void set_AssignmentObjects([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object __MIDL_2707);
		
		/// <summary>
		/// Shares DispId 1745027075 with set_AssignmentObjects, making the two one property for
		/// late-bound callers. The result is typed object because only its IDispatch pointer
		/// crosses the boundary.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027075)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object get_AssignmentObjects();
		
		/// <summary>
		/// Within this interface MoveServer uses DispId 1745027072. DispIds are scoped to each
		/// interface, so reusing 1745027075 for a different property in _CAssignSolicitor2Form
		/// causes no clash.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		void set_MoveServer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBMoveServer __MIDL_2713);
		
		/// <summary>
		/// Must keep the same DispId as set_MoveServer so that IDispatch clients see one readable
		/// and writable property.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
		DRAVOLIN.IBBMoveServer get_MoveServer();
		
		/// <summary>
		/// Same parameter shape and marshaling as Init on _CAssignSolicitor2Form, with the same
		/// In/Out ref rules and bReadOnly defaulting to false. Only its DispId and slot position
		/// differ.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809348)]
		void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref DRAVOLIN.IBBSessionContext oSC, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object oFormToCenterOn, [System.Runtime.InteropServices.InAttribute()] bool bReadOnly = false);
		
		/// <summary>
		/// bOKCancel defaults to false when omitted, and failures surface as exceptions.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809349)]
		void ShowForm([System.Runtime.InteropServices.InAttribute()] bool bOKCancel = false);
		
		/// <summary>
		/// Last slot of this interface; any member added after it would have to exist at that
		/// position on the COM side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809350)]
		void CloseDown();
	}
	
	/// <summary>
	/// Its interface ID is distinct from both form interfaces, and its layout is unrelated to
	/// theirs.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.GuidAttribute("9D8694CC-4B9B-11D4-80B5-00B0D0119B1C")]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
	public interface _CAssignedSolicitor
	{
		
		/// <summary>
		/// Missing7 through Missing33 are 27 parameterless PreserveSig entries that fill the slots
		/// ahead of Validate. Their DispIds run consecutively from 1610743808 to 1610743834, one
		/// per entry.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743808)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing7();
		
		/// <summary>
		/// Like every entry in this run, it exists in the declaration so that Validate,
		/// CanBeDeleted and CanBeSaved line up with their COM vtable positions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743809)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing8();
		
		/// <summary>
		/// Reordering entries in this run keeps the slot count but breaks DispId lookups for
		/// late-bound callers, because each DispId moves to a different slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743810)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing9();
		
		/// <summary>
		/// Keep this entry in place: its position, not its name, decides which COM method a later
		/// declaration reaches.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing10();
		
		/// <summary>
		/// Same slot-holding role as the surrounding entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing11();
		
		/// <summary>
		/// Holds the slot just past the point where the form interfaces' leading runs end.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing12();
		
		/// <summary>
		/// This run continues well past the form interfaces, so members of this interface sit at
		/// much higher slot numbers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743814)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing13();
		
		/// <summary>
		/// A slot-holding entry; its name carries no meaning for callers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743815)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing14();
		
		/// <summary>
		/// Same pattern, DispId 1610743816.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743816)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing15();
		
		/// <summary>
		/// Same pattern, DispId 1610743817.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743817)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing16();
		
		/// <summary>
		/// Same pattern, DispId 1610743818.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743818)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing17();
		
		/// <summary>
		/// Same pattern, DispId 1610743819.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743819)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing18();
		
		/// <summary>
		/// Same pattern, DispId 1610743820.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743820)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing19();
		
		/// <summary>
		/// Same pattern, DispId 1610743821.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743821)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing20();
		
		/// <summary>
		/// Same pattern, DispId 1610743822.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743822)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing21();
		
		/// <summary>
		/// Same pattern, DispId 1610743823.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743823)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing22();
		
		/// <summary>
		/// Same pattern, DispId 1610743824.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743824)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing23();
		
		/// <summary>
		/// Same pattern, DispId 1610743825.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743825)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing24();
		
		/// <summary>
		/// Same pattern, DispId 1610743826.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743826)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing25();
		
		/// <summary>
		/// Same pattern, DispId 1610743827.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743827)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing26();
		
		/// <summary>
		/// Same pattern, DispId 1610743828.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743828)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing27();
		
		/// <summary>
		/// Same pattern, DispId 1610743829.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743829)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing28();
		
		/// <summary>
		/// Same pattern, DispId 1610743830.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743830)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing29();
		
		/// <summary>
		/// Same pattern, DispId 1610743831.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743831)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing30();
		
		/// <summary>
		/// Same pattern, DispId 1610743832.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743832)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing31();
		
		/// <summary>
		/// Same pattern, DispId 1610743833.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743833)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing32();
		
		/// <summary>
		/// Final entry of the run, DispId 1610743834; Validate takes the next slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1610743834)]
		[System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
		void Missing33();
		
		/// <summary>
		/// Returns nothing, so a caller learns of a failed validation only through the exception
		/// raised from a failing HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809407)]
		void Validate();
		
		/// <summary>
		/// Both parameters are In/Out refs, so their current values are sent to the COM side and
		/// whatever it writes comes back in the same variables. Initialize both before the call,
		/// and read them after it rather than relying on their prior contents. sDeniedMsg is
		/// marshaled as a BSTR. Both are marked Optional.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809437)]
		bool CanBeDeleted([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
		
		/// <summary>
		/// Same contract as CanBeDeleted: a bool result, with lDeniedReason and sDeniedMsg passed
		/// in and possibly overwritten on return. Its slot follows CanBeDeleted, so swapping the
		/// two declarations would swap which COM method each name calls.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1610809438)]
		bool CanBeSaved([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ref DRAVOLIN.bbCantSaveReasons lDeniedReason, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDeniedMsg);
	}
}
