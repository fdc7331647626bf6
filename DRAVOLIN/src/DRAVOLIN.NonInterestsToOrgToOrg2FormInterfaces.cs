/*
 * Declares COM interop interfaces through which managed code calls existing COM objects: a
 * philanthropy collection, an organization relationship filter and several form objects. Every
 * interface is marked ComImport with the default dual layout, so the runtime maps each method to a
 * vtable slot by its position in the declaration, while DispId values serve late-bound IDispatch
 * callers. Each form interface pairs property accessors with Init, ShowForm and CloseDown, and
 * passes session, move-server and window objects across as interface or IDispatch pointers.
 * Failing calls surface as exceptions, except on members marked PreserveSig.
 */
namespace DRAVOLIN
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Reflection;


	/// <summary>
	/// TypeLibType 4304 combines the dispatchable, nonextensible, dual and hidden flags.
	/// DefaultMember names Item, which carries DispId 0, so a late-bound caller that reads the
	/// object's default value reaches Item.
	/// </summary>
	[Guid("4E45A84B-4B9C-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType((short) 4304)]
	[ComImport]
	public interface _CNonInterests : IEnumerable
	{
		/// <summary>
		/// TypeLibFunc 1 marks a restricted function. The runtime places the IUnknown and IDispatch
		/// slots ahead of this one, so this is the first declared slot. Removing or reordering
		/// these members shifts every later method onto the wrong vtable entry. Because of
		/// PreserveSig with a void return, any HRESULT from these slots is dropped instead of
		/// thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000), TypeLibFunc((short) 1)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001), TypeLibFunc((short) 1)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020002), TypeLibFunc((short) 1)]
		void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020003)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1), DispId(0x60020004)]
		void Missing11();
		[TypeLibFunc((short) 1), DispId(0x60020005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020006), TypeLibFunc((short) 1)]
		void Missing13();
		[DispId(0x60020007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
		void Missing14();
		[DispId(0x60020008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
		void Missing15();
		/// <summary>
		/// The result comes back as a CPhilanthropy interface pointer. Without PreserveSig, a
		/// failing HRESULT here throws instead of returning null.
		/// </summary>
		[DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CPhilanthropy Add();
		/// <summary>
		/// Count is declared as a method rather than a property, so callers write Count() and each
		/// call crosses into COM.
		/// </summary>
		[DispId(0x6003000c), MethodImpl(MethodImplOptions.InternalCall)]
		int Count();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
		bool IsMember([In] int lPhilanthropyID);
		/// <summary>
		/// DispId 0 makes this the default member for late binding. The index is marshaled as a
		/// VARIANT, so any boxed value can be passed and the COM object decides how to read it.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CPhilanthropy Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The keys come back as a VARIANT, so the caller receives a plain object and must cast it
		/// to whatever the COM side placed inside.
		/// </summary>
		[DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();
		/// <summary>
		/// DispId -4 is the standard new-enum identifier, and flag 0x40 hides the member. The
		/// custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which fulfils
		/// IEnumerable so foreach works on the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		IEnumerator GetEnumerator();
		/// <summary>
		/// Like Item, the argument travels as a VARIANT, so one method can accept different kinds
		/// of identifying value.
		/// </summary>
		[DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([MarshalAs(UnmanagedType.Struct)] [In] object vPhilanthropyOrKey);
		[DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)]
		void CommitCollectionTransaction();
		[DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();
	}

	/// <summary>
	/// The leading restricted slots follow the same rule as in the collection interface: their
	/// position keeps the later members aligned with the vtable.
	/// </summary>
	[Guid("34EB68B7-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short)4304)]
	[ComImport]
	public interface _CNotepadForm
	{
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
		void Missing7();
		[TypeLibFunc((short)1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020002)]
		void Missing9();
		/// <summary>
		/// The accessor pair shares one DispId and is marked SpecialName, but no C# property is
		/// declared, so callers invoke get_ and set_ directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBNotepadsAPI get_NotepadObjects();
		/// <summary>
		/// The value passes by reference with In and Out, so the caller must supply a variable, and
		/// the COM side may replace the object it holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030001)]
		void set_NotepadObjects([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBNotepadsAPI __MIDL_4622);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);
		[DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
		/// <summary>
		/// oFormToCenterOn travels as an IDispatch pointer. The move server is optional and both
		/// flags default to false, so a minimal call supplies only the form variable.
		/// </summary>
		[DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object oFormToCenterOn, [MarshalAs(UnmanagedType.Interface), In, Out, Optional] ref IBBMoveServer oMoveServer, [In] bool bOKCancel = false, [In] bool bViewOnly = false);
	}

	[TypeLibType((short)4304), Guid("61494EAE-C902-4C5A-B868-9096FF271175")]
	[ComImport]
	public interface _CNotificationListForm
	{
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020000)]
		void Missing7();
		[TypeLibFunc((short)1), DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing8();
		[DispId(0x60020002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();
		/// <summary>
		/// Remindees is typed only as IDispatch, so the managed side sees a plain object and binds
		/// to it late.
		/// </summary>
		[DispId(0x68030002), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_Remindees();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030002)]
		void set_Remindees([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object __MIDL_1611);
		[DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
		void Init([MarshalAs(UnmanagedType.Interface), In] IBBSessionContext oSC);
		[DispId(0x60030005), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([MarshalAs(UnmanagedType.IDispatch), Optional, In, Out] ref object oFormToCenterOn);
	}

	[Guid("9E7FE0D8-4999-4A29-BD1A-B8D6B4BA2C97"), TypeLibType((short)4304)]
	[ComImport]
	public interface _COrgRelFilter
	{
		/// <summary>
		/// Here the setter is declared before the getter. Declaration order, not name pairing,
		/// decides the slot each one occupies, so swapping them would break the binding.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)]
		void set_ExcludeIDs([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBStandardCollection __MIDL_2422);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBStandardCollection get_ExcludeIDs();
	}

	/// <summary>
	/// Only the three restricted members and the declared order tie this interface to its COM
	/// layout. The GUID alone does not fix slot positions.
	/// </summary>
	[TypeLibType((short)4304), ComImport, Guid("BC367F06-E230-4B50-AAA2-CF3B1AE2DBEE")]
	public interface _COrgToInd2Form
	{
		[TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
		void Missing8();
		[DispId(0x60020002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		void Missing9();
		[DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBAddrSalProvider get_AddrSalProvider();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030009)]
		void set_AddrSalProvider([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBAddrSalProvider __MIDL_2812);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBTopObject get_ConstituentObject();
		[SpecialName, DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)]
		void set_ConstituentObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject __MIDL_2814);
		/// <summary>
		/// The setter precedes the getter here too, and both keep DispId 0x68030004 so late-bound
		/// callers see a single property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030004)]
		void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2821);
		[DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		/// <summary>
		/// Unlike the notepad and notification-list forms, this Init takes the session context by
		/// reference. The centering form is optional, and bReadOnly defaults to false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// The flag is an optional ref parameter with a default of false, so the COM side can write
		/// a value back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
		void ShowForm([In, Out, DefaultParameterValue(false), Optional] ref bool bOKCancel);
		[DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
		void CloseDown();
	}

	[TypeLibType((short)4304), ComImport, Guid("07CC504F-4D15-11D4-80B5-00B0D0119B1C")]
	public interface _COrgToIndForm
	{
		[TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();
		[DispId(0x60020001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1)]
		void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc((short)1), DispId(0x60020002)]
		void Missing9();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBAddrSalProvider get_AddrSalProvider();
		[DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		void set_AddrSalProvider([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBAddrSalProvider __MIDL_2609);
		/// <summary>
		/// The individual objects are exposed only as IDispatch, so the collection's type is
		/// resolved at run time.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_ConstitIndividualObjects();
		[DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		void set_ConstitIndividualObjects([MarshalAs(UnmanagedType.IDispatch), In, Out] ref object __MIDL_2611);
		[DispId(0x68030003), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2618);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// This ShowForm takes no arguments. Any display options must come through Init or the
		/// properties set before this call.
		/// </summary>
		[DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
		void CloseDown();
	}

	[TypeLibType((short)4304), ComImport, Guid("71EE4E59-8361-40E6-80AC-2963C42EBB4C")]
	public interface _COrgToOrg2Form
	{
		[TypeLibFunc((short)1), DispId(0x60020000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing7();
		[TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60020001)]
		void Missing8();
		[DispId(0x60020002), TypeLibFunc((short)1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Missing9();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBTopObject get_ConstituentObject();
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x68030006)]
		void set_ConstituentObject([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBTopObject __MIDL_2801);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
		void set_MoveServer([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBMoveServer __MIDL_2808);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBMoveServer get_MoveServer();
		/// <summary>
		/// Init has the same shape as on the two organization-to-individual forms, so code that
		/// drives one can pass the same session and form variables to the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
		void Init([MarshalAs(UnmanagedType.Interface), In, Out] ref IBBSessionContext oSC, [MarshalAs(UnmanagedType.IDispatch), In, Out, Optional] ref object oFormToCenterOn, [In] bool bReadOnly = false);
		/// <summary>
		/// Here the flag passes by value with a default of false, unlike the ref flag in
		/// _COrgToInd2Form.ShowForm, so no value returns to the caller.
		/// </summary>
		[DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
		void ShowForm([In] bool bOKCancel = false);
		/// <summary>
		/// Like every non-PreserveSig member here, CloseDown turns a failing HRESULT into an
		/// exception rather than ignoring it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
		void CloseDown();
	}
}
