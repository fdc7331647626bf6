/*
 * Hidden dual COM interface for a parameters form: Init takes a session context, ShowForm an
 * optional by-reference form object, plus CloseDown.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [ComImport]
    [Guid("C8FA583F-6AB0-4A2E-8513-A1650CEEFABE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface _CAccountSummaryParamsForm
    {
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC);

        /// <summary>
        /// oFormToCenterOn is marshalled as IDispatch, so any COM-visible object may be passed, or
        /// it may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void ShowForm([In, Optional, Out, MarshalAs(UnmanagedType.IDispatch)] ref object oFormToCenterOn);
    }
}
