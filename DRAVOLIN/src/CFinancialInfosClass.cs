/*
 * Wraps a COM collection class, created from the CLSID in its Guid attribute, so managed code can
 * add, count, look up, list keys of, enumerate and remove CFinancialInfo items, and bracket
 * changes in a collection transaction. Every member is an extern InternalCall stub. The runtime
 * forwards each call to the COM object through the interface that declares it. Unless PreserveSig
 * is set, a failing HRESULT comes back as an exception. All collection state lives in the COM
 * object, not in this wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace DRAVOLIN {
	/// <summary>
	/// Because ClassInterfaceType is None, no class interface is generated. Only the listed
	/// interfaces reach the COM object, and constructing this class activates it by CLSID.
	/// </summary>
	[ComImport()]
	[Guid("C57DCA50-76C6-11D3-BE3C-00E0290E133D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CFinancialInfosClass : _CFinancialInfos, CFinancialInfos, IBBUIConfirmed, IBBUICollection, IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing12 hold DispIds 1610743808 to 1610743813 and are flagged
		/// restricted (TypeLibFunc 1). With PreserveSig, their HRESULT is not turned into an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[PreserveSig()]
		[TypeLibFunc(1)]
		public virtual extern void Missing7();
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		public virtual extern void Missing8();
		[PreserveSig()]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[DispId(1610743810)]
		public virtual extern void Missing9();
		[TypeLibFunc(1)]
		[PreserveSig()]
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing10();
		[PreserveSig()]
		[TypeLibFunc(1)]
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		[PreserveSig()]
		[DispId(1610743813)]
		public virtual extern void Missing12();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		public virtual extern CFinancialInfo Add();
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		public virtual extern bool IsMember([In] int lFinancialInfoID);
		/// <summary>
		/// DispId 0 makes Item the default member. vIndex travels as a VARIANT, so its accepted
		/// types are decided by the COM side.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CFinancialInfo Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Keys();
		/// <summary>
		/// DispId -4 marks the new-enum member, and flag 64 hides it. The custom marshaler wraps
		/// the returned COM enumerator as an IEnumerator, which lets foreach walk the collection.
		/// </summary>
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// The argument travels as a VARIANT, so one method can take differently typed values.
		/// </summary>
		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.Struct)][In] object vFinancialInfoOrKey);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		public virtual extern void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		public virtual extern void CommitCollectionTransaction();
		[DispId(1610809369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackCollectionTransaction();
		/// <summary>
		/// Calls made through an IBBUICollection reference land here and get the same enumerator
		/// marshaling as the public GetEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
