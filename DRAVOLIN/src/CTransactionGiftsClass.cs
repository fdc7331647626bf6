/*
 * Wraps a COM collection of transaction gifts so managed code can call it. The ComImport attribute
 * and Guid make `new` create the COM object, and every extern member forwards to that object
 * through the runtime, with no managed body. Callers reach the members in two ways. The class's
 * own public methods return CTransactionGift. The explicit IBBLinkedGifts and IBBUICollection
 * versions, reached by casting, return IBBDataObject or a plain enumerator. Begin, Commit and
 * Rollback collection-transaction calls can bracket changes, but the shown code does not enforce
 * their order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace DRAVOLIN
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so late-bound callers reach
	/// members only through the listed interfaces. The Guid is the CLSID used to create the object.
	/// </summary>
	[ComImport, 
		ClassInterface(ClassInterfaceType.None), 
		Guid("2E64970B-4B9C-11D4-80B5-00B0D0119B1C")]
	public class CTransactionGiftsClass : _CTransactionGifts, CTransactionGifts, IBBUICollection, IBBUIConfirmed, IBBLinkedGifts, IEnumerable
	{
		// If you do need to add any methods to this class, make sure to 
		// declare them with the MethodImplOptions.InternalCall attribute!!!
		// Example: [MethodImpl(MethodImplOptions.InternalCall)]
		//
		// For more information, see:
		//
		// http://support.microsoft.com/default.aspx?scid=kb;en-us;828736

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();

		/// <summary>
		/// Missing8 through Missing15, like Missing7, take and return nothing and carry consecutive
		/// DispIds. They are flagged restricted, which hides them from scripting clients.
		/// PreserveSig with a void return means a failure code is discarded rather than raised as
		/// an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743809)]
		public virtual extern void Missing8();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743811)]
		public virtual extern void Missing10();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743812)]
		public virtual extern void Missing11();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743814)]
		public virtual extern void Missing13();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(1610743815)]
		public virtual extern void Missing14();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing15();

		/// <summary>
		/// Returns the new item as a CTransactionGift interface pointer; the IBBLinkedGifts version
		/// returns IBBDataObject instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CTransactionGift Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		public virtual extern int Count();

		/// <summary>
		/// The result comes back as a VARIANT unpacked into object, so its runtime type depends on
		/// what the COM side stores in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Keys();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern bool IsMember([In] int lTransactionGiftId);

		/// <summary>
		/// DispId 0 makes this the default member, so late-bound callers can index the collection
		/// directly. vIndex travels as a VARIANT, so an int, a string or another boxed value can be
		/// passed, and the COM object decides how to resolve it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CTransactionGift Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// DispId -4 marks the new-enum member. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so foreach works. Each element arrives as object and
		/// needs a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The VARIANT parameter lets the caller pass either an item object or a key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809366)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Struct)] object vTransactionGiftOrKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		public virtual extern void BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		public virtual extern void CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		public virtual extern void RollbackCollectionTransaction();

		/// <summary>
		/// Currency maps to COM CY, a 64-bit integer counting ten-thousandths, so a raw value of
		/// 123450 arrives as 12.345m and never carries more than four decimal places.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809385)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal TotalAmountApplied();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal TotalAmountPaid();

		/// <summary>
		/// oGift is passed as a COM interface pointer, and the amount comes back as a CY value like
		/// the totals above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809387)]
		[return: MarshalAs(UnmanagedType.Currency)]
		public virtual extern decimal AvailableToApply([In] [MarshalAs(UnmanagedType.Interface)] IBBDataObject oGift);

		/// <summary>
		/// Reachable only after casting to IBBUICollection; it returns the same kind of wrapped
		/// enumerator as the public GetEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();

		/// <summary>
		/// These IBBLinkedGifts members are explicit, so they are hidden on the class type and
		/// callable only through an IBBLinkedGifts reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IBBDataObject IBBLinkedGifts.Add();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBLinkedGifts.Count();

		/// <summary>
		/// Only a getter is declared, so the flag cannot be set from managed code.
		/// </summary>
		extern bool IBBLinkedGifts.Dirty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IBBLinkedGifts.IsMember([In] int lLinkedGiftID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IBBDataObject IBBLinkedGifts.Item([In] [MarshalAs(UnmanagedType.Struct)] object vIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBLinkedGifts.GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBLinkedGifts.Remove([In] [MarshalAs(UnmanagedType.Struct)] object vObjOrKey);

		/// <summary>
		/// Read-only; the getter hands back an IBBMetaField interface pointer.
		/// </summary>
		extern IBBMetaField IBBLinkedGifts.MetaField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBLinkedGifts.BeginCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBLinkedGifts.CommitCollectionTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBLinkedGifts.RollbackCollectionTransaction();

		/// <summary>
		/// Declared public rather than explicit, so it can be called on the class without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InTransaction();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		extern decimal IBBLinkedGifts.TotalAmountApplied();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		extern decimal IBBLinkedGifts.TotalAmountPaid();

		/// <summary>
		/// Also public and virtual; any failure arrives as a COM exception because PreserveSig is
		/// not set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
	}
}
