using System;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Display names of the ICR engines, as listed in the field dialog's engine box, and back.
    /// </summary>
    internal static class RecognitionUtil
    {
        internal static string IcrEngineName(IcrEngines icr_engine)
        {
            switch (icr_engine)
            {
                case IcrEngines.SmartZone:
                    return "SmartZone";
                case IcrEngines.Recogniform:
                    return "Recogniform";
                case IcrEngines.OmniPage:
                    return "OmniPage";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The engine with the given display name (any case); None when the name is unknown.
        /// </summary>
        internal static IcrEngines IcrEngineFromName(string icr_engine_name)
        {
            foreach (var engine in new[] { IcrEngines.SmartZone, IcrEngines.Recogniform, IcrEngines.OmniPage })
            {
                if (string.Equals(IcrEngineName(engine), (icr_engine_name ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    return engine;
            }

            return IcrEngines.None;
        }
    }
}
