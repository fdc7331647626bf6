/*
 * Result statuses; Error has no explicit value, so it takes 5, one after ServiceUnavailable.
 */
namespace PriraTor.Connectors.Sdk.Service
{
    public enum StatusCodes
    {
        Success = 0,
        Unauthorised = 1,
        Forbidden = 2,
        NotFound = 3,
        ServiceUnavailable = 4,
        Error,
        Information = 6
    }
}
