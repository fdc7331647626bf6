/*
 * Describes one property definition of a COM item. Name, IsSystem and IsRequired can be set.
 * MenuLength, NextMenuItem, NextMenuPos and TypeStr can only be read. ResetMenu returns an int
 * retval, and a failing HRESULT throws a COMException.
 */
using System;
using System.Runtime.InteropServices;
namespace DSITEMENUMLib
{
	[ComImport, Guid("137A4650-4EB1-11D4-BF16-00104B93DDDF")]
	public interface IItemSchema
	{
		[DispId(1610743808)]
		string Name
		{
			[DispId(1610743808)][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(1610743808)][param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1610743816)]
		bool IsSystem
		{
			[DispId(1610743816)]
			get;
			[DispId(1610743816)][param: In]
			set;
		}

		[DispId(1610743818)]
		bool IsRequired
		{
			[DispId(1610743818)]
			get;
			[DispId(1610743818)][param: In]
			set;
		}

		[DispId(1610743828)]
		int MenuLength
		{
			[DispId(1610743828)]
			get;
		}

		[DispId(1610743829)]
		string NextMenuItem
		{
			[DispId(1610743829)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743830)]
		int NextMenuPos
		{
			[DispId(1610743830)]
			get;
		}

		[DispId(1610743831)]
		int ResetMenu();

		[DispId(1610743837)]
		string TypeStr
		{
			[DispId(1610743837)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
