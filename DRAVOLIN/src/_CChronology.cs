/*
 * Declares the COM interface for a collection of chronology items; Count, Item and enumeration are
 * its only members that managed code can call. Each member is reached by its vtable position.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	[Guid("4E45A864-4B9C-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
	[DefaultMember("Item")]
	public interface _CChronology : System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing15 fill the nine slots before Count, so Count and the members
		/// after it land on the right native methods.
		/// </summary>
		[PreserveSig]
		[DispId(1610743808)]
		[TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743809)]
		void Missing8();
		[PreserveSig]
		[DispId(1610743810)]
		[TypeLibFunc((short) 1)]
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
		[DispId(1610809354)]
		int Count();
		/// <summary>
		/// Dispatch ID 0 makes Item the default member; vIndex is marshaled as a VARIANT.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CChronologyItem Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The custom marshaler exposes the native enumerator as an IEnumerator, so foreach can
		/// walk the chronology items.
		/// </summary>
		[TypeLibFunc((short) 0x40)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
	}
}
