/*
 * Wraps a creatable COM collection of CPledgeEnvelope items, with each extern call forwarded by
 * the runtime to the COM object. Init receives the session context along with an optional view
 * filter, custom where clause and read-only flag. Count and Item read the items. DeferFields and
 * RequestException come from IBBFieldDefer, and the cursor methods come from IBBDataObjectCursor.
 * Enumeration is offered as a .NET IEnumerable and through IBBUICollection, and in both cases a
 * custom marshaler turns the COM enumerator into an IEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[ClassInterface((short)0), Guid("4CD1B07F-D417-4595-9F20-E4B1B2D95E2D"), TypeLibType((short)2), ComImport()]
	public class CPledgeEnvelopesClass : _CPledgeEnvelopes, CPledgeEnvelopes, IBBUICollection, IBBFieldDefer, IBBDataObjectCursor, IObjectSafety, IBBPledgeEnvelopes2, IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing21 are restricted entries that take and return nothing. With
		/// PreserveSig, they drop any HRESULT instead of throwing.
		/// </summary>
		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743808)]
		public virtual extern void Missing7();

		[TypeLibFunc(1), DispId(1610743809), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1), DispId(1610743810)]
		public virtual extern void Missing9();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743811)]
		public virtual extern void Missing10();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743812)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(1)]
		public virtual extern void Missing12();

		[DispId(1610743814), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(1)]
		public virtual extern void Missing13();

		[DispId(1610743815), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing14();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743816)]
		public virtual extern void Missing15();

		[DispId(1610743817), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing16();

		[TypeLibFunc(1), DispId(1610743818), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing17();

		[DispId(1610743819), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing18();

		[TypeLibFunc(1), DispId(1610743820), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Missing19();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743821), TypeLibFunc(1)]
		public virtual extern void Missing20();

		[TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610743822)]
		public virtual extern void Missing21();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809362)]
		public virtual extern int Count();

		/// <summary>
		/// DispId 0 makes Item the default member, so scripting callers can write coll(x). vIndex
		/// is marshaled as a VARIANT, so the COM component decides which index types and ranges it
		/// accepts. An index it rejects raises a COMException.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CPledgeEnvelope Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// lFilter defaults to tvf_PledgeEnvelope_All, sCustomWhereClause may be omitted, and
		/// bReadOnlyMode defaults to false. The session context is passed by reference and
		/// marshaled both ways.
		/// </summary>
		[DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC, [In][Optional][DefaultParameterValue(TopViewFilter_PledgeEnvelope.tvf_PledgeEnvelope_All)] TopViewFilter_PledgeEnvelope lFilter, [In][Optional][MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [In] bool bReadOnlyMode = default(bool));

		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809364)]
		public virtual extern void CloseDown();

		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 64 hides the member. The custom marshaler
		/// wraps the returned IEnumVARIANT as an IEnumerator, which lets foreach iterate over the
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// This explicit implementation uses the same enumerator marshaling but can be reached only
		/// through an IBBUICollection reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeferFields();

		/// <summary>
		/// The field is named by an int constant, and nothing here checks it. An unknown constant
		/// is left to the component, and if the component rejects it, the failure surfaces as a
		/// COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestException([In] int lFieldConstant);

		/// <summary>
		/// The three cursor calls take no arguments and return nothing, so they do not report
		/// position or end of data themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenCursor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseCursor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveNext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
