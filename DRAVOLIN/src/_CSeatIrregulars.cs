/*
 * Declares a COM collection interface of CSeatIrregular objects. Add takes no arguments and
 * returns a member, Item looks one up by a VARIANT index, IsMember tests a seat ID, and Remove and
 * RemoveAll delete. Three further calls are named for collection transactions. The interface
 * extends IEnumerable, so foreach over it runs through the COM enumerator. Nine restricted members
 * with no arguments come first and pin the vtable slots of everything after them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("BFDD179B-65B7-11D5-8044-00E0290ECC04"), DefaultMember("Item"), ComImport, TypeLibType((short) 4304)]
	public interface _CSeatIrregulars : IEnumerable
	{
		/// <summary>
		/// These nine entries are restricted and use PreserveSig, so a failing HRESULT from any of
		/// them is discarded. Removing one would move Add and every later call onto the wrong slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743808)]
		void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1610743809)]
		void Missing8();
		[DispId(1610743810), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743811), TypeLibFunc((short) 1)]
		void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743812), TypeLibFunc((short) 1)]
		void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743813), TypeLibFunc((short) 1)]
		void Missing12();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743814), TypeLibFunc((short) 1)]
		void Missing13();
		[DispId(1610743815), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Missing14();
		[TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743816)]
		void Missing15();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		CSeatIrregular Add();
		/// <summary>
		/// Count is a method here, not a property, so callers write Count(). Without PreserveSig, a
		/// failing HRESULT becomes an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809352)]
		int Count();
		[DispId(1610809354), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsMember([In] int lSeatID);
		/// <summary>
		/// DispId 0 makes Item the default member for late-bound callers, matching the
		/// DefaultMember attribute. vIndex travels as a VARIANT, so an int, a string or another
		/// value fits the signature, and the COM object decides how to interpret it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
		CSeatIrregular Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);
		/// <summary>
		/// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach
		/// binds to this COM call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short) 64), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// vObjectOrKey is passed as a VARIANT, so either a member object or a key value fits the
		/// signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809358)]
		void Remove([MarshalAs(UnmanagedType.Struct), In] object vObjectOrKey);
		/// <summary>
		/// The three transaction calls take no arguments and, without PreserveSig, raise an
		/// exception on a failing HRESULT. Nothing in this interface ties a Begin call to its
		/// Commit or Rollback.
		/// </summary>
		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void BeginCollectionTransaction();
		[DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CommitCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809363)]
		void RollbackCollectionTransaction();
		[DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveAll();
	}
}
