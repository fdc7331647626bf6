/*
 * Selects the engine that performs discovery, with implicit values 0, 1 and 2, so the internal
 * engine is the zero default.
 */
namespace ZenviVia
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("BC2CFE53-8D67-45F8-BC13-9DE7A4EA94E6")]
    public enum DiscoveryEngine_Enum
    {
        DiscoveryEngineInternal,
        DiscoveryEngineImageGear,
        DiscoveryEngineSmartZone
    }
}
