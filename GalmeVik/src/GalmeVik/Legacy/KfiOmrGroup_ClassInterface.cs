using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM interface of KfiOmrGroup_Class; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("35074C96-E7F8-5ED1-9FA1-0274129DDEED")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiOmrGroup_ClassInterface
    {
        int GroupZoneLeft { get; }
        int GroupZoneTop { get; }
        int GroupZoneRight { get; }
        int GroupZoneBottom { get; }
    }
}
