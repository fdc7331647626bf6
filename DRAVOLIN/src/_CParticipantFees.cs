/*
 * Imports the dual COM interface of a native collection of CParticipantFee objects, letting
 * managed code add, look up, count, enumerate and remove entries, sum amounts as COM currency and
 * bracket edits in collection transactions. Nine restricted void slots come first, so the usable
 * members line up with the native layout. Each usable member lacks PreserveSig, so native failures
 * arrive as exceptions.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

	[DefaultMember("Item")]
	[Guid("BFDD1778-65B7-11D5-8044-00E0290ECC04")]
	[ComImport]
	[TypeLibType(4304)]
	public interface _CParticipantFees : IEnumerable
	{
		[TypeLibFunc(1)]
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing7();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743809)]
		void Missing8();

		[TypeLibFunc(1)]
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing9();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		[DispId(1610743811)]
		void Missing10();

		[DispId(1610743812)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing11();

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[TypeLibFunc(1)]
		void Missing12();

		[DispId(1610743814)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing13();

		[DispId(1610743815)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing14();

		[DispId(1610743816)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Missing15();

		/// <summary>
		/// Add takes no arguments and returns a CParticipantFee interface pointer marshaled from
		/// COM.
		/// </summary>
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantFee Add();

		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Count();

		/// <summary>
		/// IsMember takes a 32-bit int ID and returns a bool, which COM interop marshals as
		/// VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		bool IsMember([In] int lFeeID);

		/// <summary>
		/// Dispatch ID 0 and DefaultMember make Item the indexer for late-bound callers. vIndex
		/// crosses as a VARIANT, so its accepted forms are decided natively.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CParticipantFee Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(64)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vObjOrKey);

		/// <summary>
		/// bExcludeDiscount defaults to false for C# callers that omit it. The total crosses as COM
		/// CURRENCY, an integer scaled by 10,000, so a native 250000 becomes 25m.
		/// </summary>
		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal GiftAmountTotal([In] bool bExcludeDiscount = false);

		[DispId(1610809365)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();

		[DispId(1610809366)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();

		/// <summary>
		/// Rollback, like Begin and Commit, is only a native call; nothing in this interface tracks
		/// whether a transaction is open.
		/// </summary>
		[DispId(1610809367)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();
	}
}
