/*
 * Declares a COM interface that the runtime binds to an existing COM object whose interface
 * matches the GUID, so managed code can drive it. String, int and DateTime properties each have a
 * getter and a setter that share one dispatch ID. Search, SetMode, AwaitCompletion and
 * InitiateSchema return int. GatewaySettings and ServerResponse are read-only and hand back the
 * other interfaces declared alongside, so one handler object leads to its settings and its
 * response.
 */
using System;
using System.Runtime.InteropServices;
namespace DSITEMENUMLib
{
	[ComImport, Guid("7EEAC15E-282E-11D4-BA6E-00104BC6425F")]
	public interface IGatewayHandler
	{
		/// <summary>
		/// The getter and setter repeat the property's dispatch ID. Late-bound callers reach both
		/// through that single ID, so it must match the COM object's type information.
		/// </summary>
		[DispId(2)]
		string DSItemListFile
		{
			[DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(2)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		int DSMaxItems
		{
			[DispId(3)]
			get;
			[DispId(3)][param: In]
			set;
		}

		[DispId(6)]
		string DSFileType
		{
			[DispId(6)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(6)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(7)]
		string DSFileName
		{
			[DispId(7)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(7)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(8)]
		string DSDisplayName
		{
			[DispId(8)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(8)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(9)]
		string DSOwner
		{
			[DispId(9)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(9)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(10)]
		string DSItemProp
		{
			[DispId(10)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(10)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// By default DateTime marshals as an OLE Automation DATE, and DateTime.Kind is not carried
		/// across.
		/// </summary>
		[DispId(11)]
		DateTime DSCreatedTimeFrom
		{
			[DispId(11)]
			get;
			[DispId(11)][param: In]
			set;
		}

		[DispId(12)]
		DateTime DSCreatedTimeTo
		{
			[DispId(12)]
			get;
			[DispId(12)][param: In]
			set;
		}

		[DispId(13)]
		DateTime DSModifiedTimeFrom
		{
			[DispId(13)]
			get;
			[DispId(13)][param: In]
			set;
		}

		[DispId(14)]
		DateTime DSModifiedTimeTo
		{
			[DispId(14)]
			get;
			[DispId(14)][param: In]
			set;
		}

		/// <summary>
		/// PreserveSig is not set, so the int is the COM retval and a failing HRESULT surfaces as a
		/// COMException rather than as a return code.
		/// </summary>
		[DispId(20)]
		int AwaitCompletion();

		[DispId(43)]
		int SetMode([In] int flags, [In] int mask);

		[DispId(48)]
		int Search([In] int dwFlags, [In][MarshalAs(UnmanagedType.BStr)] string pszQueryData);

		[DispId(54)]
		int PropIds
		{
			[DispId(54)]
			get;
			[DispId(54)][param: In]
			set;
		}

		[DispId(63)]
		string DSContent
		{
			[DispId(63)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(63)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(64)]
		string DSKeywords
		{
			[DispId(64)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(64)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// No setter is declared, so code that assigns GatewaySettings or ServerResponse does not
		/// compile.
		/// </summary>
		[DispId(70)]
		IGatewaySettings GatewaySettings
		{
			[DispId(70)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(72)]
		IServerResponse ServerResponse
		{
			[DispId(72)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// All four arguments marshal as BSTR, and a null string passes as a null BSTR.
		/// </summary>
		[DispId(74)]
		int InitiateSchema([In][MarshalAs(UnmanagedType.BStr)] string pszListFile, [In][MarshalAs(UnmanagedType.BStr)] string pszServerUrl, [In][MarshalAs(UnmanagedType.BStr)] string pszAuthToken, [In][MarshalAs(UnmanagedType.BStr)] string pszProxy);
	}
}
