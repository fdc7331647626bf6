using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM interface of KfiFields_Collection; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("B66CB97D-C4CD-5205-BC12-6D7FF11A75F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiFields_CollectionInterface
    {
        int Count { get; }
        KfiField_Class this[int field_index] { get; }
    }
}
