/*
 * IDispatch-only interface bound by its GUID whose single method, at DispId 1, takes a flag and
 * matches the UpdateSpouseInfo handler delegate.
 */
namespace DRAVOLIN
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	[Guid("B03A7479-D3D3-11D5-A70C-00B0D029A7D3"), TypeLibType((short)0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
	public interface __CAddNewRelationForm
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void UpdateSpouseInfo([In] bool bRefreshRelationGrid);
	}
}
