/*
 * Declares a COM callback interface whose one method returns a bool; IBBParentSaveClient stores
 * and returns objects of this type.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8A7AECBF-7258-4874-A0A0-4C820C8192C6")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBParentSaveCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        bool SaveParent();
    }
}
