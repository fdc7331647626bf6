/*
 * Declares the COM interface of a form object, bound by GUID to its unmanaged implementation. Init
 * receives a session context and a parent passed as IDispatch. ShowForm takes an entry ID plus an
 * optional form to center on and an object name. CloseDown takes nothing.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("11CDE64C-60CC-4D89-83A1-4D9F6BB5DA17"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cGLExpenseDetailsForm
    {
        [DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDown();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, [In, MarshalAs(UnmanagedType.IDispatch)] object oParent);
        /// <summary>
        /// Both optional arguments are ref and marshaled in and out, so values the COM side writes
        /// back reach the caller. sObjectName defaults to an empty BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        void ShowForm([In] int lTCodeTableEntryID, [In, Optional, MarshalAs(UnmanagedType.IDispatch), Out] ref object oFormToCenterOn, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue(""), Out] ref string sObjectName);
    }
}
