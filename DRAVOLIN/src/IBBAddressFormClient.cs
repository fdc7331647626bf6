/*
 * Declares a one-method COM interface with no arguments and no return value. IBBAddressForm
 * accepts an object of this type through AddressFormClient.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("62407561-4EB4-4363-953A-CC4664C04861"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IBBAddressFormClient
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)]
        void SettingUIConfirmedFromFalseToTrue();
    }
}
