using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The interface definition for the IBBRecord2 interface, which is the second revision
    /// IBBRecord interface. 
    /// </summary>
    [ComImport,
    Guid("AF45EE87-96EE-4FAB-9B9D-F2B75847AF8B"),
    TypeLibType((short)4288)]
    public interface IBBRecord2 
    {
//
// Methods
//

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 GetTabCheckData(
		[In] Int32 lTabBitmask);

    }
}
