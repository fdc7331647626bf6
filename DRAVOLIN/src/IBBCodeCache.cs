namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// This object is used to get Static Code / Display table values for applications
	/// </summary>
	[ComImport]
	[Guid("F6F28B61-038E-11D5-A70E-00B0D043BE49")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface IBBCodeCache
	{
		/// <summary>
		/// Fetches the description from the back-end.
		/// </summary>
		/// <param name="lTableEntryID"></param>
		/// <param name="lTableNumber"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTableEntryDescription(int lTableEntryID,
			ECodeTableNumbers lTableNumber,
			bool bUseShortDescription = false);


		/// <summary>
		/// Lookup cached code table value.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="lTableNumber"></param>
		/// <param name="bUseShort"></param>
		/// <returns></returns>
		[DispId(1610809345)]
		int GetTableEntryID(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			ECodeTableNumbers lTableNumber,
			bool bUseShort = false);


		/// <summary>
		/// Set a specific value in the cache.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="lTableNumber"></param>
		/// <param name="bUseShort"></param>
		/// <param name="lTableEntryID"></param>
		[DispId(1610809346)]
		void AddCodeTableEntry(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			ECodeTableNumbers lTableNumber,
			bool bUseShort,
			int lTableEntryID);


		/// <summary>
		/// Lookup a fund's ID given a fund description.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <returns></returns>
		[DispId(1610809347)]
		int GetFundID(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort = false);


		/// <summary>
		/// Given a fund ID get the description.
		/// </summary>
		/// <param name="lFundID"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFundDescription(
			int lFundID,
			bool bUseShortDescription = false);


		/// <summary>
		/// Add a new fund.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <param name="lFundID"></param>
		[DispId(1610809349)]
		void AddFund(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort,
			int lFundID);


		/// <summary>
		/// Lookup a campaign's ID given a campaign description.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <returns></returns>
		[DispId(1610809350)]
		int GetCampaignID(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort = false);


		/// <summary>
		/// Given a campaign ID get the description.
		/// </summary>
		/// <param name="lCampaignID"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCampaignDescription(
			int lCampaignID,
			bool bUseShortDescription = false);


		/// <summary>
		/// Add a new fundraising project to the list of campaigns.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <param name="lCampaignID"></param>
		[DispId(1610809352)]
		void AddCampaign(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort,
			int lCampaignID);


		/// <summary>
		/// Lookup a appeal's ID given a description.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <returns></returns>
		[DispId(1610809353)]
		int GetAppealID(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort = false);


		/// <summary>
		/// Get an appeal description given its ID.
		/// </summary>
		/// <param name="lAppealID"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAppealDescription(
			int lAppealID,
			bool bUseShortDescription = false);


		/// <summary>
		/// Add an appeal to the cache.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <param name="lAppealID"></param>
		[DispId(1610809361)]
		void AddAppeal(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort,
			int lAppealID);


		/// <summary>
		/// Force a cache refresh.
		/// </summary>
		[DispId(1610809362)]
		void RefreshCache();


		/// <summary>
		/// Is a unique is required for this attribute type?
		/// </summary>
		/// <param name="lAttributeTypeID"></param>
		/// <param name="bNoMatch"></param>
		/// <returns></returns>
		[DispId(1610809363)]
		bool AttributeMustBeUnique(
			int lAttributeTypeID,
			ref bool bNoMatch);


		/// <summary>
		/// Return Attribute description given a type's ID.
		/// </summary>
		/// <param name="lAttributeTypeID"></param>
		/// <returns></returns>
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAttributeTypeDescription(int lAttributeTypeID);


		/// <summary>
		/// Given a description, get the attribute type's ID.
		/// </summary>
		/// <param name="sDescription"></param>
		/// <param name="lAttributeRecordType"></param>
		/// <returns></returns>
		[DispId(1610809365)]
		int GetAttributeTypeID(
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bbAttributeRecordTypes lAttributeRecordType);


		/// <summary>
		/// Internal data typing -- what data type is this?
		/// </summary>
		/// <param name="lAttributeTypeID"></param>
		/// <param name="bUniqueRequirement"></param>
		/// <param name="bNoMatch"></param>
		/// <returns></returns>
		[DispId(1610809366)]
		bbAttributeTypes GetAttributeDataType(
			int lAttributeTypeID,
			ref bool bUniqueRequirement,
			ref bool bNoMatch);


		/// <summary>
		/// Returns the code table ID of an attribute type.
		/// </summary>
		/// <param name="lAttributeTypeID"></param>
		/// <param name="bNoMatch"></param>
		/// <returns></returns>
		[DispId(1610809367)]
		int GetAttributeCodeTableID(int lAttributeTypeID, ref bool bNoMatch);


		/// <summary>
		/// Returns total number of preset salutations.
		/// </summary>
		/// <returns></returns>
		[DispId(1610809368)]
		int SalutationCount();


		/// <summary>
		/// Given an index, get the value of the salutation string.
		/// </summary>
		/// <param name="lIndex"></param>
		/// <returns></returns>
		[DispId(1610809369)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Salutation(int lIndex);
	}
}
