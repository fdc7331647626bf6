/*
 * Outcomes a license check can report; Unknown is the zero default.
 */
namespace GalmeVik.Common
{
    public enum LicenseValidationResults
    {
        Unknown = 0,
        Invalid,
        Valid,
        ExitApplication,
        DemoMode
    }
}
