namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Builds form captions from a constituent record. Init takes the session and a late-bound form
	/// object, and CloseDown releases them. The two optional flags default to false, so preferences
	/// are neither refreshed nor read from batch settings unless asked.
	/// </summary>
	[ComImport]
	[Guid("756B1DC6-10F9-446A-81FC-F6633300C15A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IBBCaptionBuilder
	{
		/// <summary>
		/// Initialize object.
		/// </summary>
		/// <param name="oSessionContext"></param>
		/// <param name="oForm"></param>
		[DispId(1610809345)]
		void Init(ref IBBSessionContext oSessionContext,
			[MarshalAs(UnmanagedType.IDispatch)] ref object oForm);


		/// <summary>
		/// Release resources.
		/// </summary>
		[DispId(1610809346)]
		void CloseDown();


		/// <summary>
		/// Builds the caption string for a primary constituent form.
		/// </summary>
		/// <param name="oConstituent">IBBDataObject</param>
		/// <param name="bRefreshPreferences">bool</param>
		/// <param name="bUseBatchPrefs">bool</param>
		/// <returns>caption being built</returns>
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string BuildFormCaption(
			ref IBBDataObject oConstituent,
			bool bRefreshPreferences = false,
			bool bUseBatchPrefs = false);
	}
}
