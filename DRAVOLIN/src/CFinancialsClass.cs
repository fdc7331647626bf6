/*
 * Wraps a COM collection of CFinancial objects so .NET code can count, index, add, remove and
 * enumerate them. Every member is extern, and the runtime forwards each call to the underlying COM
 * object, which holds all entries and state. Item is the default member, and GetEnumerator uses
 * the standard new-enum dispatch ID, so late-bound COM callers and foreach both iterate through
 * the COM side. The three collection-transaction methods take no arguments and return nothing, so
 * any pairing between them and Add or Remove is kept by the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	/// <summary>
	/// ComImport with this GUID makes new CFinancialsClass() create the COM class registered under
	/// that CLSID. ClassInterfaceType.None means no class interface is generated, so members are
	/// reached through the listed interfaces.
	/// </summary>
	[ComImport, Guid("42FD6FD0-C03C-11D2-BD15-00E0290E1347"), ClassInterface(ClassInterfaceType.None)]
	public class CFinancialsClass : _CFinancials, CFinancials, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing15 take and return nothing and are restricted (TypeLibFunc 1).
		/// With PreserveSig on a void method, a failure HRESULT from any of them is dropped rather
		/// than thrown.
		/// </summary>
		[DispId(1610743809)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing8();

		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		public virtual extern void Missing10();

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		public virtual extern void Missing11();

		[DispId(1610743813)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(1)]
		[DispId(1610743814)]
		public virtual extern void Missing13();

		[TypeLibFunc(1)]
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing14();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610743816)]
		public virtual extern void Missing15();

		/// <summary>
		/// Missing7 is declared last but has the lowest dispatch ID of the group, 1610743808.
		/// Late-bound callers find members by dispatch ID, not by where they are declared.
		/// </summary>
		[DispId(1610743808), TypeLibFunc(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Missing7();

		/// <summary>
		/// Without PreserveSig, the runtime turns a failing HRESULT from these transaction calls
		/// into a .NET exception.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809356)]
		public virtual extern void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809357)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// DispId -4 marks the new-enum member, and the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection. TypeLibFunc 64
		/// hides it from browsers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-4), TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Count is a method rather than a cached value, so each call goes to the COM object.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Count();

		/// <summary>
		/// DispId 0 makes Item the default member. vIndex travels as a VARIANT, so how the value is
		/// matched to an entry is decided by the COM object.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CFinancial Item([In, MarshalAs(UnmanagedType.Struct)]object vIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809359)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CFinancial Add();

		/// <summary>
		/// IsMember takes an int, while Item and Remove take VARIANTs.
		/// </summary>
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsMember([In]int lRelationID);

		/// <summary>
		/// Keys hands back a VARIANT as object, so callers must check its runtime type before use.
		/// </summary>
		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Keys();

		/// <summary>
		/// Remove takes a single VARIANT, so one entry point serves whatever forms of argument the
		/// COM object accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809362)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)]object vObjectOrKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610809373)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CFinancial PrimaryFinancial();

		/// <summary>
		/// This explicit implementation serves callers holding IBBUICollection, using the same
		/// custom marshaler. It is hidden and carries no dispatch ID of its own.
		/// </summary>
		[TypeLibFunc((short)64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
