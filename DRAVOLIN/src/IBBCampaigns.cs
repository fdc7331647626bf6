namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Campaign collection when working with the Campaign level information
	/// </summary>
	[ComImport]
	[Guid("51080D8A-C504-484C-A881-805A941A0D65")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBCampaigns : IEnumerable
	{
		/// <summary>
		/// Releases an collection and releases object resources
		/// </summary>
		[DispId(1745027072)]
		void CloseDown();

		/// <summary>
		/// Number of elements in the Campaign collection
		/// </summary>
		/// <returns></returns>
		[DispId(1610809345)]
		int Count();


		/// <summary>
		/// Allows limiting campaigns to a single level.
		/// </summary>
		[DispId(1610809357)]
		int FIlterQueryID
		{
			// FIlterQueryID keeps its spelling as in the type library. The getter and setter share
			// one DispId, so renaming the property here would not change which COM member gets
			// called.
			[DispId(1610809357)]
			get; [param: In]
			[DispId(1610809357)]
			set;
		}


		/// <summary>
		/// Initialize object
		/// </summary>
		/// <param name="oSessionContext"></param>
		/// <param name="lFilter"></param>
		/// <param name="bReadOnly"></param>
		/// <param name="sCustomWhereClause"></param>
		[DispId(1610809348)]
		void Init(
			ref IBBSessionContext oSessionContext,
			[Optional] ETopViewFilter_Campaign lFilter,
			[Optional]
			[DefaultParameterValue(false)] bool bReadOnly,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause);


		///<summary>
		///Retrieve a campaign by its index or the campaign description
		///</summary>
		///<param name="vIndex">index or description of Campaign required</param>
		[DispId(1610809349)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBBDataObject Item(
			[MarshalAs(UnmanagedType.Struct)] object vIndex);


		///<summary>
		/// Returns Enumerator object which allows use of "for each" syntax.
		///</summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		new IEnumerator GetEnumerator();


		/// <summary>
		/// Sort order to be used next time SortBy() is called.
		/// Use constants at bbSortOrders.
		/// </summary>
		[DispId(1745027079)]
		bbSortOrders SortOrder
		{
			// SortOrder takes effect only on the next SortBy() call, as the summary says. Setting
			// it does not reorder items already fetched, and Item indexes read right after may
			// still follow the old order.
			[DispId(1745027079)]
			get; [param: In]
			[DispId(1745027079)]
			set;
		}
	} // IBBCampaigns
}
