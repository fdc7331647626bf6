/*
 * Maps a COM item object onto managed properties and methods. Most string, int and bool properties
 * are read-write. Type, ValidatedFileName, IsContainer and IsCustomType are read-only. The DS
 * methods each return an int retval. CustomProp is reached through a pair of accessor methods.
 * EnumObjects and SchemaEnumerator pass other COM objects as IDispatch, so callers cast them to
 * the interface they need before use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DSITEMENUMLib
{
	[ComImport, Guid("A0473613-A25D-11D1-BDB2-000086139E6F")]
	public interface IItemObj
	{
		[DispId(1610743808)]
		int TypeNum
		{
			[DispId(1610743808)]
			get;
			[DispId(1610743808)][param: In]
			set;
		}

		[DispId(1610743812)]
		int HandleNum
		{
			[DispId(1610743812)]
			get;
			[DispId(1610743812)][param: In]
			set;
		}

		/// <summary>
		/// In COM interop, bool marshals as VARIANT_BOOL by default, so true crosses as -1 and
		/// false as 0.
		/// </summary>
		[DispId(1610743821)]
		bool IsLocked
		{
			[DispId(1610743821)]
			get;
			[DispId(1610743821)][param: In]
			set;
		}

		[DispId(1610743829)]
		string Type
		{
			[DispId(1610743829)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743830)]
		string Handle
		{
			[DispId(1610743830)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743830)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743836)]
		string Name
		{
			[DispId(1610743836)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743836)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743838)]
		string ValidatedFileName
		{
			[DispId(1610743838)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743843)]
		string Title
		{
			[DispId(1610743843)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743843)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743845)]
		string Summary
		{
			[DispId(1610743845)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743845)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743847)]
		string MimeType
		{
			[DispId(1610743847)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743847)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743849)]
		string Description
		{
			[DispId(1610743849)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743849)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743851)]
		string Keywords
		{
			[DispId(1610743851)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743851)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743853)]
		string Author
		{
			[DispId(1610743853)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743853)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743865)]
		string Comment
		{
			[DispId(1610743865)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743865)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743882)]
		int DSGatewayMode
		{
			[DispId(1610743882)]
			get;
			[DispId(1610743882)][param: In]
			set;
		}

		/// <summary>
		/// C# cannot declare a property with parameters, so the indexed property is split into
		/// accessor methods. SpecialName and the shared dispatch ID make the pair act as one COM
		/// property, CustomProp, taking a name and a type ID.
		/// </summary>
		[DispId(1610743888), SpecialName][return: MarshalAs(UnmanagedType.Struct)]
		object get_CustomProp([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int typeId);

		/// <summary>
		/// The value goes by reference as a VARIANT, so the caller must pass an object variable,
		/// not a literal.
		/// </summary>
		[DispId(1610743888), SpecialName]
		void set_CustomProp([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int typeId, [In][MarshalAs(UnmanagedType.Struct)] ref object pvPropValue);

		/// <summary>
		/// The result arrives as a plain object wrapping IDispatch. Casting it to a declared
		/// interface runs QueryInterface, and the cast throws InvalidCastException if the object
		/// does not support that interface.
		/// </summary>
		[DispId(1610743892)][return: MarshalAs(UnmanagedType.IDispatch)]
		object EnumObjects([In] int lFlags);

		/// <summary>
		/// Without PreserveSig, a failing HRESULT from any DS method throws a COMException. Callers
		/// catch that exception rather than testing the int result for failure codes.
		/// </summary>
		[DispId(1610743903)]
		int DSCreate();

		[DispId(1610743904)]
		int DSLoadProps();

		[DispId(1610743905)]
		int DSSaveProps();

		[DispId(1610743906)]
		int DSLoadChildren();

		[DispId(1610743907)]
		int DSDownload([In] int flags);

		[DispId(1610743908)]
		int DSUpload();

		/// <summary>
		/// The setter marshals the assigned object as IDispatch, so it needs a COM-visible object.
		/// </summary>
		[DispId(1610743926)]
		object SchemaEnumerator
		{
			[DispId(1610743926)][return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[DispId(1610743926)][param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(1610743971)]
		bool IsContainer
		{
			[DispId(1610743971)]
			get;
		}

		[DispId(1610743972)]
		bool IsCustomType
		{
			[DispId(1610743972)]
			get;
		}

		[DispId(1610743978)]
		int BaseTypeNum
		{
			[DispId(1610743978)]
			get;
			[DispId(1610743978)][param: In]
			set;
		}

		[DispId(1610743980)]
		string BaseType
		{
			[DispId(1610743980)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743980)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743986)]
		string ParentHandle
		{
			[DispId(1610743986)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743986)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
