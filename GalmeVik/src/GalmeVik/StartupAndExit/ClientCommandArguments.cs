using System;
using System.Linq;
using PriraTor.Environment.CommandLine;
using GalmeVik.Common;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// Defines the arguments (and switches) that the client can accept on startup
    /// </summary>
    internal class ClientCommandArguments
    {
        /// <summary>
        /// CloseOtherInstances
        /// </summary>
        public ArgumentDetails CloseOtherInstances { get; private set; }

        /// <summary>
        /// Switch: RunImportFolder
        /// </summary>
        public ArgumentDetails RunImportFolder { get; private set; }

        /// <summary>
        /// Switch: ShowScanTab
        /// </summary>
        public ArgumentDetails ShowScanTab { get; private set; }

        /// <summary>
        /// Switch: RunRoute
        /// </summary>
        public ArgumentDetails RunRoute { get; private set; }

        /// <summary>
        /// Switch: RunUpload
        /// </summary>
        public ArgumentDetails RunUpload { get; private set; }

        /// <summary>
        /// Switch: RunJobButton
        /// </summary>
        public ArgumentDetails RunJobButton { get; private set; }

        /// <summary>
        /// Defines new command line arguments (and switches) recognised by the client
        ///
        /// IMPORTANT
        /// If you change a name as this is set from the settings.xml, it has to stay the same
        /// Please do not alter or change without international consent
        ///
        /// </summary>
        /// <param name="parser"></param>
        public ClientCommandArguments(ArgumentParser parser)
        {
            // Each auto-start switch is registered with a dash form plus a bare alias, so "-Scan"
            // and "Scan" both set the same details; the close-other switch instead takes
            // "-CloseOther" as its short alias.
            CloseOtherInstances = parser.AddSwitch("-CloseOtherInstances", "Close any other instances of PriraTor").And("-CloseOther");
            RunImportFolder = parser.AddParameterSwitch("-Import", "job name", "Run the selected import folder job").And("Import");
            ShowScanTab = parser.AddParameterSwitch("-Scan", "job name", "Show the scan form for the selected job").And("Scan");
            RunRoute = parser.AddParameterSwitch("-Route", "route name", "Run the selected Route").And("Route");
            RunUpload = parser.AddParameterSwitch("-Upload", "upload name", "Run the selected Upload").And("Upload");
            RunJobButton = parser.AddParameterSwitch("-Button", "button number", "Run the selected Job Button").And("Button");
        }

        /// <summary>
        /// Apply the arguments to the startup context
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public bool ApplyToContext(StartupContext context)
        {
            try
            {
                // Closing other instances is independent of the chain below and can combine with
                // any auto-start action.
                if (CloseOtherInstances.Provided)
                {
                    context.CloseOtherInstances = true;
                }

                // The auto-start actions form an else-if chain, so only one runs even when several
                // are given; priority is Import, then Scan, Route, Upload, Button, and changing
                // the order changes which one wins.
                if (RunImportFolder.Provided)
                {
                    context.AutoStart.Action = AutoStartActions.RunImportFolder;
                    // Only the first value is used; a repeated switch passes later values nowhere.
                    context.AutoStart.JobName = RunImportFolder.Values.First();
                }
                else if (ShowScanTab.Provided)
                {
                    context.AutoStart.Action = AutoStartActions.ShowScanTab;
                    context.AutoStart.JobName = ShowScanTab.Values.First();
                }
                else if (RunRoute.Provided)
                {
                    context.AutoStart.Action = AutoStartActions.RunRoute;
                    context.AutoStart.RouteName = RunRoute.Values.First();
                }
                else if (RunUpload.Provided)
                {
                    context.AutoStart.Action = AutoStartActions.RunUpload;
                    context.AutoStart.UploadName = RunUpload.Values.First();
                }
                else if (RunJobButton.Provided)
                {
                    context.AutoStart.Action = AutoStartActions.RunJobButton;
                    var val = RunJobButton.Values.First();
                    // A non-numeric button value stops startup with a shown error instead of
                    // falling back to a default index; the action is already set to RunJobButton
                    // by then, so a false return must be honoured by the caller.
                    if (Int32.TryParse(val, out var btn_nbr))
                    {
                        context.AutoStart.JobButtonIndex = btn_nbr;
                    }
                    else
                    {
                        MireTo.LogWarningAndShowUser($"Invalid Job Button number '{val}'", ApplicationInstance.ApplicationName, PriraTor.Models.MessageSeverity.ErrorSevere);
                        return false;
                    }
                }
                // Returns true also when no auto-start switch was given, leaving the context's
                // auto-start unchanged.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while reading values is logged and reported as a failed apply
                // rather than propagated.
                MireTo.DebugError(ex);
                return false;
            }
        }
    }
}
