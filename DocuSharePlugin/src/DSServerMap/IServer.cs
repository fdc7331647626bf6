/*
 * Exposes a COM server object's connection settings and actions to managed code. String and int
 * properties have getters and setters that share dispatch IDs. IsLoggedOn is read-only. Logon and
 * Logoff return an int retval.
 */
using System;
using System.Runtime.InteropServices;
namespace DSServerMap
{
	[ComImport, Guid("EBCBF111-4D75-11D3-BF99-000086139E6F")]
	public interface IServer
	{
		/// <summary>
		/// UseProxy is an int rather than a bool, so callers set or compare numeric values instead
		/// of true or false.
		/// </summary>
		[DispId(3)]
		int UseProxy
		{
			[DispId(3)]
			get;
			[DispId(3)][param: In]
			set;
		}

		[DispId(10)]
		string ProxyAddress
		{
			[DispId(10)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(10)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(11)]
		string DocuShareAddress
		{
			[DispId(11)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(11)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(13)]
		string UserName
		{
			[DispId(13)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(13)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(14)]
		int UserHandle
		{
			[DispId(14)]
			get;
			[DispId(14)][param: In]
			set;
		}

		[DispId(15)]
		string AuthToken
		{
			[DispId(15)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(15)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Options is a plain int, so a flag enum value, including an OR of several members, needs
		/// a cast to int before assignment.
		/// </summary>
		[DispId(17)]
		int Options
		{
			[DispId(17)]
			get;
			[DispId(17)][param: In]
			set;
		}

		[DispId(30)]
		string Password
		{
			[DispId(30)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(30)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(51)]
		int IsLoggedOn
		{
			[DispId(51)]
			get;
		}

		[DispId(104)]
		int Logon();

		[DispId(105)]
		int Logoff();

		/// <summary>
		/// Open and CreateObject return IDispatch objects typed as object. Casting the result to an
		/// interface performs QueryInterface.
		/// </summary>
		[DispId(107)][return: MarshalAs(UnmanagedType.IDispatch)]
		object Open();

		[DispId(113)][return: MarshalAs(UnmanagedType.IDispatch)]
		object CreateObject([In][MarshalAs(UnmanagedType.BStr)] string bstrHandle);

		[DispId(119)]
		string Domain
		{
			[DispId(119)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(119)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
