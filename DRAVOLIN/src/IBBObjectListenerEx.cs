/*
 * Declares a COM interface with one string key property that can be read and written. The
 * runtime's COM interop supplies the bodies; each accessor marshals the value as a BSTR.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("74F802C9-0B33-4715-8F4C-247AE50B0E67")]
    [TypeLibType(0x10d0)]
    [ComImport]
    public interface IBBObjectListenerEx
    {
        /// <summary>
        /// Getter and setter share one dispatch ID, so late-bound callers see one property, not two
        /// members.
        /// </summary>
        [DispId(0x60030000)]
        string ObjectListenerKey { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
