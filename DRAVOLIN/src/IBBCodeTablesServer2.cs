namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Code table helpers. Several members fill late-bound grid or combo controls passed in as
	/// IDispatch, so a wrong control type fails only at run time. The array-returning members hand
	/// back a VARIANT boxed as object, which the caller must cast.
	/// </summary>
	[ComImport]
	[Guid("C814A4C5-D10A-49D2-B795-019E66EB1323")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBCodeTablesServer2
	{
		/// <summary>
		/// Returns what a rating should look like
		/// </summary>
		/// <param name="lCategory"></param>
		/// <returns>A member of the ERatingDataType2 enum</returns>
		[DispId(1610809344)]
		ERatingDataType2 GetSystemRatingType(int lCategory);


		/// <summary>
		/// Loads an array with a specific table encoded with various binary fields.
		/// </summary>
		/// <param name="lTableNumber"></param>
		/// <param name="bActiveOnly"></param>
		/// <returns></returns>
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object LoadArrayWithTable(int lTableNumber, bool bActiveOnly = true);


		/// <summary>
		/// Loads a code table into a super grid combo column.
		/// </summary>
		/// <param name="oSuperGrid"></param>
		/// <param name="lColumn"></param>
		/// <param name="lTableNumber"></param>
		/// <param name="bUseShort"></param>
		/// <param name="bActiveOnly"></param>
		/// <param name="bClearCombo"></param>
		/// <param name="bIncludeSystemEntries"></param>
		[DispId(1610809347)]
		void LoadSuperGridComboEx(
			[MarshalAs(UnmanagedType.IDispatch)] ref object oSuperGrid,
			int lColumn,
			ECodeTableNumbers lTableNumber,
			bool bUseShort = false,
			bool bActiveOnly = true,
			bool bClearCombo = true,
			bool bIncludeSystemEntries = true);


		/// <summary>
		/// Given a word like HOME, this will return enumerations that enable
		/// the calling routine to properly manage the data.
		/// </summary>
		/// <param name="sPhoneType"></param>
		/// <param name="lPhoneType"></param>
		/// <param name="lPhoneFormat"></param>
		/// <param name="bNotShareable"></param>
		[DispId(1610809348)]
		void GetPhoneTypeFormatAndShareable(
			[MarshalAs(UnmanagedType.BStr)] string sPhoneType,
			ref EST_PhoneType lPhoneType,
			ref EST_PhoneFormat lPhoneFormat,
			ref bool bNotShareable);


		/// <summary>
		/// Short and long descriptions
		/// </summary>
		/// <param name="lTableNumber"></param>
		/// <param name="sSeparationCharacter"></param>
		/// <param name="bActiveOnly"></param>
		/// <param name="bAddBlank"></param>
		/// <returns></returns>
		[DispId(1610809349)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CodeTableGetDataArrayBothShortAndLong(
			ECodeTableNumbers lTableNumber,
			[Optional]
			[MarshalAs(UnmanagedType.BStr)]
			[DefaultParameterValue("-")] string sSeparationCharacter,
			[Optional]
			[DefaultParameterValue(true)] ref bool bActiveOnly,
			[Optional]
			[DefaultParameterValue(false)] ref bool bAddBlank);


		/// <summary>
		/// Given a description, return the entry's alpha ID.
		/// </summary>
		/// <param name="lStaticTableNumber"></param>
		/// <param name="sDescription"></param>
		/// <param name="oStaticDataServer"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStaticLocalEntryAlphaID(
			int lStaticTableNumber,
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			[MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer oStaticDataServer,
			bool bUseShortDescription = true);


		/// <summary>
		/// Given the ID on the server, determine what the description should be locally.
		/// </summary>
		/// <param name="lStaticTableNumber"></param>
		/// <param name="sID"></param>
		/// <param name="oStaticDataServer"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetStaticLocalEntryAlphaDescription(
			int lStaticTableNumber,
			[MarshalAs(UnmanagedType.BStr)] string sID,
			[MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer oStaticDataServer,
			bool bUseShortDescription = true);


		/// <summary>
		/// Given a static table, load that table in to a combo.
		/// </summary>
		/// <param name="lStaticTableNumber"></param>
		/// <param name="oStaticDataServer"></param>
		/// <param name="oCombo"></param>
		/// <param name="bUseShortDescription"></param>
		[DispId(1610809352)]
		void LoadComboForStaticLocalEntryAlpha(
			int lStaticTableNumber,
			[MarshalAs(UnmanagedType.Interface)] IBBStaticDataServer oStaticDataServer,
			[MarshalAs(UnmanagedType.IDispatch)] object oCombo,
			bool bUseShortDescription = true);


		/// <summary>
		/// Returns the number of active entries in a code table.
		/// </summary>
		/// <param name="lTableNumber"></param>
		/// <returns></returns>
		[DispId(1610809353)]
		int GetActiveTableEntryCount(ECodeTableNumbers lTableNumber);
	}
}
