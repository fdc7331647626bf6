/*
 * Declares the source side of the COM cancellation pair: it can cancel, reset and report requests,
 * and it hands out an OICancellationToken through Token.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("A2558C75-2D85-428A-BFD3-1E2D8BBAD7F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface OICancellationTokenSourceInterface
    {
        void Cancel();

        void Reset();

        OICancellationToken Token { get;}

        bool IsCancellationRequested { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
    }
}
