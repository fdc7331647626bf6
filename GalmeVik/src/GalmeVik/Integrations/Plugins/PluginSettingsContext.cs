/*
 * Carries per-call settings handed to plugins: dialog suppression, owner window, file type lists,
 * barcode info and placeholder replacement settings. Instances come only from the static
 * factories, which start from Default and layer the caller's window, replacement settings and the
 * context's barcodes on top. Clone gives a shallow copy, so a caller can vary fields for one call
 * without touching the original.
 */
using GalmeVik.Common;
using GalmeVik.KFI;
using GalmeVik.Recognition;
using System;
using System.Windows.Forms;


namespace GalmeVik.Integrations.Plugins
{
    using AppContext = GalmeVik.Common.AppContext;

    public class PluginSettingsContext
    {
        private ReplacePlaceholderSettings _replaceSettings;
        private AppContext _context;

        /// <summary>
        /// Private so that construction goes through Default or Create, which set the _context
        /// needed by the ReplaceSettings fallback.
        /// </summary>
        private PluginSettingsContext()
        {
        }

        public bool SuppressDialogs { get; set; }

        public IntPtr OwnerHwnd { get; set; }

        public string FilesToImport { get; set; }

        public string FilesToDelete { get; set; }

        public DocumentBarcodeInfo DocumentBarcode1 { get; set; }

        public DocumentBarcodeInfo DocumentBarcode2 { get; set; }

        public DocumentBarcodeInfo BatchBarcode { get; set; }

        public ReplacePlaceholderSettings ReplaceSettings
        {
            get
            {
                // Lazily builds a fallback from _context with AutoSetMissingJob off; the built
                // object is kept, so later reads return the same instance.
                if (_replaceSettings == null)
                {
                    // This should never happen, but fall back to default settings instead of a crash
                    MireTo.DebugMessage("Creating default ReplacePlaceholderSettings for PluginSettingsContext");
                    _replaceSettings = new ReplacePlaceholderSettings(_context);
                    _replaceSettings.AutoSetMissingJob = false;
                }

                return _replaceSettings;
            }
            set => _replaceSettings = value;
        }

        internal int KfiFieldIndex { get; set; }

        internal bool IsValidationMode { get; set; }

        internal string ValidationErrorMessage { get; set; }

        internal IContextPlaceholderReplacer KfiGridRowPlaceholderReplacer { get; set; }

        internal IContextPlaceholderReplacer UploadPlaceholderReplacer { get; set; }

        public PluginSettingsContext Clone()
        {
            // Shallow copy: reference members such as ReplaceSettings, the barcode objects and the
            // placeholder replacers are shared with the original.
            return (PluginSettingsContext)MemberwiseClone();
        }

        internal static PluginSettingsContext Default(AppContext context)
        {
            // KfiFieldIndex starts at -1, and SuppressDialogs follows the application-wide setting
            // until a Create overload overrides it.
            return new PluginSettingsContext()
            {
                SuppressDialogs = ApplicationInstance.SuppressDialogs,
                KfiFieldIndex = -1,
                IsValidationMode = false,
                _context = context,
            };
        }

        internal static PluginSettingsContext Create(IntPtr owner_hwnd, ReplacePlaceholderSettings replace_settings)
        {
            // replace_settings must not be null, since its Context is read first.
            PluginSettingsContext context = PluginSettingsContext.Default(replace_settings.Context);

            context.OwnerHwnd = owner_hwnd;
            context.ReplaceSettings = replace_settings;

            return context;
        }

        internal static PluginSettingsContext Create(bool suppress_dialogs, IntPtr owner_hwnd,
            ReplacePlaceholderSettings replace_settings, string import_file_types = "", string delete_file_types = "")
        {
            // With dialogs suppressed, the owner handle is forced to IntPtr.Zero whatever the
            // caller passed.
            if (suppress_dialogs)
                owner_hwnd = IntPtr.Zero;

            var context = replace_settings.Context;

            PluginSettingsContext plugin_settings = Create(owner_hwnd, replace_settings);

            // Barcode settings are copied by reference from the context's Barcodes at creation
            // time. Later changes inside those objects show through, but replacing them in the
            // context afterwards does not.
            plugin_settings.BatchBarcode = context.Barcodes.BatchBarcode;
            plugin_settings.DocumentBarcode1 = context.Barcodes.Barcode1;
            plugin_settings.DocumentBarcode2 = context.Barcodes.Barcode2;
            plugin_settings.FilesToDelete = delete_file_types;
            plugin_settings.FilesToImport = import_file_types;
            plugin_settings.OwnerHwnd = owner_hwnd;
            plugin_settings.ReplaceSettings = replace_settings;
            plugin_settings.SuppressDialogs = suppress_dialogs;

            return plugin_settings;
        }

        internal static PluginSettingsContext Create(bool suppress_dialogs, IWin32Window owner,
            ReplacePlaceholderSettings replace_settings, string import_file_types = "", string delete_file_types = "")
        {
            // A null owner becomes IntPtr.Zero, the same as passing no window to the handle
            // overload.
            return PluginSettingsContext.Create(suppress_dialogs, owner?.Handle ?? IntPtr.Zero, replace_settings,
                import_file_types, delete_file_types);
        }
    }
}
