/*
 * Runs the built launcher under mono as a child process and checks its exit code and combined
 * output for each start path. Each test instance gets its own temporary home folder, so settings,
 * logs and the service-control file never carry over from one run to the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The main application keeps its settings, logging and instance in static state, as one process of it does: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's start paths, each run as its README command runs it: mono bin/PriraTor.exe, whose Main
    /// calls ApplicationMain.Start. Each run gets its own home folder (settings, logs, the service stand-in's file).
    /// </summary>
    [Collection("GalmeVik")]
    public class GalmeVikStartTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so the GUID gives each test a separate
        /// folder.
        /// </summary>
        private readonly string _home = Path.Combine(Path.GetTempPath(), "galmevik-start-" + Guid.NewGuid().ToString("N"));

        public GalmeVikStartTests() => Directory.CreateDirectory(_home);

        public void Dispose()
        {
            // Only IOException is swallowed, so a folder still held by a lingering child does not
            // fail the test, while other errors still surface.
            try { Directory.Delete(_home, true); } catch (IOException) { }
        }

        private (int ExitCode, string Output) Run(string args)
        {
            var exe = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "PriraTor.exe");
            // Only the executable path is quoted here and args are passed as given, so callers
            // quote their own paths, as the tests do around CommonData.
            var info = new ProcessStartInfo("mono", $"\"{exe}\" {args}") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // HOME and XDG_CONFIG_HOME send the child's per-user settings and logs into the test
            // folder.
            info.EnvironmentVariables["HOME"] = _home;
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(_home, ".config");
            // The install test reads this file afterwards to see what was registered.
            info.EnvironmentVariables["SCM_STANDIN_DB"] = Path.Combine(_home, "services");
            // Mono's path mapping, set to all, maps path case and separators for the child.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                // Both streams start reading before the wait, because waiting first could deadlock
                // once a full pipe buffer blocks the child's writes.
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                // 120000 ms is two minutes; a hung child fails this assertion instead of blocking
                // the suite.
                Assert.True(process.WaitForExit(120000), "PriraTor.exe did not exit");
                // Output is all of stdout followed by all of stderr, not interleaved, so the tests
                // only check for substrings.
                return (process.ExitCode, output.Result + error.Result);
            }
        }

        private string CommonData => Path.Combine(_home, "common");

        [Fact]
        public void CommandLine_BadArgumentReturns1_HelpAndVersionReturn0()
        {
            // An -Instance argument with the value x is refused with exit code 1.
            Assert.Equal(1, Run("-Instance x").ExitCode);
            var help = Run("-help");
            Assert.Equal(0, help.ExitCode);
            Assert.Contains("-MergePdfs", help.Output);
            // The launcher carries the product's version, the one the core (GalmeVik.dll) has.
            var core = FileVersionInfo.GetVersionInfo(Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "GalmeVik.dll")).FileVersion;
            // The version output must hold the product name, a space, then the core DLL's file
            // version.
            Assert.Contains("PriraTor " + core, Run("-version").Output);
        }

        [Fact]
        public void ClientRun_HandsOffToTheClientProgram_AndReturnsItsExitCode()
        {
            // The plain client run passes CommonData and -Debug, and the output must show the
            // client program received them.
            var (exitCode, output) = Run("-CommonData \"" + CommonData + "\" -Debug");
            Assert.Contains("eclient stand-in: -CommonData", output);
            Assert.Equal(0, exitCode);
        }

        [Fact]
        public void InstallAndUninstallService_GoThroughTheServiceControlManager()
        {
            var install = Run("-InstallService Routing -CommonData \"" + CommonData + "\"");
            Assert.Equal(0, install.ExitCode);
            Assert.Contains("Installed", install.Output);
            // After install, the services file must hold a command line that includes -Service.
            Assert.Contains("-Service", File.ReadAllText(Path.Combine(_home, "services")));

            Assert.Equal(0, Run("-UninstallService Routing").ExitCode);
            Assert.DoesNotContain("PriraTor Server", File.ReadAllText(Path.Combine(_home, "services")));
            // A service type the launcher does not know is refused with exit code 1.
            Assert.Equal(1, Run("-InstallService NoSuchType").ExitCode);
        }

        [Fact]
        public void ToolsServiceAndDebugServer_StopAtTheLicence_WhenNoLicenceIsInstalled()
        {
            var source = Path.Combine(_home, "a.pdf");
            // The source holds only a PDF header, which is enough because the run stops at the
            // licence before any merge.
            File.WriteAllText(source, "%PDF-1.4");
            var target = Path.Combine(_home, "merged.pdf");

            Assert.Equal(1, Run($"-MergePdfs \"{source}\" \"{source}\" -MergeTo \"{target}\" -CommonData \"{CommonData}\"").ExitCode);
            // The absent target shows that nothing was written before the licence stop.
            Assert.False(File.Exists(target));
            Assert.Equal(1, Run($"-Service Routing -CommonData \"{CommonData}\"").ExitCode);
            Assert.Equal(1, Run($"-Service Integration -CommonData \"{CommonData}\"").ExitCode);
            Assert.Equal(1, Run($"-DebugServer -CommonData \"{CommonData}\"").ExitCode);
        }
    }
}
