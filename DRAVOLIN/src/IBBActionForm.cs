/*
 * Exposes one COM property, ProposalObject, as an explicit getter and setter that share DispId
 * 0x68020003. The setter takes the interface pointer by reference with in/out marshalling.
 */
namespace DRAVOLIN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("276827A5-0A2A-4651-9CD3-A8B0B58EA5F1"), ComImport, TypeLibType((short) 0x10c0)]
    public interface IBBActionForm
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBDataObject get_ProposalObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68020003)]
        void set_ProposalObject([In, Out, MarshalAs(UnmanagedType.Interface)] ref IBBDataObject value);
    }
}
