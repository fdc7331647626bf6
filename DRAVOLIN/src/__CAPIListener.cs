/*
 * IDispatch-only event interface bound by its GUID: the COM source calls MetaObjectEvent and
 * ObjectEvent by DispIds 1 and 2, with the same parameters as the matching handler delegates.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("0321F732-1956-471C-9104-9BF3731AC1DC")]
	public interface __CAPIListener
	{
		/// <summary>
		/// bCancel goes both ways, so the listener's value returns to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
		void MetaObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [MarshalAs(UnmanagedType.Interface), In] IBBMetaField oMetaObject, [Out, In] ref bool bCancel);
		
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ObjectEvent([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [MarshalAs(UnmanagedType.Interface), In] IBBDataObject oDataObject, [In, Out] ref bool bCancel);
	}
}
