/*
 * Binds a COM class by Guid whose three members run in native code through InternalCall. Their
 * DispIds run 1610743808 to 1610743810 and must match the native dispatch table, so reordering or
 * renumbering them breaks late-bound calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using mshtml;
using System.Security;

namespace DRAVOLIN
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A254AE23-A29A-4E65-8497-0A9669B17FEE")]
    [CompilerGenerated()]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CBreakageAnalysisFormClass : _CBreakageAnalysisForm, CBreakageAnalysisForm
    {
        /// <summary>
        /// The returned object is marshaled as an IDispatch pointer, so callers get a late-bound
        /// object and must cast it themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [TypeLibFunc(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern object Missing7();
        /// <summary>
        /// Unlike the other two members, this one lacks PreserveSig, so a failing HRESULT is raised
        /// as a COMException.
        /// </summary>
        [TypeLibFunc(81)]
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Missing8();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(81)]
        [DispId(1610743810)]
        public virtual extern void Missing9();
    }
}
