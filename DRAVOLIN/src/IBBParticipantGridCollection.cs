/*
 * Declares a COM interface with two argument-less void commands on a participant grid collection.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x10c0)]
    [ComImport]
    [Guid("AFEA7E76-CD46-4FB7-B7E6-FAF1F2E3B67C")]
    public interface IBBParticipantGridCollection
    {
        /// <summary>
        /// Dispatch IDs here start at 0x60030002. Reordering these members would shift their vtable
        /// slots.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearFilters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void ForceRefresh();
    }
}
