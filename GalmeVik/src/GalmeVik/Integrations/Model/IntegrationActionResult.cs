/*
 * The outcome of an integration action: cancelled, accepted, or failed.
 */
namespace GalmeVik.Integrations
{
    internal enum IntegrationActionResult
    {
        UserCancelled,
        UserAccepted,
        Error
    }
}
