using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM interface of Kfi_Collection; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("119494E9-02B0-5C93-9632-AB0328826F71")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Kfi_CollectionInterface
    {
        int Count { get; }
        bool ContainsName(string kfi_name);
    }
}
