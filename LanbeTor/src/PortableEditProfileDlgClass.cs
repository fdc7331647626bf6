/*
 * Wraps a native profile-editing dialog that is created through COM by GUID. Show opens it under a
 * parent window. Attributes are read and written by IManage.AttributeID, with values travelling as
 * VARIANTs and text as BSTR strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("EA6EFF81-B793-11D2-8312-00A0C932328D")]
	[ComSourceInterfaces("LanbeTor._IEditProfileDlgEvents\x0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PortableEditProfileDlgClass : IEditProfileDlg, PortableEditProfileDlg, _IEditProfileDlgEvents_Event, INRTHelp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Show([In] int ParentWindow);

		/// <summary>
		/// The VARIANT result is unmarshaled into a boxed .NET object, so callers must cast it to
		/// the expected type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributeByID([In] IManage.AttributeID AttributeNumber);

		/// <summary>
		/// newVal goes out as a VARIANT. The bool, lacking a MarshalAs, uses COM's default
		/// VARIANT_BOOL form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetAttributeValueByID([In] IManage.AttributeID field, [In][MarshalAs(UnmanagedType.Struct)] object newVal, [In] bool flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributeTextByID([In] IManage.AttributeID field);
	}
}
