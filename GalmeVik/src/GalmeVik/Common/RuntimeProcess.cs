/*
 * Lists running processes through a WMI Win32_Process query, pairing each with a Process object,
 * its executable path and its command line, and picks out other running copies of a given
 * executable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;

namespace GalmeVik.Common
{
    class RuntimeProcess
    {
        /*
         * A cross bitness method to get the files that
         * are actively running in the runtime environment.
         */
        public Process Process { get; set; }
        public string Path { get; set; }
        public string CommandLine { get; set; }
        public static List<RuntimeProcess> GetAllProcesses()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT ProcessId, ExecutablePath, CommandLine FROM Win32_Process"))
            using (var results = searcher.Get())
            {
                // WMI reports ProcessId as an unsigned integer, so it is unboxed as uint before
                // the int cast; ExecutablePath and CommandLine become null when WMI supplies no
                // value.
                return results.Cast<ManagementObject>().Select(r => new RuntimeProcess()
                {
                    Process = Process.GetProcessById((int)(uint)r["ProcessId"]),
                    Path = (string)r["ExecutablePath"],
                    CommandLine = (string)r["CommandLine"]
                }).ToList();
            }
        }
        public static List<RuntimeProcess> GetOtherInstances(Process process = null)
        {
            if (process == null)
                process = Process.GetCurrentProcess();
            // Copies are matched by full executable path, ignoring case, and the given process
            // itself is excluded by id.
            return GetAllProcesses().Where(p => string.Equals(p.Path, process.MainModule.FileName, StringComparison.CurrentCultureIgnoreCase) && process.Id != p.Process.Id).ToList();
        }
    }
}
