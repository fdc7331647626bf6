/*
 * Wraps a COM collection of CFinancial2 items, created by CLSID, that is loaded through Init. Init
 * takes a session context plus an optional constituent ID, a filter, a custom where clause and a
 * read-only flag. Items can be read by index or key through Item, counted, or enumerated. The
 * object also exposes a forward cursor (OpenCursor, MoveNext, CloseCursor), field deferral, and a
 * sort order reachable only through IBBSortableDataObjectCursor. Every member is an extern
 * InternalCall stub, so results, cursor position and sort state are all kept inside the COM
 * object. A failing HRESULT surfaces as an exception except on the PreserveSig placeholders.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace DRAVOLIN {
	/// <summary>
	/// TypeLibType 2 marks the class as creatable. ClassInterfaceType None limits access to the
	/// many listed interfaces.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	[Guid("FEFFB71A-A2CF-4FAC-98BE-AFE65AF5C8F5")]
	public class CFinancials2Class : _CFinancials2, CFinancials2, IBBUICollection, IBBDataObjectCursor, IBBFieldDefer, IBBSortableDataObjectCursor, IObjectSafety, IBBFinancials2, IEnumerable
		{
		/// <summary>
		/// Missing7 through Missing24 are eighteen restricted placeholders on DispIds 1610743808 to
		/// 1610743825. PreserveSig means a failing HRESULT from them is not raised.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		public virtual extern void Missing7();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		[DispId(1610743809)]
		public virtual extern void Missing8();
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		[TypeLibFunc(1)]
		public virtual extern void Missing9();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[PreserveSig()]
		public virtual extern void Missing10();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[PreserveSig()]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[PreserveSig()]
		public virtual extern void Missing12();
		[TypeLibFunc(1)]
		[PreserveSig()]
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing13();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743815)]
		[PreserveSig()]
		public virtual extern void Missing14();
		[TypeLibFunc(1)]
		[DispId(1610743816)]
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing15();
		[PreserveSig()]
		[DispId(1610743817)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing16();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[TypeLibFunc(1)]
		[PreserveSig()]
		public virtual extern void Missing17();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		[TypeLibFunc(1)]
		[DispId(1610743819)]
		public virtual extern void Missing18();
		[DispId(1610743820)]
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void Missing19();
		[DispId(1610743821)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		public virtual extern void Missing20();
		[PreserveSig()]
		[DispId(1610743822)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void Missing21();
		[DispId(1610743823)]
		[PreserveSig()]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing22();
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		[PreserveSig()]
		public virtual extern void Missing23();
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig()]
		public virtual extern void Missing24();
		/// <summary>
		/// DispId 0 makes Item the default member. vIndex is a VARIANT, so its type and meaning are
		/// resolved by the COM object.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CFinancial2 Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// When lFilter is omitted, it becomes tvf_Fin2_All. sCustomWhereClause is marshaled as a
		/// BSTR, and the session context is passed by ref so the COM side may replace it.
		/// </summary>
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([MarshalAs(UnmanagedType.Interface)][Out][In] ref IBBSessionContext oSessionContext, [Optional][In] int lConstituentID, [Optional][In][DefaultParameterValue(TopViewFilter_Financial2.tvf_Fin2_All)] TopViewFilter_Financial2 lFilter, [Optional][In][MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause, [In][Optional] bool bReadOnly);
		/// <summary>
		/// CloseDown is forwarded as is. Any release of the loaded data happens on the COM side.
		/// </summary>
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseDown();
		/// <summary>
		/// DispId -4 with hidden flag 64 is the new-enum member. The custom marshaler adapts the
		/// COM enumerator to IEnumerator so foreach works over the items.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(1610809365)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		/// <summary>
		/// An explicit IBBUICollection implementation with the same marshaling, used when the
		/// object is held as that interface.
		/// </summary>
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator DRAVOLIN.IBBUICollection.GetEnumerator();
		/// <summary>
		/// OpenCursor, CloseCursor and MoveNext take and return nothing, so the cursor position
		/// exists only inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenCursor();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CloseCursor();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveNext();
		/// <summary>
		/// RequestException passes a field constant as a plain int. Which constants are valid is
		/// decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeferFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RequestException([In] int lFieldConstant);
		/// <summary>
		/// SortOrder is reachable only through an IBBSortableDataObjectCursor reference, because it
		/// is an explicit implementation.
		/// </summary>
		extern bbSortOrders DRAVOLIN.IBBSortableDataObjectCursor.SortOrder {
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The IObjectSafety get and set calls forward their integer arguments to the COM object
		/// without any managed checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetInterfaceSafetyOptions([In] int riid, [In] ref int pdwSupportedOptions, [In] ref int pdwEnabledOptions);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetInterfaceSafetyOptions([In] int riid, [In] int dwOptionsSetMask, [In] int dwEnabledOptions);
	}
}
