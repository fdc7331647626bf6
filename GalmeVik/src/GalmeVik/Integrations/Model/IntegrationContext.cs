using System.Windows.Forms;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// What an integration call runs in: the application, the window that owns any dialog, the
    /// placeholder settings and whether the call comes from routing.
    /// </summary>
    internal class IntegrationContext
    {
        public IntegrationContext(AppContext app_context, IWin32Window owner_window, ReplacePlaceholderSettings replace_settings, bool is_routing = false)
        {
            AppContext = app_context;
            OwnerWindow = owner_window;
            ReplaceSettings = replace_settings;
            IsRouting = is_routing;
        }

        public AppContext AppContext { get; }

        public IWin32Window OwnerWindow { get; }

        public ReplacePlaceholderSettings ReplaceSettings { get; }

        public bool IsRouting { get; }
    }
}
