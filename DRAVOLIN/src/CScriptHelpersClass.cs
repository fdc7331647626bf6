/*
 * Binds a COM helper class whose two methods each take any object, marshal it as IDispatch and
 * return it typed as one of the program's COM interfaces. All work happens in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// Wrapper class for the COM component with CLSID 3C4655B4-395E-11D3-BD75-00E0290E1347.
	/// </summary>
	[Guid("3C4655B4-395E-11D3-BD75-00E0290E1347")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CScriptHelpersClass : _CScriptHelpers, CScriptHelpers
	{
		#region CScriptHelpers Members

		/// <summary>
		/// The argument must expose IDispatch to be marshaled; the result arrives as an
		/// IBBDataObject interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60130000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBBDataObject QI_IBBDataObject([In][MarshalAs(UnmanagedType.IDispatch)] object o);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60130001)]
		public virtual extern IBBUIForm QI_IBBUIForm([In][MarshalAs(UnmanagedType.IDispatch)] object o);

		#endregion
	}
}
