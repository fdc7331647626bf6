/*
 * Gives why routing stopped: StopRequested is 0 and so the default, and FatalError is 1.
 */
namespace GalmeVik.Routing
{
    internal enum AbortReason
    {
        StopRequested,
        FatalError
    }
}
