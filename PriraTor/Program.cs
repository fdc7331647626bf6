using System;
using System.Linq;
using System.Text;
using GalmeVik.StartupAndExit;

namespace PriraTor
{
    /// <summary>
    /// The launcher of the main application: starts the core (GalmeVik.dll) with the start code it expects, made from the
    /// product name and the core's version revision in the way StartupUtil.InitialiseSettingsFile checks it.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // A Windows GUI program has no console; under Mono on Unix the program always runs from one, so install and
            // uninstall write their results there instead of showing a message box.
            var has_console = System.Environment.OSVersion.Platform == PlatformID.Unix;
            return ApplicationMain.Start(args, StartCode("PriraTor", typeof(ApplicationMain).Assembly.GetName().Version.Revision), has_console);
        }

        private static string StartCode(string app, int build)
        {
            const int length = 16;
            var bytes = Enumerable.Range(0, length)
                .Select(index => (byte)((build + app[index % app.Length] - (length - index) + app[(length - 1 - index) % app.Length]) % 255))
                .Select(value => value == 0 ? (byte)1 : value)
                .ToArray();
            return Encoding.GetEncoding(1252).GetString(bytes);
        }
    }
}
