/*
 * Wraps Windows process and shell operations: running a command line and waiting for its exit
 * code, opening a file's Properties dialog, launching paths and Explorer, closing other running
 * copies of this executable, and checking whether the application owns the foreground window.
 * ExecuteCommandAndWait splits the command line with GetFileFromCommandLine and
 * GetParamsFromCommandLine, which handle a quoted or space-delimited program path, and maps the
 * window state before starting the process. CloseOtherPriraTorInstances finds copies through
 * RuntimeProcess.GetOtherInstances and uses CloseWindow as its fallback.
 * CancelKeyDownAndApplicationIsActive builds on ApplicationIsActive, which compares the process
 * ids returned by GetProcessId.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.Input;
using GalmeVik.Interop;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using GalmeVik.Dialogs;

namespace GalmeVik.Common
{
    static class WindowsProcessUtil
    {
        /// <summary>
        /// Returns false only when starting or waiting throws; a nonzero exit code still returns
        /// true and is passed back in exit_code. The call blocks until the process exits, with no
        /// timeout.
        /// </summary>
        internal static bool ExecuteCommandAndWait(string command_line, WindowStates window_state, out int exit_code)
        {
            bool process_ok = true;
            exit_code = 0;
            try
            {
                ProcessStartInfo proc_start_info = new ProcessStartInfo();
                proc_start_info.FileName = GetFileFromCommandLine(command_line);
                proc_start_info.Arguments = GetParamsFromCommandLine(command_line);
                proc_start_info.WindowStyle = WindowStatesToProcessWindowStyle(window_state);

                using (var process = System.Diagnostics.Process.Start(proc_start_info))
                {
                    process.WaitForExit();
                    exit_code = process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage($"Failed to execute command line: {command_line}", MessageSeverity.WarnSevere);
                MireTo.DebugMessage($"Error = {ex.Message}", MessageSeverity.WarnSevere);
                process_ok = false;
            }
            return process_ok;
        }

        /// <summary>
        /// In quoted form this returns the text between the first pair of quotes, so "C:\My
        /// App\a.exe" -x (quotes included) gives C:\My App\a.exe. In unquoted form it returns
        /// everything before the first space, so notepad.exe file.txt gives notepad.exe. With an
        /// opening quote but no closing one, or with no space at all, the whole trimmed line is
        /// returned.
        /// </summary>
        private static string GetFileFromCommandLine(string command_line)
        {
            command_line = command_line.NonNull();
            command_line = command_line.Trim();

            string cmd_path = command_line;

            if (command_line.StartsWith("\"") && command_line.Length > 2)
            {
                int cmd_end = command_line.IndexOf('"', 1);
                if (cmd_end > 0)
                {
                    int cmd_len = cmd_end - 1;
                    cmd_path = command_line.Substring(1, cmd_len);
                }
            }
            else
            {
                if (command_line.Contains(' '))
                {
                    int cmd_end = cmd_path.IndexOf(' ');
                    cmd_path = command_line.Substring(0, cmd_end);
                }
            }

            return cmd_path;
        }

        /// <summary>
        /// Takes whatever follows the path found by GetFileFromCommandLine, skipping two more
        /// characters when that path was quoted. Example: "C:\a b\x.exe" -q has a 12-character
        /// path, so the arguments start at index 14, giving " -q", trimmed to -q. When the path is
        /// the whole line, the result is empty.
        /// </summary>
        private static string GetParamsFromCommandLine(string command_line)
        {
            string cmd_args = "";

            command_line = command_line.NonNull();
            command_line = command_line.Trim();

            string cmd_path = GetFileFromCommandLine(command_line);

            if (command_line.Length > cmd_path.Length)
            {
                if (command_line.StartsWith("\""))
                {
                    cmd_args = command_line.Substring(cmd_path.Length + 2);
                }
                else
                {
                    cmd_args = command_line.Substring(cmd_path.Length);
                }
            }

            return cmd_args.Trim();

        }

        private static ProcessWindowStyle WindowStatesToProcessWindowStyle(WindowStates window_state)
        {
            switch (window_state)
            {
                case WindowStates.SW_HIDE: return ProcessWindowStyle.Hidden;
                case WindowStates.SW_SHOWMAXIMIZED: return ProcessWindowStyle.Maximized;
                case WindowStates.SW_MINIMIZE: return ProcessWindowStyle.Minimized;
                case WindowStates.SW_SHOWNORMAL: return ProcessWindowStyle.Normal;
            }
            // Any state not listed above falls back to Normal.
            return ProcessWindowStyle.Normal;
        }

        /// <summary>
        /// Opens the shell Properties dialog for the path. The properties verb takes effect through
        /// SEE_MASK_INVOKEIDLIST, and Size must hold the structure's byte size for ShellExecuteEx
        /// to accept it. The return value tells whether the shell accepted the request; a refusal
        /// is logged with the Win32 error.
        /// </summary>
        internal static bool ShowFileDetails(string file_path)
        {
            try
            {
                var info = new NativeMethods.ShellExecuteInfo();
                info.Size = Marshal.SizeOf(info);
                info.Verb = "properties";
                info.File = file_path;
                info.Show = NativeMethods.ShowCommands.SW_SHOW;
                info.Mask = UnsafeNativeMethods.SEE_MASK_INVOKEIDLIST;

                if (UnsafeNativeMethods.ShellExecuteEx(ref info))
                {
                    MireTo.DebugMessage($"File properties dialog shown for '{file_path}'", MessageSeverity.InfoDetail);
                    return true;
                }
                else
                {
                    int error_code = Marshal.GetLastWin32Error();
                    MireTo.DebugMessage($"File properties dialog failed to show for '{file_path}' - Error = '{FileSystemUtil.FormatWin32Error(error_code)}'", MessageSeverity.WarnSevere);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }

        }

        /// <summary>
        /// Posts WM_CLOSE without waiting for the window to handle it, so true only means the
        /// message was queued, not that the window closed.
        /// </summary>
        internal static bool CloseWindow(IntPtr window_handle)
        {
            return UnsafeNativeMethods.PostMessage(window_handle, UnsafeNativeMethods.WM_CLOSE, IntPtr.Zero, IntPtr.Zero) != 0;
        }

        /// <summary>
        /// Asks each other copy to close, first with CloseMainWindow and then with a posted
        /// WM_CLOSE. Each 2 s wait that times out, each failed close request and each check that
        /// finds no main window (followed by a 2 s wait) uses one of two attempts. Returns false at the
        /// first copy that stays open, and any copies after it are not tried.
        /// </summary>
        internal static bool CloseOtherPriraTorInstances()
        {
            try
            {
                var instances = RuntimeProcess.GetOtherInstances();
                foreach (var instance in instances)
                {
                    MireTo.DebugMessage($"Closing other instance {instance.Process.Id} name: '{instance.Process.ProcessName}'   path: '{instance.Path}'   command line '{instance.CommandLine}'", MessageSeverity.WarnNormal);
                    var closing_instance_success = false;
                    int attempts = 2;
                    while (!closing_instance_success && attempts > 0)
                    {
                        // The handle is read again on each pass; the Refresh calls after a
                        // timed-out wait let the next pass see a new or changed main window
                        // instead of the cached one.
                        IntPtr window_handle = instance.Process?.MainWindowHandle ?? IntPtr.Zero;
                        if (window_handle != IntPtr.Zero)
                        {
                            var window_title = instance.Process?.MainWindowTitle ?? "";
                            MireTo.DebugMessage($"Window title: '{window_title}', hwnd: {window_handle}", MessageSeverity.InfoDetail);
                            // WM_CLOSE is posted directly only when CloseMainWindow reports that
                            // it could not send the close request.
                            closing_instance_success = instance.Process.CloseMainWindow();
                            if (!closing_instance_success)
                            {
                                closing_instance_success = CloseWindow(window_handle);
                            }

                            if (closing_instance_success)
                            {
                                // A delivered close request counts only if the process then exits
                                // within the wait; otherwise the flag is reset and the loop
                                // retries.
                                if (!instance.Process.WaitForExit(2000))
                                {
                                    closing_instance_success = false;
                                    attempts -= 1;
                                    instance.Process.Refresh();
                                }
                                else
                                {
                                    // Zeroing attempts ends the loop with closing_instance_success
                                    // still true.
                                    attempts = 0;
                                }
                            }
                            else
                            {
                                attempts -= 1;
                            }

                        }
                        else
                        {
                            // A copy with no main window yet gets 2 s to exit or to show one.
                            attempts -= 1;
                            closing_instance_success = instance.Process?.WaitForExit(2000) ?? false;
                            instance.Process?.Refresh();
                        }

                    }

                    if (!closing_instance_success)
                    {
                        return false;
                    }
                }

                // Also reached when no other copies are running.
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// True only when ESC is down and the window's process owns the foreground window, so an
        /// ESC pressed in another application is logged and ignored.
        /// </summary>
        internal static bool CancelKeyDownAndApplicationIsActive(IntPtr application_window_handle)
        {
            if (InputSimulator.IsKeyDownAsync(VirtualKeyCode.ESCAPE))
            {
                // Check that Document Imaging Toolkit has focus before stopping batch process ...
                if (ApplicationIsActive(application_window_handle))
                {
                    MireTo.DebugMessage("ESC key detected", MessageSeverity.InfoDetail);
                    return true;
                }
                else
                {
                    MireTo.DebugMessage("Ignoring ESC key as the application is not currently the active application", MessageSeverity.InfoDetail);
                }
            }
            return false;
        }

        /// <summary>
        /// Compares owning process ids rather than window handles, so any foreground window of the
        /// same process, such as a dialog, counts as active. A zero foreground handle, or a
        /// foreground window whose process id cannot be read, gives false.
        /// </summary>
        internal static bool ApplicationIsActive(IntPtr application_window_handle)
        {
            IntPtr hwnd = UnsafeNativeMethods.GetForegroundWindow();

            if (hwnd != IntPtr.Zero)
            {
                var foreground_window_process_id = GetProcessId(hwnd);
                var this_process_id = GetProcessId(application_window_handle);
                return foreground_window_process_id != IntPtr.Zero && foreground_window_process_id == this_process_id;
            }

            return false;
        }

        /// <summary>
        /// GetWindowThreadProcessId returns the owning thread id, or 0 when the handle is not a
        /// valid window. In that case this returns IntPtr.Zero; otherwise it returns the process id
        /// wrapped in an IntPtr.
        /// </summary>
        internal static IntPtr GetProcessId(IntPtr window_handle)
        {
            var item = UnsafeNativeMethods.GetWindowThreadProcessId(window_handle, out var processId);
            return item == 0 ? IntPtr.Zero : (IntPtr)processId;
        }

        /// <summary>
        /// Shell execution with the open verb hands the path to whatever handler the system has
        /// registered for it, such as the default browser for a URL. Failures are logged and return
        /// false.
        /// </summary>
        internal static bool LaunchPath(string path)
        {
            try
            {
                MireTo.DebugMessage("Launching URL/UNC path = " + path, MessageSeverity.InfoDetail);
                Process.Start(new ProcessStartInfo(path)
                {
                    Verb = "open",
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Normal
                });
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Quoting the path keeps spaces from splitting it into several arguments. A path that
        /// exists neither as a directory nor as a file is dropped, and Explorer opens at its
        /// default location. Exceptions from Process.Start are not caught here.
        /// </summary>
        public static void LaunchExplorer(string path = null)
        {
            const string explorer = "explorer.exe";
            if (!String.IsNullOrEmpty(path))
            {
                if (System.IO.Directory.Exists(path) || System.IO.File.Exists(path))
                {
                    MireTo.DebugMessage("Launching " + explorer + " at path '" + path + "'", MessageSeverity.InfoDetail);
                    System.Diagnostics.Process.Start(explorer, "\"" + path + "\"");
                }
                else
                {
                    MireTo.DebugMessage("Launching " + explorer + " without missing path '" + path + "'", MessageSeverity.WarnNormal);
                    System.Diagnostics.Process.Start(explorer);
                }
            }
            else
            {
                MireTo.DebugMessage("Launching " + explorer, MessageSeverity.InfoDetail);
                System.Diagnostics.Process.Start(explorer);
            }
        }
    }
}
