using System;
using GalmeVik.StartupAndExit;

namespace PriraTor
{
    /// <summary>
    /// The launcher of the main application: starts the core (GalmeVik.dll) with the start code it expects (StartCode).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // A Windows GUI program has no console; under Mono on Unix the program always runs from one, so install and
            // uninstall write their results there instead of showing a message box.
            var has_console = System.Environment.OSVersion.Platform == PlatformID.Unix;
            return ApplicationMain.Start(args, StartCode.Make("PriraTor", typeof(ApplicationMain).Assembly.GetName().Version.Revision), has_console);
        }
    }
}
