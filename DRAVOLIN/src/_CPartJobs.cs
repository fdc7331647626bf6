/*
 * Declares a COM collection interface whose items are CJobAssignment objects. It offers only
 * enumeration, lookup by index and Count, with no Add or Remove. Item is the default member, and
 * GetEnumerator, bridged from IEnumVARIANT, backs foreach.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[TypeLibType(4304)]
	[Guid("BFDD1789-65B7-11D5-8044-00E0290ECC04")]
	[DefaultMember("Item")]
	[ComImport]
	public interface _CPartJobs : IEnumerable
	{
		/// <summary>
		/// These restricted entries hold vtable slots, so GetEnumerator, Item and Count must stay
		/// after them in this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		void Missing7();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		void Missing9();

		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		IEnumerator GetEnumerator();

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CJobAssignment Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// _CPackages gives DispId 1610809357 to IsMember, but dispatch IDs are scoped per
		/// interface, so Count here does not clash with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		int Count();
	}
}
