/*
 * Declares a separate COM interface whose only member is a two-argument Remove for phones.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1FC6878C-4323-457D-8C91-A63902C29814")]
    [TypeLibType(0x10c0)]
    [ComImport]
    public interface IBBPhonesAPI2
    {
        /// <summary>
        /// The flag is Optional with a default of false, so a C# caller that omits it passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object vPhoneOrID, [Optional, In, DefaultParameterValue(false)] bool bRemoveFromAllSharedAddresses);
    }
}
