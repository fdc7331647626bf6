/*
 * Declares a COM dual interface over a collection of CBatchField objects, reached only through the
 * runtime's COM interop. Calls bind by vtable position in declaration order: IUnknown and
 * IDispatch fill slots 0 to 6, three restricted fillers take 7 to 9, so Add lands at slot 10. Item
 * has DispId 0, which makes it the default member for late-bound callers.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace DRAVOLIN
{
	[DefaultMember("Item")]
	[Guid("1CED85FE-4D14-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CBatchFields : IEnumerable
	{
		/// <summary>
		/// Each of these three restricted, parameterless entries only holds a vtable slot; deleting
		/// or reordering one moves every later member onto the wrong native method.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		void Missing7();

		[PreserveSig]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		void Missing8();

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(1)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CBatchField Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		bool IsMember([In] int lBatchFieldId);

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CBatchField Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 marks the standard new-enum member, and the custom marshaler wraps the
		/// server's IEnumVARIANT as a managed IEnumerator, so foreach can walk the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vBatchFieldOrID);

		[DispId(1610809369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateSortKeys();
	}
}
