/*
 * Declares managed views of four COM dual interfaces so .NET code can call objects implemented
 * outside the runtime. No member has a managed body: each is an InternalCall that the runtime
 * dispatches through the native object's vtable, so declaration order fixes which native function
 * each call reaches. Session context objects enter through the Init methods by reference, and the
 * collection interface hands out CFundProject items by index, by key list or through a marshaled
 * enumerator. Members without PreserveSig turn a failing HRESULT into a COMException.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN {

/// <summary>
/// Dual, dispatchable and non-extensible: callers can bind early through the vtable or late through
/// IDispatch, and late binding accepts only the DispIds declared here. FHidden only keeps the type
/// out of object browsers.
/// </summary>
[Guid("BBADD096-F9F3-4D6E-AE5E-B3FA8DE5B9C2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport()]
[ComConversionLoss()]
public interface _CFundRelationForm
{
	/// <summary>
	/// A ComImport dual interface starts after three IUnknown and four IDispatch slots, so this
	/// first member sits in slot 7. These restricted members exist only to hold their slots;
	/// deleting or reordering them moves every later method onto the wrong native entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing7();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing8();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing9();
	/// <summary>
	/// This setter and the getter below share one DispId, forming a single property pair. The
	/// setter takes its value by reference, so the native side receives a pointer to the caller's
	/// variable and can replace the interface reference it holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1745027075)]
	[SpecialName()]
	void set_MoveServer([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer __MIDL_1963);
	/// <summary>
	/// Must stay directly after the setter, because the two accessors occupy consecutive vtable
	/// slots in this order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1745027075)]
	[SpecialName()]
	[return: MarshalAs(UnmanagedType.Interface)]
	IBBMoveServer get_MoveServer();
	/// <summary>
	/// oFormToCenterOn is marshaled as an IDispatch pointer and may be omitted. When bReadOnly is
	/// omitted, false is passed. The session context goes by reference, so the callee can change
	/// the caller's variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809351)]
	void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In, Out, MarshalAs(UnmanagedType.IDispatch), Optional()] ref object oFormToCenterOn, [In, Optional(), DefaultParameterValue(false)] bool bReadOnly);
	/// <summary>
	/// bOKCancel defaults to false when omitted. Any failure reported by the native call is raised
	/// as a COMException.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809352)]
	void ShowForm([In, Optional(), DefaultParameterValue(false)] bool bOKCancel);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809353)]
	void CloseDown();
}

/// <summary>
/// Declares only the three slot-holding members, so the shown code gives no callable member through
/// this interface beyond IUnknown and IDispatch.
/// </summary>
[Guid("6CC22F26-1A9A-426B-B5D0-3650285D1368"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport()]
public interface _CFundRelFilter
{
	/// <summary>
	/// Slot 7, the first after the IUnknown and IDispatch entries; kept only to preserve layout.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing7();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing8();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing9();
}

/// <summary>
/// DefaultMember("Item") pairs with Item's DispId 0, so late-bound callers can index the object
/// directly. Inheriting IEnumerable lets foreach work through GetEnumerator below.
/// </summary>
[Guid("1DD73BC0-8B04-49CF-9B4B-64B629D118D3"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport()]
public interface _CFundProjects : System.Collections.IEnumerable
{
	/// <summary>
	/// Six restricted slots, 7 through 12, come before Add, so Add is slot 13.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing7();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing8();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing9();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743811)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing10();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743812)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing11();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743813)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing12();
	/// <summary>
	/// Returns the new CFundProject as an interface pointer. Whether it is already counted as a
	/// member depends on the native implementation.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809350)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CFundProject Add();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809357)]
	void Validate();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809358)]
	void RemoveAll();
	/// <summary>
	/// The argument travels as a VARIANT, so the native side decides which kinds of value it
	/// accepts.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809359)]
	void Remove([In, MarshalAs(UnmanagedType.Struct)] object vFundProjectOrKey);
	/// <summary>
	/// Count is a method, not a property, so callers must write Count() and late-bound callers
	/// invoke it as a method.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809361)]
	int Count();
	/// <summary>
	/// Looks up by an integer id, unlike Item and Remove, which take a VARIANT.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809363)]
	bool IsMember([In] int lFundProjectId);
	/// <summary>
	/// DispId 0 makes this the default value member. vIndex is sent as a VARIANT, so an integer
	/// position and a string key both marshal without conversion on the managed side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(0)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CFundProject Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
	/// <summary>
	/// Returns the keys inside a single VARIANT; its concrete shape, for example an array, is
	/// decided natively.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809364)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object Keys();
	/// <summary>
	/// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
	/// IEnumVARIANT as an IEnumerator, so each item arrives as an object that callers must cast to
	/// CFundProject.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(-4)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	System.Collections.IEnumerator GetEnumerator();
	/// <summary>
	/// These three transaction calls are separate methods with no arguments; the shown code
	/// enforces no pairing between begin, commit and rollback.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809365)]
	void BeginCollectionTransaction();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809366)]
	void CommitCollectionTransaction();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809367)]
	void RollbackCollectionTransaction();
}

/// <summary>
/// Forty-two restricted members, slots 7 through 48, come before Init, so Init resolves to slot 49.
/// Any edit to that run shifts every member after it.
/// </summary>
[Guid("6A472B54-2518-4550-9743-3DD458762039"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport()]
public interface _CFundRelationship
{
	/// <summary>
	/// First of the slot-holding run; these members carry no behavior for managed callers.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743808)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing7();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743809)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing8();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743810)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing9();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743811)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing10();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743812)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing11();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743813)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing12();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743814)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing13();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743815)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing14();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743816)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing15();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743817)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing16();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743818)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing17();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743819)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing18();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743820)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing19();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743821)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing20();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743822)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing21();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743823)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing22();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743824)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing23();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743825)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing24();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743826)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing25();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743827)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing26();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743828)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing27();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743829)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing28();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743830)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing29();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743831)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing30();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743832)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing31();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743833)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing32();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743834)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing33();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743835)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing34();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743836)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing35();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743837)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing36();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743838)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing37();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743839)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing38();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743840)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing39();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743841)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing40();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743842)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing41();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743843)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing42();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743844)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing43();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743845)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing44();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743846)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing45();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743847)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing46();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743848)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing47();
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[DispId(1610743849)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
	void Missing48();
	/// <summary>
	/// Passes the session context by reference, matching the form interface's Init, so the native
	/// object may swap the caller's reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809401)]
	void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809402)]
	void Save();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809403)]
	void Validate();
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809404)]
	void CloseDown();
	/// <summary>
	/// Both out parameters are optional and passed by reference. When they are supplied, the native
	/// side can fill in a reason code and a message, and the bool result reports whether deletion
	/// is allowed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809405)]
	bool CanBeDeleted([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional()] ref string sDeniedMsg);
	/// <summary>
	/// Same contract as CanBeDeleted, applied to saving: the bool result carries the decision, and
	/// the optional reason and message are filled through the references.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809406)]
	bool CanBeSaved([In, Out, Optional()] ref bbCantSaveReasons lDeniedReason, [In, Out, MarshalAs(UnmanagedType.BStr), Optional()] ref string sDeniedMsg);
	/// <summary>
	/// lID is a 32-bit integer. When bReadOnly is omitted, false is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809407)]
	void Load([In] int lID, [In, Optional(), DefaultParameterValue(false)] bool bReadOnly);
	/// <summary>
	/// Chooses a unique field through the enum and passes its value as a VARIANT, so each field's
	/// value type is checked natively, not at compile time.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809408)]
	void LoadByField([In] bbFUNDRelationUniqueFields lUniqueField, [In, MarshalAs(UnmanagedType.Struct)] object vFieldValue);
	/// <summary>
	/// Takes no arguments, so it acts on whatever record the object currently holds. A native
	/// failure is raised as a COMException.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610809409)]
	void Delete();
}
}
