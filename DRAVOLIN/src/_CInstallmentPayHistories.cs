/*
 * Declares a COM collection of CInstallmentPayHistory objects that callers can count, test by id,
 * index and enumerate.
 */
namespace DRAVOLIN
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;

	[ComImport, Guid("EFE452E0-4B9B-11D4-80B5-00B0D0119B1C"), TypeLibType((short) 0x10d0), DefaultMember("Item")]
	public interface _CInstallmentPayHistories : IEnumerable
	{
		/// <summary>
		/// These three methods keep their vtable positions so that Count and the later members
		/// reach the right slots.
		/// </summary>
		[PreserveSig, DispId(0x60020000), TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig, DispId(0x60020001), TypeLibFunc((short) 1)]
		void Missing8();
		[PreserveSig, DispId(0x60020002), TypeLibFunc((short) 1)]
		void Missing9();
		[DispId(0x60030007)]
		int Count();
		/// <summary>
		/// IsMember takes an integer id and returns whether the collection holds it.
		/// </summary>
		[DispId(0x6003000a)]
		bool IsMember([In] int lInstallmentPayHistoryId);
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CInstallmentPayHistory Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 marks the enumerator member, and the custom marshaler adapts IEnumVARIANT to
		/// IEnumerator.
		/// </summary>
		[DispId(-4), TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
