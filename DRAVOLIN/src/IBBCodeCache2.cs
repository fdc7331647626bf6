namespace DRAVOLIN
{
	using Microsoft.CSharp.RuntimeBinder;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System;


	/// <summary>
	/// Package lookups are keyed by appeal: GetPackageID and AddPackage need the appeal ID as well
	/// as the description, while GetPackageDescription needs only the package ID. The cache is
	/// restricted and hidden in the type library.
	/// </summary>
	[ComImport]
	[Guid("6A1C5575-75C0-469A-AC2E-BE28149A307B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
	public interface IBBCodeCache2
	{
		/// <summary>
		/// Lookup the package ID given a package description and an appeal ID.
		/// </summary>
		/// <param name="lAppealID"></param>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <returns></returns>
		[DispId(1610809344)]
		int GetPackageID(
			int lAppealID,
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort = false);


		/// <summary>
		/// Lookup the package description given a package ID.
		/// </summary>
		/// <param name="lPackageID"></param>
		/// <param name="bUseShortDescription"></param>
		/// <returns></returns>
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPackageDescription(
			int lPackageID,
			bool bUseShortDescription = false);


		/// <summary>
		/// Add a package to the list
		/// </summary>
		/// <param name="lAppealID"></param>
		/// <param name="sDescription"></param>
		/// <param name="bUseShort"></param>
		/// <param name="lPackageID"></param>
		[DispId(1610809346)]
		void AddPackage(
			int lAppealID,
			[MarshalAs(UnmanagedType.BStr)] string sDescription,
			bool bUseShort,
			int lPackageID);
	}
}
