/*
 * Wraps a COM collection of IBBAmendment objects; the runtime forwards each extern member to the
 * object created from the Guid, and no managed state is kept. Besides Count(), Item and
 * enumeration, it offers IsMember, which tests one amendment id without walking the items.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E261C869-2ECE-49F0-BC6A-70475C14037C")]
	[ComImport]
	public class CGiftAmendmentsClass : _CGiftAmendments, CGiftAmendments, IBBUIConfirmed, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// Missing7 to Missing12 are restricted PreserveSig members, so they are called with their
		/// signatures as written and no HRESULT is turned into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743808)]
		public virtual extern void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743809)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing9();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void Missing11();

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1610743813)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern int Count();

		/// <summary>
		/// Returns only a bool, so a caller that also needs the amendment itself must still call
		/// Item or enumerate the collection.
		/// </summary>
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember([In] int lAmendmentId);

		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// without naming Item. vIndex crosses as a VARIANT, and a failing HRESULT from the COM
		/// object throws.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBAmendment Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

		/// <summary>
		/// DispId -4 marks the enumerator for late-bound callers, and the custom marshaler wraps
		/// the returned IEnumVARIANT as an IEnumerator for foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The same marshaling applies to this version, which is reachable only through an
		/// IBBUICollection reference.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
