/*
 * Declares the COM interface for a collection of campaign objects. Init takes a session context, a
 * campaign filter, a read-only flag and a custom where clause; Count, Item and enumeration read
 * the collection, and CloseDown is a separate call. Every call is bound by its vtable position, so
 * the order of members must match the native interface exactly.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	[Guid("D60E9676-4B9B-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
	[DefaultMember("Item")]
	public interface _CCampaigns : System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing18 fill the twelve vtable slots before CloseDown, and every
		/// later member depends on how many there are and in what order.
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
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743811)]
		void Missing10();
		[PreserveSig]
		[DispId(1610743812)]
		[TypeLibFunc((short) 1)]
		void Missing11();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743813)]
		void Missing12();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743814)]
		void Missing13();
		[PreserveSig]
		[DispId(1610743815)]
		[TypeLibFunc((short) 1)]
		void Missing14();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743816)]
		void Missing15();
		[PreserveSig]
		[DispId(1610743817)]
		[TypeLibFunc((short) 1)]
		void Missing16();
		[PreserveSig]
		[DispId(1610743818)]
		[TypeLibFunc((short) 1)]
		void Missing17();
		[PreserveSig]
		[DispId(1610743819)]
		[TypeLibFunc((short) 1)]
		void Missing18();
		[DispId(1610809357)]
		void CloseDown();
		[DispId(1610809358)]
		int Count();
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCampaign Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// oSessionContext is passed by reference, so the native side may replace the caller's
		/// variable. The compiler supplies the declared defaults for omitted arguments, so a call
		/// such as Init(ref ctx) sends tvf_Campaign_All and false.
		/// </summary>
		[DispId(1610809359)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] TopViewFilter_Campaign lFilter = TopViewFilter_Campaign.tvf_Campaign_All, [In] bool bReadOnly = false, [In][MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause = "");
		/// <summary>
		/// The custom marshaler turns the native enumerator into an IEnumerator, which lets foreach
		/// walk the campaigns.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
	}
}
