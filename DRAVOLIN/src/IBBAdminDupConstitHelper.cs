/*
 * Declares a COM interface with one call, GetTempDatabaseName. It takes no arguments and returns a
 * BSTR that is marshalled to a .NET string.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x10c0), ComImport, Guid("26389851-8E3E-488E-B4A8-4916E3BBE4F8")]
    public interface IBBAdminDupConstitHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTempDatabaseName();
    }
}
