/*
 * Finds an MSI package in a "Packages" folder beside the running assembly and installs it with
 * msiexec, adding a patch file when one exists. Main builds the path and arguments, then returns
 * InstallAndPatchPriraTor's exit code or shows an error and returns 1612.
 */
namespace ContinueSetup
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    internal class Program
    {
        private static int Main(string[] args)
        {
            string uri_directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            // CodeBase is a file URI, so its "file:" prefix and slashes are stripped.
            uri_directory = Regex.Replace(uri_directory, @"^file:[\\/]+", "", RegexOptions.IgnoreCase);

            string package_directory = Path.Combine(uri_directory, "Packages");
            // Restores a missing backslash after a drive letter, turning "C:App\Packages" into
            // "C:\App\Packages".
            package_directory = Regex.Replace(package_directory, @"^(.:)([^\\])", @"$1\$2");
            // A rootless path, such as "server\share\Packages" from a UNC URI, gets its leading
            // double backslash back.
            if (string.IsNullOrEmpty(Path.GetPathRoot(package_directory)))
            {
                package_directory = @"\\" + package_directory;
            }

            string install_msi_path = Path.Combine(package_directory, "PriraTor.msi");
            string install_msp_path = Path.Combine(package_directory, "PriraTor42_Patch.msp");

            string msiexec_arguments = string.Format(@"/i ""{0}""", install_msi_path);
            // The patch is optional and, when present, is applied in the same msiexec run.
            if (File.Exists(install_msp_path))
            {
                msiexec_arguments += string.Format(@" PATCH=""{0}""", install_msp_path);
            }

            if (File.Exists(install_msi_path))
            {
                return Program.InstallAndPatchPriraTor(msiexec_arguments);
            }
            else
            {
                string message = string.Format("The required installation package '{0}' does not exist.", install_msi_path);
                MessageBox.Show(message, "Installation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1612; // ERROR_INSTALL_SOURCE_ABSENT
            }
        }

        internal static int InstallAndPatchPriraTor(string msiexec_arguments)
        {
            Process install = new Process();
            install.StartInfo.FileName = "msiexec";
            install.StartInfo.Arguments = msiexec_arguments;
            install.StartInfo.UseShellExecute = false;
            install.StartInfo.CreateNoWindow = true;
            install.Start();
            // Blocking here lets msiexec's exit code become the program's exit code.
            install.WaitForExit();
            return install.ExitCode;
        }
    }
}
