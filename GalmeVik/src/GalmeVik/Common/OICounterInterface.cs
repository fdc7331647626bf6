/*
 * COM contract, exposed as IUnknown, for a counter that can be incremented, decremented and reset,
 * with a readable Count and a dirty flag marshalled as VARIANT_BOOL.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("7CFB86DC-417D-412F-BDF0-597C67EEB9D5")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface OICounterInterface
    {
        void Increment();
        void Decrement();
        bool IsDirty { [return: MarshalAs(UnmanagedType.VariantBool)] get; [param: MarshalAs(UnmanagedType.VariantBool)] set; }
        int Count { get; }
        void Reset();
    }
}
