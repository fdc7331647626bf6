/*
 * Declares a COM-creatable profile dialog with the same members, DispIds and event interface as
 * PortableEditProfileDlgClass but its own class GUID. Every call is an extern that runs inside the
 * native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("66835EC3-EB8C-11D2-BFF6-00C04F6803E0")]
	[ComSourceInterfaces("LanbeTor._IEditProfileDlgEvents\x0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PortableProfileDlgClass : IEditProfileDlg, PortableProfileDlg, _IEditProfileDlgEvents_Event, INRTHelp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Show([In] int ParentWindow);

		/// <summary>
		/// The attribute value returns as a VARIANT converted to object, and null or an unexpected
		/// type has to be handled by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttributeByID([In] IManage.AttributeID AttributeNumber);

		/// <summary>
		/// The flag is marshaled as VARIANT_BOOL by default. The value is passed by value as a
		/// VARIANT.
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
