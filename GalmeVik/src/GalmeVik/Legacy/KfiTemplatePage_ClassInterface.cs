using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    /// <summary>
    /// COM interface of KfiTemplatePage_Class; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("DF31CC69-C678-5C38-8723-68B26E2DE597")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface KfiTemplatePage_ClassInterface
    {
        int MinimumPoints { get; }
    }
}
