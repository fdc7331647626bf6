/*
 * Wraps the native dialog for a new profile. Show displays it, and attributes are fetched as
 * VARIANTs, set from any VARIANT-convertible value, or read as BSTR text, each keyed by
 * IManage.AttributeID. All four calls are extern and are resolved through COM interop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ComSourceInterfaces("LanbeTor._INewProfileDlgEvents\x0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8624F441-BF83-11D2-8313-00A0C932328D")]
	public class PortableNewProfileDlgClass : INewProfileDlg, PortableNewProfileDlg, _INewProfileDlgEvents_Event, INRTHelp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Show([In] int ParentWindow);

		/// <summary>
		/// The DispIds in this wrapper are 5, 6 and 14, while the edit-profile wrappers use 5, 8
		/// and 11 for the same method names, so late-bound callers must use each class's own ids.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributeByID([In] IManage.AttributeID field);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributeTextByID([In] IManage.AttributeID field);
	}
}
