using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
namespace DRAVOLIN
{
	/// <summary>
	/// Flags 4288 mark this as a dual, non-extensible, dispatchable interface. Calls go through the
	/// vtable, so member order here must match the type library's order, and each DispId must keep
	/// its library value.
	/// </summary>
	[TypeLibType(4288)]
	[Guid("BBBFA527-C7BD-4F18-B727-403E5A7E3D1E")]
	[ComImport]
	public interface IBBAmendment
	{
		/// <summary>
		/// These amendment members return IDispatch, typed as object. Members are reached through
		/// late binding, or by casting to a known interface.
		/// </summary>
		[DispId(1610809346)]
		object Splits
		{
			// InternalCall tells the runtime to supply the body through the COM call stub. There
			// is no managed implementation.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809346)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[DispId(1610809347)]
		object PreviousSplits
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809347)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[DispId(1610809348)]
		object HistoryFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809348)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate();
		[DispId(1610809350)]
		IBBRecordSolicitorsAPI Solicitors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809350)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[DispId(1610809351)]
		IBBRecordSolicitorsAPI PreviousSolicitors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809351)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
#if !DRAVOLIN_STANDIN
	[TypeLibType(4288)]
	[Guid("5397A637-35D5-11D2-BCA4-00E0290E1347")]
	[ComImport]
	public interface IBBAttribute
	{
		/// <summary>
		/// Fields is the indexer's COM-visible name. The value crosses as a VARIANT, so the runtime
		/// boxes or unboxes it, and a setter given an unsupported managed type fails at marshaling
		/// time.
		/// </summary>
		[IndexerName("Fields")]
		[DispId(1745027094)]
		object this[[In] EattributeFields cmp]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027094)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027094)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[DispId(1745027074)]
		string ShortDescription
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1745027073)]
		bbAttributeTypes AttributeDataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			get;
		}
		[DispId(1745027072)]
		bool MustBeUnique
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			get;
		}
	}
#endif
	[TypeLibType(4288)]
	[Guid("09995AD5-117D-48A6-BD1C-FDF74D129946")]
	[ComImport]
	public interface IBBAttributeTypeServerEx
	{
		/// <summary>
		/// With In and Out by reference, the collection object the caller holds can be swapped for
		/// another one when the call returns.
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAttributesInUse([In][Out] [MarshalAs(UnmanagedType.Interface)] ref IBBAttributesAPI oAttributesInUse);
	}
#if !DRAVOLIN_STANDIN
	[TypeLibType(4288)]
	[Guid("B0AF9271-E6E5-11D2-BD31-00E0290E1347")]
	[ComImport]
	public interface IBBAttributesAPI : IEnumerable
	{
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBAttribute Add();

		/// <summary>
		/// Count is a method here, not a property, so it must be called with parentheses.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Count();

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsMember([In] int lAttributeID);

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBAttribute Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// 64 is the hidden function flag. With DISPID_NEWENUM (-4) and the enumerator marshaler, a
		/// foreach over the collection is turned into the COM IEnumVARIANT enumeration.
		/// </summary>
		[TypeLibFunc(64)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vAttributeOrID);

		[DispId(1745027072)]
		IBBMetaField MetaField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The begin, commit and rollback methods and InTransaction act as one unit. Check
		/// InTransaction before committing or rolling back rather than assuming a transaction is
		/// open.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();

		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();

		[DispId(1610809359)]
		bool InTransaction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809359)]
			get;
		}

		[DispId(1745027073)]
		bool Dirty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[param: In]
			set;
		}
	}
#endif
	[TypeLibType(4288)]
	[Guid("61255AC4-1612-43EF-9E76-B42010ED11CE")]
	[ComImport]
	public interface IBBBBNCClientUser2
	{
		[DispId(1745027072)]
		IBBDataObject Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// 4304 adds the hidden flag to the 4288 set used by the other interfaces. The vtable-order
	/// rule still applies.
	/// </summary>
	[TypeLibType(4304)]
	[Guid("3647F9CF-E5F2-4DCF-B101-55D9CDE2945D")]
	[ComImport]
	public interface IBBBankEx
	{
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void MergeWithBank([In] int lNewBankID, [In] bool bCopyNewBankPhones = false);
	}
	[TypeLibType(4288)]
	[Guid("E70F25D8-3CB7-407C-B42F-D902C329E07F")]
	[ComImport]
	public interface IBBBatchCommitStats
	{
		[DispId(1745027072)]
		int NumberOfRecordsInBatch
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[param: In]
			set;
		}
		[DispId(1745027073)]
		int NumberOfRecordsPosted
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[param: In]
			set;
		}
		/// <summary>
		/// The money figures in these statistics are strings (BStr), unlike the grid's Currency
		/// total. Parse them before doing arithmetic, and keep in mind the text format is set by
		/// the COM side.
		/// </summary>
		[DispId(1745027074)]
		string AmountPosted
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027075)]
		int NumberOfExceptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			[param: In]
			set;
		}
		[DispId(1745027076)]
		int NumberOfMatchingGiftsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			[param: In]
			set;
		}
		[DispId(1745027077)]
		string MatchingGiftAmount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027078)]
		int NumberOfPledgePaymentsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[param: In]
			set;
		}
		[DispId(1745027079)]
		string AmountPledgePaymentsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027080)]
		int NumberOfRecurringGiftsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			[param: In]
			set;
		}
		[DispId(1745027081)]
		string AmountRecurringGiftsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027082)]
		int NumOverpaymentsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027082)]
			[param: In]
			set;
		}
		[DispId(1745027083)]
		string AmountOverpaymentGiftsAdded
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027083)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(1745027084)]
		int RemainderGiftsCreated
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027084)]
			[param: In]
			set;
		}
		[DispId(1745027085)]
		int NumberOfInstructions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[param: In]
			set;
		}
		[DispId(1745027088)]
		int NumberInstructionExceptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027088)]
			[param: In]
			set;
		}
	}
	[TypeLibType(4288)]
	[Guid("770C297D-B091-43CC-B5FA-6C8CD17B1109")]
	[ComImport]
	public interface IBBBatchGrid
	{
		[DispId(1745027073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCellText([In] int lRow, [In] int lCol);

		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCellText([In] int lRow, [In] int lCol, [In][MarshalAs(UnmanagedType.Struct)] object sContents);

		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool DeleteRow([In] int lRow);

		[DispId(1745027076)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertRow([In] int lRow);

		[DispId(1745027077)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool RowIsDirty([In] int lRow);

		[DispId(1745027078)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void VirtualLoadBatch();

		[DispId(1745027079)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RecordCount();

		/// <summary>
		/// The Currency marshaling carries the COM CURRENCY type, a 64-bit integer scaled by
		/// 10,000. Only four decimal places survive, so 12.34567 comes back as 12.3457 or 12.3456
		/// depending on the COM side. Values beyond about ±922 trillion cannot be represented.
		/// </summary>
		[DispId(1745027080)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Currency)]
		decimal RunningTotal();

		[DispId(1745027081)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AfterDeleteRows();
	}
	[TypeLibType(4288)]
	[Guid("1ED46401-E049-4BF7-A203-B4D4E2142C3A")]
	[ComImport]
	public interface IBBBatchHeader
	{
		/// <summary>
		/// The session context is passed by reference with only In, so any replacement the COM side
		/// makes is not copied back to the caller's variable.
		/// </summary>
		[DispId(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuickLoad([In][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, [In] int lBatchHeaderID);

		[DispId(1745027073)]
		IBBUICollection BatchInstructions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateRunningTotals();

		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearOverPayments();

		/// <summary>
		/// In and Out on a by-reference BStr means the string written by the COM side replaces the
		/// caller's value. Pass an initialized variable and read it after the call.
		/// </summary>
		[DispId(1745027076)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckFieldSecurityForUser([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDeniedReason);
	}
	
}
