using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM interface of KfiTemplatePages_Collection; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("8ABE1521-9D6C-5683-B836-A2770346D5FA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiTemplatePages_CollectionInterface
    {
        int Count { get; }
        KfiTemplatePage_Class this[int field_index] { get; }
        string PageName(int page_index);
    }
}
