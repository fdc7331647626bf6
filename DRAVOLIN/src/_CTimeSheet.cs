/*
 * Declares the COM dual interface for a time sheet object, of which only two permission checks are
 * callable from managed code. Each check returns whether the action is allowed. It can also report
 * why not through two optional by-reference values, a bbCantSaveReasons code and a BSTR message,
 * which the native object may fill in.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable CS1591

namespace DRAVOLIN
{
    [ComImport]
    [Guid("196DC9F9-4B9C-11D4-80B5-00B0D0119B1C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _CTimeSheet
    {
        /// <summary>
        /// The eighteen restricted void entries from Missing7 through Missing24 exist only to
        /// occupy vtable slots, so that CanBeDeleted and CanBeSaved resolve to the correct native
        /// functions. Changing their number or order breaks both calls. With PreserveSig, any
        /// HRESULT returned from these slots is not thrown.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(1)]
        void Missing8();
        [TypeLibFunc(1)]
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing9();
        [TypeLibFunc(1)]
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing10();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void Missing11();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void Missing12();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743814)]
        void Missing13();
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing14();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743816)]
        void Missing15();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        void Missing16();
        [TypeLibFunc(1)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing17();
        [TypeLibFunc(1)]
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing18();
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void Missing19();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743821)]
        void Missing20();
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        void Missing21();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        [TypeLibFunc(1)]
        void Missing22();
        [TypeLibFunc(1)]
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing23();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(1)]
        [DispId(1610743825)]
        void Missing24();
        /// <summary>
        /// Pass variables for lDeniedReason and sDeniedMsg to learn why deletion is refused. Both
        /// are optional, so a caller that only needs the bool can omit them. The result crosses the
        /// boundary as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610809414)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeDeleted([Optional][In][Out] ref bbCantSaveReasons lDeniedReason, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
        /// <summary>
        /// Same contract as CanBeDeleted, applied to saving. A failing HRESULT is thrown as an
        /// exception rather than reported as a false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809415)]
        bool CanBeSaved([Optional][In][Out] ref bbCantSaveReasons lDeniedReason, [Optional][In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDeniedMsg);
    }
}
