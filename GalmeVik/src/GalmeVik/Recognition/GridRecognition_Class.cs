using System;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.KFI;
using GalmeVik.Settings;
using PriraTor.LineItems;
using PriraTor.LineItems.Infrastructure;
using ZenviVia;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// COM-visible entry point for grid (line-item) recognition. With ClassInterfaceType.None,
    /// callers reach it only through GridRecognition_ClassInterface. The legacy field is matched by
    /// its Index to the field model of the KFI the replace settings carry (the current KFI when they
    /// carry none), and the context is the one the replace settings were made for.
    /// </summary>
    [Guid("6E1F0B9A-3C57-4D28-9A41-7B2E8C5D0F63")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GridRecognition_Class : GridRecognition_ClassInterface
    {
        /// <summary>
        /// The client is interactive, so recognition is not headless: a grid that is not accepted
        /// automatically is shown in the grid processing form. The settings file, KFI code, lookups
        /// cache and plug-ins code are not needed: the models come from the context.
        /// </summary>
        GridResult GridRecognition_ClassInterface.PerformGridRecognition(Int32 parent_form_hwnd, string image_path, Int32 page_number, Int32 following_page_count, PriraTorSettings_Class settings_file, KFI_Field_Class current_field, KfiCodeInterface kfi_interface, ReplacePlaceholderSettings replace_settings, Lookups lookups_cache, IPluginsCode plugins_code)
        {
            var context = replace_settings.Context;
            var kfi = replace_settings.Kfi ?? SettingsUtil.CurrentKfi(context);
            var field = kfi.Fields.First(f => f.Index == current_field.Index);

            return LineItemsUtil.PerformGridRecognition(SimpleNativeWindow.FromInt32(parent_form_hwnd), image_path, page_number, following_page_count, kfi, field, GridProfileManager.Create(context, kfi, field, true), replace_settings, context, false);
        }
    }
}
