using System.Linq;
using PriraTor.Environment.CommandLine;
using GalmeVik.Common;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// Defines command line arguments that are only understood before the application framework starts
    /// These do not end up in the startup context and should be processed before any commands in the ClientCommandArguments
    /// because they can result in an application close/restart
    /// </summary>
    internal class CommandLineOnlyArguments
    {
        /// <summary>
        /// Switch: Instance (parameter: number identifying the instance to start)
        /// </summary>
        public ArgumentDetails Instance { get; private set; }

        /// <summary>
        /// Switch: Elevating - indicates the app was automatically restarted as a privileged user, so don't bother trying again if privileges are not granted
        /// </summary>
        public ArgumentDetails Elevating { get; private set; }

        /// <summary>
        /// Switch: FallbackLog - indicates a process that may ultimately be throwing an unhandled exception should dump any logging to a message box
        /// as a fallback (if we haven't been able to get the log file or event log working)
        /// </summary>
        public ArgumentDetails FallbackLog { get; private set; }

        /// <summary>
        /// Configure the command line parser with these command line arguments and switches
        ///
        /// IMPORTANT
        /// If you change a name as this is set from the settings.xml, it has to stay the same
        /// Please do not alter or change without international consent
        ///
        /// </summary>
        /// <param name="parser"></param>
        public CommandLineOnlyArguments(ArgumentParser parser)
        {
            Instance = parser.AddParameterSwitch("-Instance", "instance number", "Set the instance");
            // The trailing false keeps these internal switches out of the listed help, matching
            // the other hidden switches.
            Elevating = parser.AddSwitch("-elevating", "Restarted as admin - no further elevation will be attempted", "", false);
            FallbackLog = parser.AddSwitch("-fallbacklog", "Dump errors to a message box if we fail to start the app", "", false);
        }

        /// <summary>
        /// Apply them
        /// </summary>
        /// <returns></returns>
        public bool Apply()
        {
            // Set first so that the error messages shown below can use the fallback logging path
            // when the switch was given.
            MireTo.UsingFallbackLogging = FallbackLog.Provided;

            if (Instance.Provided)
            {
                // Zero and negative numbers are refused as well as non-numbers; valid instances
                // start at 1.
                if (int.TryParse(Instance.Values.First(), out int instance) && instance > 0)
                {
                    ApplicationInstance.SetInstanceNumber(instance);
                }
                else
                {
                    MireTo.LogWarningAndShowUser($"Invalid instance number '{Instance.Values.First()}' provided. Must be 1 or greater.", 
                        ApplicationInstance.ApplicationName, PriraTor.Models.MessageSeverity.ErrorSevere);
                    return false;
                }
            }
            else if (Instance.ProvidedInvalid)
            {
                MireTo.LogWarningAndShowUser("-Instance flag provided with no number. Exiting",
                    ApplicationInstance.ApplicationName, PriraTor.Models.MessageSeverity.ErrorSevere);
                return false;
            }

            // True when no instance switch was given, leaving the default instance number in
            // place.
            return true;
        }
    }
}
