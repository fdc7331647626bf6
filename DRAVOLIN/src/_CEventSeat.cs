/*
 * Declares the COM-imported interface for a single event seat, whose only callable member is
 * Validate, preceded by eighteen placeholders that fill the vtable slots before it. Validate has
 * no PreserveSig, so any failure the native call reports through its HRESULT reaches the caller as
 * a COMException instead of a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// Defines methods to work with a single seat in an event.
    /// </summary>
    [ComImport]
    [Guid("BFDD1793-65B7-11D5-8044-00E0290ECC04")]
    [TypeLibType((short) 4304)]
    public interface _CEventSeat
    {
        /// <summary>
        /// First placeholder; like the others it takes no parameters and returns nothing, so a call
        /// passes no arguments to whatever the native slot expects.
        /// </summary>
        [DispId(1610743808)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing7();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc((short) 1)]
        void Missing8();

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        void Missing9();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743811)]
        void Missing10();

        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void Missing11();

        [DispId(1610743813)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing12();

        [TypeLibFunc((short) 1)]
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing13();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [TypeLibFunc((short) 1)]
        void Missing14();

        [TypeLibFunc((short) 1)]
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing15();

        /// <summary>
        /// DispIds keep rising by one per placeholder, matching their declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743817)]
        void Missing16();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [TypeLibFunc((short) 1)]
        void Missing17();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743819)]
        void Missing18();

        [TypeLibFunc((short) 1)]
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing19();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        [DispId(1610743821)]
        void Missing20();

        [TypeLibFunc((short) 1)]
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing21();

        [DispId(1610743823)]
        [TypeLibFunc((short) 1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Missing22();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        [TypeLibFunc((short) 1)]
        void Missing23();

        /// <summary>
        /// Last placeholder before Validate. The number of placeholders, eighteen, must equal the
        /// number of native slots ahead of Validate for the binding to hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        [TypeLibFunc((short) 1)]
        void Missing24();

        /// <summary>
        /// Validate is bound to the slot directly after Missing24, and its void return means
        /// success is signaled only by returning without an exception.
        /// </summary>
        [DispId(1610809401)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
    }
}
