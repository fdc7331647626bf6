using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM interface of KfiOmrGroups_Collection; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("CA85DE0A-39E5-5D90-BFBD-30BEE66E3A0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiOmrGroups_CollectionInterface
    {
        int Count { get; }
        KfiOmrGroup_Class this[int field_index] { get; }
    }
}
