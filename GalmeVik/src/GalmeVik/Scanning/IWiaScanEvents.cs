/*
 * IDispatch callback raised for each scanned page; cancel_scan is passed by reference, so the
 * handler can set it to stop scanning.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Scanning
{
    [Guid("19CC2511-9FDD-472B-AD56-C4A0E50BF389")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IWiaScanEvents
    {
        void PageScannedEvent(int page_number, int page_hdib, [MarshalAs(UnmanagedType.VariantBool)] ref bool cancel_scan);
    }
}
