/*
 * Declares the COM collection interface over CPackage objects, through which callers add, count,
 * look up, test membership, read keys, enumerate and remove packages held on the native side. Item
 * carries DispId 0, so late-bound callers that name no member reach it. GetEnumerator under DispId
 * -4 lets foreach walk the collection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[DefaultMember("Item")]
	[Guid("D60E9659-4B9B-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[ComImport]
	public interface _CPackages : IEnumerable
	{
		/// <summary>
		/// These restricted entries only fix the vtable positions of the members after them, so
		/// their order must not change.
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

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743812)]
		void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743813)]
		void Missing12();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809353)]
		CPackage Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		int Count();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		bool IsMember([In] int lPackageID);

		/// <summary>
		/// vIndex, like vPackageOrKey in Remove, travels as a VARIANT. The runtime type of the
		/// managed object decides the variant type the native side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CPackage Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Keys();

		/// <summary>
		/// The custom marshaler wraps the native IEnumVARIANT in a managed IEnumerator. TypeLibFunc
		/// 64 hides the member from type-library browsers.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vPackageOrKey);
	}
}
