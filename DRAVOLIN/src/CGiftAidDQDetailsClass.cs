/*
 * Wraps a COM collection class; the runtime forwards each extern member to the object created from
 * the Guid. Callers read the size with Count(), fetch one CGiftAidDQDetail with Item, or walk the
 * collection with foreach through GetEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2FDAEE72-5150-4F96-B5AE-E371FFB1C066")]
	[ComImport]
	public class CGiftAidDQDetailsClass : _CGiftAidDQDetails, CGiftAidDQDetails, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// PreserveSig makes the runtime call these restricted members with their signatures as
		/// written, with no HRESULT-to-exception translation.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743810)]
		public virtual extern void Missing9();

		/// <summary>
		/// vIndex crosses as a VARIANT, so any boxed key can be passed; if the COM object rejects
		/// it with a failing HRESULT, the call throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CGiftAidDQDetail Item([MarshalAs(UnmanagedType.Struct), In] object vIndex);

		/// <summary>
		/// DispId -4 marks this as the enumerator for late-bound callers, and the custom marshaler
		/// turns the returned IEnumVARIANT into an IEnumerator that foreach can use.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBMetaField MetaField();

		/// <summary>
		/// The same marshaling applies to this version, which is reachable only through an
		/// IBBUICollection reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
