/*
 * Wraps a creatable COM class with one extern method, Show (DispId 1), which forwards a
 * ParentWindow value marshaled as a 32-bit int. ComSourceInterfaces names
 * _ICheckedoutInfoDlgEvents as its event source.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("714A4B93-1849-11D3-AD2D-00C04F6803D0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LanbeTor._ICheckedoutInfoDlgEvents\0\0")]
    public class CheckedoutInfoDlgClass : ICheckedoutInfoDlg, CheckedoutInfoDlg, _ICheckedoutInfoDlgEvents_Event, INRTHelp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] int ParentWindow);
    }
}
