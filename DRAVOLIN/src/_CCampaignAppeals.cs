/*
 * Declares a COM dual collection of CAppeal objects. Nine restricted fillers hold slots 7 to 15,
 * which puts Add at vtable slot 16, so member order must match the native layout. Appeals are
 * passed as VARIANTs, and Add and Remove also take an int lSequence that defaults to -1 when
 * omitted.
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
	[TypeLibType(4304)]
	[Guid("D60E966F-4B9B-11D4-80B5-00B0D0119B1C")]
	[ComImport]
	public interface _CCampaignAppeals : IEnumerable
	{
		[PreserveSig]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing7();

		[DispId(1610743809)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void Missing8();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[PreserveSig]
		[TypeLibFunc(1)]
		void Missing9();

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[TypeLibFunc(1)]
		void Missing10();

		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing11();

		[PreserveSig]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void Missing12();

		[DispId(1610743814)]
		[PreserveSig]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing13();

		[PreserveSig]
		[DispId(1610743815)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Missing14();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig]
		[DispId(1610743816)]
		void Missing15();

		/// <summary>
		/// vAppealorID is a ref VARIANT, so the server may write a different value back into the
		/// caller's variable. The C# compiler inserts the -1 default at each call site.
		/// </summary>
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object vAppealorID, [In] int lSequence = -1);

		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Count();

		/// <summary>
		/// DispId 0 makes Item the default value member, matching the DefaultMember attribute on
		/// the interface. The key or index arrives as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CAppeal Item([In] [MarshalAs(UnmanagedType.Struct)] object vKeyOrIndex);

		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] [MarshalAs(UnmanagedType.Struct)] object vAppealorID);

		/// <summary>
		/// The custom marshaler turns the returned IEnumVARIANT into a managed IEnumerator, which
		/// lets foreach over this interface reach the server's enumerator. TypeLibFunc 64 hides the
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vAppealorID, [In] int lSequence = -1);
	}
}
