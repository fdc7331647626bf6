using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The main application's start paths, each run as its README command runs it: mono bin/PriraTor.exe, whose Main
    /// calls ApplicationMain.Start. Each run gets its own home folder (settings, logs, the service stand-in's file).
    /// </summary>
    public class GalmeVikStartTests : IDisposable
    {
        private readonly string _home = Path.Combine(Path.GetTempPath(), "galmevik-start-" + Guid.NewGuid().ToString("N"));

        public GalmeVikStartTests() => Directory.CreateDirectory(_home);

        public void Dispose()
        {
            try { Directory.Delete(_home, true); } catch (IOException) { }
        }

        private (int ExitCode, string Output) Run(string args)
        {
            var exe = Path.Combine(IntegrationServerProcess.FindRoot(), "bin", "PriraTor.exe");
            var info = new ProcessStartInfo("mono", $"\"{exe}\" {args}") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            info.EnvironmentVariables["HOME"] = _home;
            info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(_home, ".config");
            info.EnvironmentVariables["SCM_STANDIN_DB"] = Path.Combine(_home, "services");
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                Assert.True(process.WaitForExit(120000), "PriraTor.exe did not exit");
                return (process.ExitCode, output.Result + error.Result);
            }
        }

        [Fact]
        public void BadArgument_Returns1()
        {
            Assert.Equal(1, Run("-NoSuchArgument").ExitCode);
        }

        [Fact]
        public void ClientRun_HandsOffToTheClientProgram_AndReturnsItsExitCode()
        {
            var (exitCode, output) = Run("");
            Assert.Contains("eclient stand-in:", output);
            Assert.Equal(0, exitCode);
        }
    }
}
