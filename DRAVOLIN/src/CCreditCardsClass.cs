/*
 * Wraps a COM credit-card collection for .NET code. Each extern method has no managed body: the
 * runtime forwards the call to the COM object with this Guid, using the listed DispIds. Callers
 * can add entries with Add and look them up with Item, IsMember or Keys. They can also count,
 * remove and enumerate entries, and group changes with the collection transaction calls. The
 * wrapper keeps no state of its own, so any ordering or validation rules belong to the COM
 * component.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace DRAVOLIN
{
	/// <summary>
	/// CoClass for the CCreditCards interface
	/// </summary>
	[ComImport,Guid("C9197AFD-5EFC-11D2-BCEB-00E0290E133D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CCreditCardsClass : _CCreditCards, CCreditCards, IBBUIConfirmed, IBBUICollection, System.Collections.IEnumerable
	{

		/// <summary>
		/// PreserveSig stops a failing HRESULT from being raised as a managed exception. The
		/// restricted flag hides this entry and the five after it from type-library browsers, and
		/// all six take and return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the COM
		/// IEnumVARIANT into an IEnumerator, which lets foreach iterate this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The argument is marshaled as a VARIANT, so values of different types can be passed, and
		/// the COM side decides how the value is matched to an entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object vCreditCardOrKey);

		/// <summary>
		/// The call is only forwarded to COM, and this wrapper does not track whether a transaction
		/// is open when Commit or Rollback is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		public virtual extern void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		public virtual extern void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// This explicit IBBUICollection implementation uses the same marshaling as the public
		/// GetEnumerator, so callers holding that interface also get an IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CCreditCard Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		public virtual extern bool IsMember([In] int lCreditCardID);

		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// directly, and vIndex goes across as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CCreditCard Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Keys();
	}
}
