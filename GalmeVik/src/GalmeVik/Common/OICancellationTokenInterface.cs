/*
 * Declares a COM cancellation token that pairs a Cancel call with a read-only
 * IsCancellationRequested flag, read as a VARIANT_BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("039755A0-8346-4B21-A8EC-8CC697237090")
        , InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface OICancellationTokenInterface
    {
        void Cancel();

        bool IsCancellationRequested { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
    }
}
