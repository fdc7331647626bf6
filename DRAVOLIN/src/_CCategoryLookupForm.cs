/*
 * Declares a COM interface for a category lookup form that has CategoryID and ProgramID
 * properties, an Init that takes a session, and ShowForm.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	[Guid("24D45035-4D16-11D4-80B5-00B0D0119B1C"), ComImport, TypeLibType((short) 4304)]
	public interface _CCategoryLookupForm
	{
		/// <summary>
		/// Each property's setter and getter share one dispatch ID, and the setter takes its value
		/// by reference.
		/// </summary>
		[DispId(1745027073)]
		void set_CategoryID([In][Out] ref int __MIDL_4244);
		[DispId(1745027073)]
		int get_CategoryID();
		[DispId(1745027072)]
		void set_ProgramID([In][Out] ref int __MIDL_4246);
		[DispId(1745027072)]
		int get_ProgramID();
		[DispId(1610809346)]
		void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSession);
		[DispId(1610809347)]
		void ShowForm([MarshalAs(UnmanagedType.IDispatch)][Optional][In] object oFormToCenterOn);
	}
}
