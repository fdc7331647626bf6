using System.Windows.Forms;

namespace GalmeVik.Common
{
    /// <summary>
    /// Checks made for the main viewer before it starts work.
    /// </summary>
    internal static class LegacyViewerUtil
    {
        /// <summary>
        /// Validates the client licence; true when the viewer must not go on. A licence that asks
        /// the application to exit closes it. Demo mode may go on.
        /// </summary>
        internal static bool ClientLicenseIsInvalid(AppContext app_context, IMainViewer main_viewer)
        {
            switch (LicenseUtil.ValidateClientLicense(app_context))
            {
                case LicenseValidationResults.Valid:
                case LicenseValidationResults.DemoMode:
                    return false;
                case LicenseValidationResults.ExitApplication:
                    Application.Exit();
                    return true;
                default:
                    return true;
            }
        }
    }
}
