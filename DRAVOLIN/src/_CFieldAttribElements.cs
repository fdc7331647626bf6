/*
 * Declares the dual COM interface of a collection that creates, looks up, removes and re-keys
 * CFieldAttribElement objects, and that can be walked with foreach. All method bodies come from
 * the COM object, which is reached through its vtable in declaration order, so members must not be
 * reordered.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;
using System.Runtime.CompilerServices;

namespace DRAVOLIN
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Item")]
	[Guid("1CED8610-4D14-11D4-80B5-00B0D0119B1C")]
	public interface _CFieldAttribElements : IEnumerable
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		CFieldAttribElement Add();

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count();

		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsMember([In] int lIndex);

		/// <summary>
		/// DispId 0 makes Item the default member for late-bound callers, which matches the
		/// DefaultMember attribute on the interface. vIndex crosses as a VARIANT, so it can carry a
		/// number or a string, and the COM object decides what it selects.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		CFieldAttribElement Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 marks the enumerator member. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator. The new modifier makes this COM slot stand in for
		/// IEnumerable.GetEnumerator, so foreach goes through it.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new IEnumerator GetEnumerator();

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vFieldAttribOrID);

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveAll();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object UpdateKey([In][MarshalAs(UnmanagedType.BStr)] string sOldKey, [In][MarshalAs(UnmanagedType.BStr)] string sNewKey);
	}
}
