/*
 * Declares a COM collection of CInstallmentHistory objects that callers can count, test by id,
 * index and enumerate.
 */
namespace DRAVOLIN
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;

	[ComImport, Guid("EFE452C5-4B9B-11D4-80B5-00B0D0119B1C"), DefaultMember("Item"), TypeLibType((short) 0x10d0)]
	public interface _CInstallmentHistories : IEnumerable
	{
		/// <summary>
		/// These three slots must stay first and in this order, because Count and the later members
		/// depend on their position in the vtable.
		/// </summary>
		[PreserveSig, DispId(0x60020000), TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig, DispId(0x60020001), TypeLibFunc((short) 1)]
		void Missing8();
		[PreserveSig, DispId(0x60020002), TypeLibFunc((short) 1)]
		void Missing9();
		[DispId(0x60030007)]
		int Count();
		[DispId(0x6003000a)]
		bool IsMember([In] int lInstallmentHistoryId);
		/// <summary>
		/// DispId 0 makes Item the default member, and its VARIANT index comes from any boxed
		/// value.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CInstallmentHistory Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The marshaler turns IEnumVARIANT into an IEnumerator, so foreach works.
		/// </summary>
		[DispId(-4), TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
