/*
 * Declares a COM interface with one read-only property returning an IBBFilterCollections2.
 * IBBPostParamCriteria has a matching write-only property of the same type.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0)]
    [Guid("6C570054-A285-4C25-878D-CE5AE0BE09E1")]
    [ComImport]
    public interface IBBPostParamFilter
    {
        /// <summary>
        /// Only a getter is declared, so the collection cannot be replaced through this interface.
        /// </summary>
        [DispId(0x60030001)]
        IBBFilterCollections2 FilterCollection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
