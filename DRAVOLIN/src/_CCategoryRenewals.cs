/*
 * Declares the COM interface for a collection of category renewals linked to a CMemCat. It covers
 * Init, Refresh, Add, Remove, lookup by ID or index, enumeration, Validate, Save and CloseDown.
 * Calls are bound by vtable position, so the member order must not change.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	[Guid("2E6496F4-4B9C-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
	[DefaultMember("Item")]
	public interface _CCategoryRenewals : System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing9 keep Add and every member after it at the vtable positions the
		/// native interface expects.
		/// </summary>
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743808)]
		void Missing7();
		[PreserveSig]
		[DispId(1610743809)]
		[TypeLibFunc((short) 1)]
		void Missing8();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743810)]
		void Missing9();
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCategoryRenewal Add();
		[DispId(1610809349)]
		int Count();
		/// <summary>
		/// Both interface arguments are passed by reference, so the native side may replace either
		/// of the caller's variables.
		/// </summary>
		[DispId(1610809350)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In][Out][MarshalAs(UnmanagedType.Interface)] ref CMemCat oMemCat, [In] bool bForMembershipGifts);
		[DispId(1610809351)]
		bool IsMember([In] int lCategoryRenewalID);
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCategoryRenewal Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		[DispId(-4)]
		[TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Refresh takes a plain CMemCat ID rather than the object that Init receives, along with
		/// the same gifts flag.
		/// </summary>
		[DispId(1610809352)]
		void Refresh([In] int lMemCatID, [In] bool bForMembershipGifts);
		[DispId(1610809353)]
		void Save();
		[DispId(1610809354)]
		void Validate();
		/// <summary>
		/// The argument is marshaled as a VARIANT, so either a renewal object or a key value can be
		/// passed.
		/// </summary>
		[DispId(1610809355)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vCategoryRenewalOrKey);
		[DispId(1610809356)]
		void CloseDown();
	}
}
