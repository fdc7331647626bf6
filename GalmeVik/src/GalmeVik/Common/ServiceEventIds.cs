using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// The event ids written with entries to the service's event log through EventLoggerInterface;
    /// no caller in this assembly names one, so the values are whatever the caller passes.
    /// </summary>
    [ComVisible(true)]
    [Guid("A4D27E90-6B3F-4C15-9E82-1F0B7D5C3A28")]
    public enum ServiceEventIds
    {
    }
}
