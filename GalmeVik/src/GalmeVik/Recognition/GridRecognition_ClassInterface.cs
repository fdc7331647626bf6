/*
 * Exposes one COM call that runs grid recognition on an image, from a page number across a number
 * of following pages. It uses the field, the KFI code, the replace settings, the lookups cache and
 * the plugins code, and returns a GridResult.
 */
using ZenviVia;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.ProcessingInfo;
using GalmeVik.KFI;
using System;
using System.Runtime.InteropServices;
using GalmeVik.Interop;
using PriraTor.LineItems;

namespace GalmeVik.Recognition
{
    [Guid("0517858C-0AA6-471D-A580-04DED05247E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface GridRecognition_ClassInterface
    {
        GridResult PerformGridRecognition(Int32 parent_form_hwnd, string image_path, Int32 page_number, Int32 following_page_count, PriraTorSettings_Class settings_file, KFI_Field_Class current_field, KfiCodeInterface kfi_interface, ReplacePlaceholderSettings replace_settings, Lookups lookups_cache, IPluginsCode plugins_code);
    }
}
