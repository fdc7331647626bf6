using PriraTor.Environment.CommandLine;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// Defines command line arguments that are only understood by routing and integration server
    /// These do not end up in the startup context and should be processed before any shared and server
    /// command arguments because they can result in an application close/restart
    /// </summary>
    internal class ServerCommandLineOnlyArguments
    {
        /// <summary>
        /// Switch: Install (parameter: service name)
        /// </summary>
        public ArgumentDetails Install { get; private set; }

        /// <summary>
        /// Switch: Uninstall (parameter: service name)
        /// </summary>
        public ArgumentDetails Uninstall { get; private set; }

        /// <summary>
        /// Switch: Service (parameter: service name, -service as last argument after exe to make reg happy on start)
        /// </summary>
        public ArgumentDetails Service { get; private set; }

        /// <summary>
        /// Switch: DebugServer (non-service friendly debug mode for server)
        /// </summary>
        public ArgumentDetails DebugServer { get; private set; }

        /// <summary>
        /// IMPORTANT
        /// If you change a name as this is set from the settings.xml, it has to stay the same
        /// Please do not alter or change without international consent
        ///
        /// </summary>
        /// <param name="parser"></param>
        public ServerCommandLineOnlyArguments(ArgumentParser parser)
        {
            // Only used inside the help text, so the same descriptions serve both server types.
            var name = "Routing or Integration";

            const string CmdLineName_INSTALL = "installservice";
            const string CmdLineName_UNINSTALL = "uninstallservice";
            const string CmdLineName_SERVICE = "runservice";

            // Each service action accepts short and long switches, for example "-i", "-I",
            // "-InstallService" or "-InstallServer", and takes zero or one service name, so the
            // name may be omitted.
            Install = parser.AddComplex(CmdLineName_INSTALL,
                ArgumentSwitch.CreateList("-i,-I", $"-InstallService,-InstallServer"),
                $"Install the service type: {name}", "", 0, 1, new[] { "service_name" });

            Uninstall = parser.AddComplex(CmdLineName_UNINSTALL,
                ArgumentSwitch.CreateList("-u,-U", $"-UninstallService,-UninstallServer"),
                $"Uninstall the service type: {name}", "", 0, 1, new[] { "service_name" });

            // The service switch is meant to be the last argument after the executable when the
            // service is started, so it must remain parseable in that position.
            Service = parser.AddComplex(CmdLineName_SERVICE,
                ArgumentSwitch.CreateList("-s,-S", $"-Service"),
                $"Run the service type: {name}", "", 0, 1, new[] { "service_name" });

            // Hidden switch with no help text that runs the server outside the service host.
            DebugServer = parser.AddSwitch("-DebugServer", "", "", false);
        }
    }
}
