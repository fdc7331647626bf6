/*
 * Declares the COM dual interface for a Location object, bound to the server by DispId and, for
 * vtable calls, by declaration order. Its members cover name, contact, identity and type fields.
 * EmailAddress, FormattedName, FullFormattedName, IsActive and ErrorCode have only getters. Most
 * other properties pair a getter and a setter that share one DispId. Save is a separate method
 * declared apart from those setters.
 */
using System;
using System.Runtime.InteropServices;

namespace TRIMSDK
{
	[ComImport, Guid("8A354569-6BCB-11D3-B273-00A0C9FC3DC0"), TypeIdentifier]
	public interface ILocation
	{
		string ErrorMessage
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Uri is marshalled as a VARIANT, so the concrete .NET type of the object returned depends
		/// on what the server puts in it.
		/// </summary>
		object Uri
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		LocAddresses LocAddresses
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		LocEAddresses LocEAddresses
		{
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string AhPhoneNo
		{
			[DispId(6210)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6210)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// DateOfBirth crosses COM as an OLE Automation DATE, which is a floating-point day count;
		/// the DateTime that comes back has no time-zone kind.
		/// </summary>
		DateTime DateOfBirth
		{
			[DispId(6240)]
			get;
			[DispId(6240)]
			[param: In]
			set;
		}

		string EmailAddress
		{
			[DispId(6214)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string FaxNo
		{
			[DispId(6209)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6209)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string FormattedName
		{
			[DispId(6237)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string GivenNames
		{
			[DispId(6231)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6231)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string Honorific
		{
			[DispId(6234)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6234)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string IdNumber
		{
			[DispId(6217)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6217)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		bool IsActive
		{
			[DispId(6205)]
			get;
		}

		bool IsWithin
		{
			[DispId(6206)]
			get;
			[DispId(6206)]
			[param: In]
			set;
		}

		string JobDescription
		{
			[DispId(6236)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6236)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		lcLocationType LocType
		{
			[DispId(6203)]
			get;
			[DispId(6203)]
			[param: In]
			set;
		}

		string MobileNo
		{
			[DispId(6208)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6208)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string PhoneNo
		{
			[DispId(6207)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6207)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string SortName
		{
			[DispId(6201)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6201)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		string Surname
		{
			[DispId(6230)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6230)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The optional arguments default to sdStringDisplayType.sdDefault and false, so
		/// GetPropertyAsString(prop) behaves the same as passing those two values explicitly.
		/// </summary>
		[DispId(1003)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPropertyAsString([In] [MarshalAs(UnmanagedType.Interface)] PropertyDef PropToGet, [In] sdStringDisplayType PropValStringType = sdStringDisplayType.sdDefault, [In] bool UseHTMLEscapeChars = false);

		[DispId(1005)]
		void Save();

		string FullFormattedName
		{
			[DispId(6245)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		gnGender Gender
		{
			[DispId(6244)]
			get;
			[DispId(6244)]
			[param: In]
			set;
		}

		string Initials
		{
			[DispId(6241)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6241)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// ErrorCode is an int read from the object itself, next to ErrorMessage at DispId 2,
		/// separate from any HRESULT that a failing call raises as an exception.
		/// </summary>
		int ErrorCode
		{
			[DispId(8)]
			get;
		}
	}
}
