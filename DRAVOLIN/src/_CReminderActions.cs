/*
 * Declares the COM-imported collection of CAction objects, used from managed code through a dual
 * interface whose slot order must match the component's. Init receives a session context and a
 * user id, both by reference. Count, Item and GetEnumerator read the items. The collection can be
 * walked with foreach or indexed through Item.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("F17117B8-4B9D-11D4-80B5-00B0D0119B1C")]
	[TypeLibType(4304)]
	[DefaultMember("Item")]
	[ComImport]
	public interface _CReminderActions : System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing18 reserve vtable slots in declaration order, so the members
		/// after them bind to the correct native positions. Removing or reordering any of them
		/// would send Init and the later calls to the wrong methods.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing7();

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing8();

		[DispId(1610743810)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing9();

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing13();

		[TypeLibFunc(1)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610743816)]
		[TypeLibFunc(1)]
		void Missing15();

		[DispId(1610743817)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing16();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743818)]
		void Missing17();

		[DispId(1610743819)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Missing18();

		/// <summary>
		/// Both arguments are by ref, so a literal user id cannot be passed. The caller needs an
		/// int variable, and the component may overwrite it, as it may the session context
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809352)]
		void Init([MarshalAs(UnmanagedType.Interface)][In][Out] ref IBBSessionContext oSessionContext, [In][Out] ref int UserID);

		/// <summary>
		/// Here Count is declared before Item, unlike in _CRelationships2. What matters is each
		/// interface's own order, which must not be changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809353)]
		int Count();

		/// <summary>
		/// This is the default member (DispId 0). The index is marshalled as a VARIANT, and a
		/// failing HRESULT is raised as a COMException.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CAction Item([MarshalAs(UnmanagedType.Struct)][In] object vIndex);

		/// <summary>
		/// The standard enumerator id -4 and the custom marshaler turn the component's IEnumVARIANT
		/// into an IEnumerator, so foreach works.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
	}
}
