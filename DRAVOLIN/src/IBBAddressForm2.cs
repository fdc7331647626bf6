/*
 * Adds one boolean COM property, UseOKCancelMode, through a getter and a setter that share a
 * DispId. The setter takes its value by reference.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1136DA78-6269-4B3F-A65E-27770C32A501"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IBBAddressForm2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)]
        bool get_UseOKCancelMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020000)]
        void set_UseOKCancelMode([In, Out] ref bool value);
    }
}
