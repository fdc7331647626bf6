/*
 * Gives .NET code access to a native COM collection: it can add, count, look up, enumerate and
 * remove elements, read their keys, get a currency total, and bracket changes with transaction
 * calls. Calls go through runtime-generated COM stubs. Nine restricted members hold vtable slots 7
 * to 15, so the callable members line up with the native layout. Item is the default member, and
 * GetEnumerator wraps the native enumerator for foreach.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace DRAVOLIN
{
	/// <summary>
	/// With DefaultMember here and DispId 0 on Item, late-bound callers can index the collection
	/// directly.
	/// </summary>
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("BFDD1788-65B7-11D5-8044-00E0290ECC04")]
	[ComImport]
	public interface _CParticipantPledges : IEnumerable
	{
		/// <summary>
		/// These restricted PreserveSig methods must keep their order and number, because any shift
		/// moves every later member onto a different native slot.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing7();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing8();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743810)]
		void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing10();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743813)]
		void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing13();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing14();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743816)]
		void Missing15();

		/// <summary>
		/// Add hands back the new element as an interface pointer wrapped by the runtime, and a
		/// failing HRESULT turns into an exception.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantPledge Add();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809359)]
		int Count();

		/// <summary>
		/// The int is passed by value, and the VARIANT_BOOL result maps any nonzero value to true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809362)]
		bool IsMember([In] int lParticipantGiftID);

		/// <summary>
		/// vIndex travels as a VARIANT, so passing an int sends VT_I4 and passing a string sends
		/// VT_BSTR.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantPledge Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Keys comes back as a VARIANT, unwrapped into whatever managed type it holds, so callers
		/// must check the runtime type before using the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();

		/// <summary>
		/// DispId -4 is the new-enumerator member, and the custom marshaler turns the native
		/// IEnumVARIANT into an IEnumerator. The new modifier hides the inherited method, so this
		/// slot is the one used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		new IEnumerator GetEnumerator();

		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vParticipantGiftOrKey);

		/// <summary>
		/// COM CURRENCY is a 64-bit integer scaled by 10,000, so a native value of 1234500 arrives
		/// as 123.45m, and results carry at most four decimal places.
		/// </summary>
		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal TotalAmountPaid();

		/// <summary>
		/// Begin, Commit and Rollback carry no arguments or results. This interface does not link
		/// them, so pairing them is up to the caller, for example Commit on success and Rollback in
		/// a catch block.
		/// </summary>
		[DispId(1610809384)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginCollectionTransaction();

		[DispId(1610809385)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CommitCollectionTransaction();

		[DispId(1610809386)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RollbackCollectionTransaction();
	}
}
