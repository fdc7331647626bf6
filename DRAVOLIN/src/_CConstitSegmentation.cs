/*
 * Declares a COM-imported interface for a single segmentation object that exposes only six
 * restricted void slots and no other members to managed code.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface neither extends IEnumerable nor has a DefaultMember, so it offers no indexing
    /// or enumeration. The Guid must still match the server's IID for a cast to succeed.
    /// </summary>
    [TypeLibType((short) 4304), ComImport, Guid("1F024A87-A857-46C5-9C82-8D2206146E77")]
    public interface _CConstitSegmentation
    {
        /// <summary>
        /// Because of PreserveSig, a failing HRESULT from any of these void slots is discarded
        /// instead of raised.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void Missing7();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001), TypeLibFunc((short) 1)]
        void Missing8();
        [DispId(0x60020002), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing9();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1)]
        void Missing10();
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        void Missing11();
        [DispId(0x60020005), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Missing12();
    }
}
