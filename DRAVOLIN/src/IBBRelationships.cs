using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    /// <summary>
    /// The interface definition for the IBBRelationships interface
    /// </summary>
    [ComImport,
    Guid("71B26EA0-B237-11D2-BD37-00E0290E133D"),
    TypeLibType((short)4288)]
    public interface IBBRelationships
    {
//
// Properties
//

        [DispId(1745027073)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 get_GetFieldOffset([In] ERelationshipFields lFieldConstant);
    }
}
