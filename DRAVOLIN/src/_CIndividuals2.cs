/*
 * Declares a COM dual interface over a collection of CIndividual2 objects, which .NET code calls
 * through a runtime wrapper. A caller passes a session context and optional filter arguments to
 * Init, reads entries through Item, sizes the collection with Count, walks it with foreach, and
 * calls CloseDown.
 */
namespace DRAVOLIN
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;

	[ComImport, Guid("7550E635-C2D0-4A71-936B-0CC83387A991"), DefaultMember("Item"), TypeLibType((short) 0x10d0)]
	public interface _CIndividuals2 : IEnumerable
	{
		/// <summary>
		/// The PreserveSig void methods from here through Missing27 fill vtable slots in
		/// declaration order, so Item and the later members land on the slots the COM object
		/// exposes. Deleting or reordering any of them sends every later call to the wrong slot.
		/// </summary>
		[PreserveSig, DispId(0x60020000), TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig, DispId(0x60020001), TypeLibFunc((short) 1)]
		void Missing8();
		[PreserveSig, DispId(0x60020002), TypeLibFunc((short) 1)]
		void Missing9();
		[PreserveSig, DispId(0x60020003), TypeLibFunc((short) 1)]
		void Missing10();
		[PreserveSig, DispId(0x60020004), TypeLibFunc((short) 1)]
		void Missing11();
		[PreserveSig, DispId(0x60020005), TypeLibFunc((short) 1)]
		void Missing12();
		[PreserveSig, DispId(0x60020006), TypeLibFunc((short) 1)]
		void Missing13();
		[PreserveSig, DispId(0x60020007), TypeLibFunc((short) 1)]
		void Missing14();
		[PreserveSig, DispId(0x60020008), TypeLibFunc((short) 1)]
		void Missing15();
		[PreserveSig, DispId(0x60020009), TypeLibFunc((short) 1)]
		void Missing16();
		[PreserveSig, DispId(0x6002000a), TypeLibFunc((short) 1)]
		void Missing17();
		[PreserveSig, DispId(0x6002000b), TypeLibFunc((short) 1)]
		void Missing18();
		[PreserveSig, DispId(0x6002000c), TypeLibFunc((short) 1)]
		void Missing19();
		[PreserveSig, DispId(0x6002000d), TypeLibFunc((short) 1)]
		void Missing20();
		[PreserveSig, DispId(0x6002000e), TypeLibFunc((short) 1)]
		void Missing21();
		[PreserveSig, DispId(0x6002000f), TypeLibFunc((short) 1)]
		void Missing22();
		[PreserveSig, DispId(0x60020010), TypeLibFunc((short) 1)]
		void Missing23();
		[PreserveSig, DispId(0x60020011), TypeLibFunc((short) 1)]
		void Missing24();
		[PreserveSig, DispId(0x60020012), TypeLibFunc((short) 1)]
		void Missing25();
		[PreserveSig, DispId(0x60020013), TypeLibFunc((short) 1)]
		void Missing26();
		[PreserveSig, DispId(0x60020014), TypeLibFunc((short) 1)]
		void Missing27();
		/// <summary>
		/// DispId 0 makes Item the default member, and vIndex is marshaled as a VARIANT.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CIndividual2 Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// oSessionContext is passed in and out by reference, so the COM side may replace the
		/// caller's reference. Of the optional arguments, only lFilter declares a default,
		/// tvf_Ind2_All.
		/// </summary>
		[DispId(0x60030012)]
		void Init([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In, Optional] int lConstituentID, [In, Optional, DefaultParameterValue(TopViewFilter_Individual2.tvf_Ind2_All)] TopViewFilter_Individual2 lFilter, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [In, Optional] bool bReadOnly);
		[DispId(0x60030013)]
		void CloseDown();
		/// <summary>
		/// DispId -4 is the new-enum id, and the custom marshaler turns the returned IEnumVARIANT
		/// into an IEnumerator.
		/// </summary>
		[DispId(-4), TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		[DispId(0x60030018)]
		int Count();
	}
}
