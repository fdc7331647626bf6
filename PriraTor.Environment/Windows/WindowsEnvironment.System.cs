using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Principal;

namespace PriraTor.Environment.Windows
{
    /// <summary>
    /// The process's command line and facts about the machine it runs on. Each fact comes from WMI where there is one,
    /// else from what the platform offers (/proc on Linux), else from the .NET environment.
    /// </summary>
    public static partial class WindowsEnvironment
    {
        /// <summary>
        /// The arguments this process was started with (the program itself left out), quoted where needed so that passing
        /// the string to another process gives it the same arguments.
        /// </summary>
        public static string GetArgumentString()
        {
            return string.Join(" ", System.Environment.GetCommandLineArgs().Skip(1).Select(QuoteArgument));
        }

        private static string QuoteArgument(string argument)
        {
            if (argument.Length > 0 && argument.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
            {
                return argument;
            }
            // Backslashes are doubled only where they come before a quote, as the Windows argument parser reads them.
            var quoted = new System.Text.StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in argument)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                quoted.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                quoted.Append(c);
            }
            quoted.Append('\\', backslashes * 2).Append('"');
            return quoted.ToString();
        }

        /// <summary>
        /// True when the process runs with administrator rights (on Unix, as root).
        /// </summary>
        public static bool UserHasAdminRights()
        {
            try
            {
                using (var identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception ex) when (ex is PlatformNotSupportedException || ex is NotImplementedException || ex is System.Security.SecurityException)
            {
                return false;
            }
        }

        /// <summary>
        /// The operating system's name, e.g. "Microsoft Windows 10 Pro".
        /// </summary>
        public static string WindowsVersionName
        {
            get
            {
                return WmiValue("SELECT Caption FROM Win32_OperatingSystem", "Caption")?.Trim()
                    ?? ProcValue("/etc/os-release", "PRETTY_NAME", '=')?.Trim('"')
                    ?? System.Environment.OSVersion.VersionString;
            }
        }

        /// <summary>
        /// The machine's physical memory in kilobytes; 0 when it can't be read.
        /// </summary>
        public static long GetTotalMemory()
        {
            if (long.TryParse(WmiValue("SELECT TotalPhysicalMemory FROM Win32_ComputerSystem", "TotalPhysicalMemory"), out long bytes))
            {
                return bytes / 1024;
            }
            var mem_total = ProcValue("/proc/meminfo", "MemTotal", ':');
            if (mem_total != null && long.TryParse(mem_total.Split(' ')[0], out long kilobytes))
            {
                return kilobytes;
            }
            return 0;
        }

        /// <summary>
        /// The processor's name and the number of logical processors, e.g. "Intel(R) Core(TM) i7 CPU (8 logical processors)".
        /// </summary>
        public static string GetCpuDetails()
        {
            var name = WmiValue("SELECT Name FROM Win32_Processor", "Name")
                ?? ProcValue("/proc/cpuinfo", "model name", ':')
                ?? System.Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER")
                ?? "Unknown processor";
            return $"{name.Trim()} ({System.Environment.ProcessorCount} logical processors)";
        }

        private static string WmiValue(string query, string property)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher(query))
                using (var results = searcher.Get())
                {
                    foreach (ManagementBaseObject item in results)
                    {
                        using (item)
                        {
                            return item[property]?.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // No WMI here (or it refused the query): the caller falls back.
            }
            return null;
        }

        private static string ProcValue(string file_path, string key, char separator)
        {
            try
            {
                if (!File.Exists(file_path))
                {
                    return null;
                }
                var line = File.ReadLines(file_path).FirstOrDefault(l => l.Split(separator)[0].Trim() == key);
                return line?.Substring(line.IndexOf(separator) + 1).Trim();
            }
            catch (IOException)
            {
                return null;
            }
        }
    }
}
