/*
 * Wraps a creatable COM class whose single extern method, Show, passes a ParentWindow int to the
 * COM object; _ICheckinDlgEvents is named as its event source.
 */
namespace LanbeTor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanbeTor._ICheckinDlgEvents\0\0"), Guid("740C51BE-4837-11D2-A6DD-0060083A942D"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CheckinDlgClass : ICheckinDlg, CheckinDlg, _ICheckinDlgEvents_Event, INRTHelp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] int ParentWindow);
    }
}
