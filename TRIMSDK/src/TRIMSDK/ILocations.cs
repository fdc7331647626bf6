/*
 * Declares the COM dual interface for a collection of Location objects. The Select and Set methods
 * return void and change which locations the collection holds. Count and Item read those locations
 * back, and ChooseOneUI returns one Location, taking the owner window handle as a 32-bit int.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, Guid("8A3546C9-6BCB-11D3-B273-00A0C9FC3DC0"), TypeIdentifier]
	public interface ILocations
	{
		int Count
		{
			[DispId(1)]
			get;
		}

		[DispId(1001)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Location ChooseOneUI([In] int ParentHWND);

		[DispId(1002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Location Item([In] int Index);

		[DispId(1005)]
		void Start();

		[DispId(1011)]
		void SelectAll();

		/// <summary>
		/// The Uris arrive as a single VARIANT, so this signature does not check the array or its
		/// element type.
		/// </summary>
		[DispId(1012)]
		void SelectByUris([In] [MarshalAs(UnmanagedType.Struct)] object SpecifiedUriArray);

		[DispId(2000)]
		void SetPurposeFilter([In] ptLocationPurpose Purpose, [In, Optional, DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] Location PurposeLocation);

		/// <summary>
		/// All five flags default to true, so a call with no arguments passes true for every status
		/// category.
		/// </summary>
		[DispId(2002)]
		void SetStatusFilter([In] bool ShowActiveLocations = true, [In] bool ShowInactiveLocations = true, [In] bool ShowInternalLocations = true, [In] bool ShowExternalLocations = true, [In] bool Reserved = true);

		/// <summary>
		/// Omitted name criteria arrive as empty strings. The two DateTime parameters are Optional
		/// with no DefaultParameterValue, so when omitted they arrive as default(DateTime).
		/// </summary>
		[DispId(2004)]
		void SelectNamesDetailed([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithSortNameOf, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithNickNameOf, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithLastNameOf, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithFirstNameOf, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithFirstInitialOf, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithSecondInitialOf, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string WithThirdInitialOf, [In, Optional] DateTime WithDateOfBirthFrom, [In, Optional] DateTime WithDateOfBirthTo);

		[DispId(2005)]
		void SelectAndLogin([In] [MarshalAs(UnmanagedType.BStr)] string WithLoginNameOf);

		[DispId(2006)]
		void SelectAndIdNumber([In] [MarshalAs(UnmanagedType.BStr)] string WithIdNumberOf);

		[DispId(2010)]
		void SelectAndEmailAddress([In] [MarshalAs(UnmanagedType.BStr)] string EmailAddressSearchString);
	}
}
