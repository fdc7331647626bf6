/*
 * Checks that the private static ContinueSetup.Program.InstallAndPatchPriraTor starts msiexec with
 * the given arguments and returns its exit code. A shell script named msiexec is put first on PATH
 * so it records its arguments and exits with 17. The finally block restores PATH and deletes the
 * folder.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace PriraTor.Tests
{
    public class ContinueSetupTests
    {
        [Fact]
        public void InstallRunsMsiexecWithTheArgumentsAndReturnsItsExitCode()
        {
            string folder = Path.Combine(Path.GetTempPath(), "continue_setup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string record = Path.Combine(folder, "args.txt");
            string msiexec = Path.Combine(folder, "msiexec");
            // The script writes its arguments, joined by spaces, to args.txt and then exits with
            // 17. Both of these are checked below.
            File.WriteAllText(msiexec, "#!/bin/sh\necho \"$@\" > '" + record + "'\nexit 17\n");
            // Without the execute bit, the script could not be started as a command found on PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + msiexec).WaitForExit();
            string path = System.Environment.GetEnvironmentVariable("PATH");
            System.Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                Type program = Type.GetType("ContinueSetup.Program, ContinueSetup", true);
                MethodInfo install = program.GetMethod("InstallAndPatchPriraTor", BindingFlags.Static | BindingFlags.NonPublic);
                int exit_code = (int)install.Invoke(null, new object[] { "/i \"PriraTor.msi\"" });
                Assert.Equal(17, exit_code);
                // The quotes only group PriraTor.msi into one argument, so the script never sees
                // them. Trim drops the newline that echo adds.
                Assert.Equal("/i PriraTor.msi", File.ReadAllText(record).Trim());
            }
            finally
            {
                System.Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(folder, true);
            }
        }
    }
}
