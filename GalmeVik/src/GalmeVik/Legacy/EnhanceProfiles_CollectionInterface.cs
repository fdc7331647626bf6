using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using PriraTor.Settings.Models.Extensions;

namespace GalmeVik.Legacy
{
    using EnhanceProfile_Class = ZenviVia.EnhanceProfile_Class;
    /// <summary>
    /// COM interface of EnhanceProfiles_Collection; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("C75E2F8A-6836-5F5C-9D56-2B2A9B11DD5A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface EnhanceProfiles_CollectionInterface
    {
        int Count { get; }
        EnhanceProfile_Class this[int profile_index] { get; }
    }
}
