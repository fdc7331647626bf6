/*
 * Looks up System.Diagnostics.TraceEventType by reflection in the assembly that defines Uri and
 * caches its member values as integers. If the type is not found there, the static constructor
 * returns early and every value stays at zero.
 */
using System;
using System.Diagnostics;

namespace PriraTor.IntegrationServices.Logging.LogProviders
{
    // ReSharper disable InconsistentNaming
    internal static class TraceEventTypeValues
    {
        internal static readonly Type Type;

        internal static readonly int Verbose;
        internal static readonly int Information;
        internal static readonly int Warning;
        internal static readonly int Error;
        internal static readonly int Critical;

        static TraceEventTypeValues()
        {
            Type = typeof(Uri).Assembly.GetType("System.Diagnostics.TraceEventType");
            if (Type == null)
                return;

            // Each compile-time member name is parsed case-sensitively against the reflected enum,
            // and the boxed result is unboxed to its integer value.
            Verbose = (int)Enum.Parse(Type, TraceEventType.Verbose.ToString(), false);
            Information = (int)Enum.Parse(Type, TraceEventType.Information.ToString(), false);
            Warning = (int)Enum.Parse(Type, TraceEventType.Warning.ToString(), false);
            Error = (int)Enum.Parse(Type, TraceEventType.Error.ToString(), false);
            Critical = (int)Enum.Parse(Type, TraceEventType.Critical.ToString(), false);
        }
    }
    // ReSharper restore InconsistentNaming
}
