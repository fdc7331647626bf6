/*
 * Wraps a creatable native password-change dialog. Its one declared member, Show, takes the parent
 * window as a plain int, and the dialog's events arrive through _IPasswordChangeDlgEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace LanbeTor
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8B01E039-E6D1-11D2-A6EF-0060083A942D")]
	[ComSourceInterfaces("LanbeTor._IPasswordChangeDlgEvents\x0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class PasswordChangeDlgClass : IPasswordChangeDlg, PasswordChangeDlg, _IPasswordChangeDlgEvents_Event, INRTHelp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Show([In] int ParentWindow);
	}
}
