/*
 * Declares the COM interface of a form object, bound by GUID to its unmanaged implementation, with
 * Init, ShowForm and CloseDown calls.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("4B00788E-A76A-4A14-BE23-E6D6F2CCF036"), ComImport]
    public interface _cGLExpensesForm
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        void CloseDown();
        /// <summary>
        /// oSC is passed by reference in both directions, so whatever the COM side leaves in it is
        /// copied back into the caller's variable.
        /// </summary>
        [DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface), Out] ref IBBSessionContext oSC);
        /// <summary>
        /// sObjectName goes by value with a C# default of empty, so any change made on the COM side
        /// does not come back.
        /// </summary>
        [DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowForm([In] int lTCodeTableEntryID, [In, Optional, MarshalAs(UnmanagedType.IDispatch), Out] ref object oFormToCenterOn, [MarshalAs(UnmanagedType.BStr), In] string sObjectName = "");
    }
}
