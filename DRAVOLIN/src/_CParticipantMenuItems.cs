/*
 * Gives .NET code access to a native COM collection: it can add, count, look up, enumerate and
 * remove elements, and bracket changes with collection transaction calls. Calls pass through
 * runtime-generated COM stubs. Nine restricted members fill vtable slots 7 to 15, so the callable
 * members land where the native object expects them. Item is the default member, and GetEnumerator
 * lets foreach walk the native elements.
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
	/// DefaultMember on Item, together with DispId 0 on that method, lets late-bound callers index
	/// the collection directly without naming Item.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Item")]
	[Guid("BFDD1780-65B7-11D5-8044-00E0290ECC04")]
	[ComImport]
	public interface _CParticipantMenuItems : IEnumerable
	{
		/// <summary>
		/// These nine restricted PreserveSig methods hold slots 7 through 15, so removing or
		/// reordering them moves Add and every later method onto the wrong native slot.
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

		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing13();

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void Missing14();

		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing15();

		/// <summary>
		/// Add returns the new element as an interface pointer that the runtime wraps in a managed
		/// COM wrapper, and a failing HRESULT becomes an exception.
		/// </summary>
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantMenuItem Add();

		/// <summary>
		/// The count arrives as the native [out, retval] value, after the runtime has turned any
		/// failing HRESULT into an exception.
		/// </summary>
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count();

		/// <summary>
		/// A bool on a COM interface method marshals as VARIANT_BOOL by default, so any nonzero
		/// native value reads as true.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsMember([In] int lPriceID);

		/// <summary>
		/// vIndex is sent as a VARIANT, so its runtime type decides the variant type the native
		/// side sees: an int goes as VT_I4 and a string as VT_BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantMenuItem Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 marks the standard new-enumerator member, and the custom marshaler wraps the
		/// native IEnumVARIANT as an IEnumerator. The new modifier hides the inherited IEnumerable
		/// method, so calls through this interface use this slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// vObjectOrKey also travels as a VARIANT, so a COM object goes as an interface pointer and
		/// a plain value goes under its own variant type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809360)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);

		/// <summary>
		/// The three transaction methods take no arguments and return nothing. This interface does
		/// not tie a Begin to a Commit or Rollback, so a caller that wants them paired must arrange
		/// it, for example by calling Commit on success and Rollback in a catch block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809363)]
		void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809364)]
		void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809365)]
		void RollbackCollectionTransaction();
	}
}
