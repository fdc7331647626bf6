using System;
using System.Windows.Forms;
using System.Diagnostics;
using PriraTor.Interfaces;
using System.Drawing;

namespace PriraTor.Plugins.HP.TRIM
{
    /// <summary>
    /// Restores and saves form position and size through the legacy plugin code, and brings windows
    /// to the foreground.
    /// </summary>
    static class Form_Code
    {
        /// <summary>
        /// Errors are logged and swallowed, so a failed load leaves the form where it was.
        /// </summary>
        internal static void PositionFormFromSettings(Form current_form, ILogging debug_log, ILegacyPluginCode legacy_plugin_code)
        {

            try
            {
                // The current values are filled in first so that anything LoadFormPosition leaves
                // unset keeps the form's present position.
                FormPositionSettings form_position_settings = new FormPositionSettings();
                // use the current position as the default
                form_position_settings.WindowState = (int)(current_form.WindowState);
                form_position_settings.FormLeft = current_form.Left;
                form_position_settings.FormTop = current_form.Top;
                form_position_settings.FormWidth = current_form.Width;
                form_position_settings.FormHeight = current_form.Height;
                // load the last saved position
                legacy_plugin_code.LoadFormPosition(current_form.Name, ref form_position_settings);
                // see if they want the form maximized
                if (form_position_settings.WindowState == (int)FormWindowState.Normal)
                {
                    // Since the MFP may have multiple screens, we will use them as is as long as at least part of the form is visible on 
                    // one of the screens.  If the form is "off the screen" we will use the default position.
                    if (IsFormLocationVisible(new Point(form_position_settings.FormLeft, form_position_settings.FormTop)))
                    {
                        current_form.Left = form_position_settings.FormLeft;
                        current_form.Top = form_position_settings.FormTop;
                    }
                    // since not all forms have properties for size, check them
                    if (current_form.FormBorderStyle == FormBorderStyle.Sizable)
                    {
                        current_form.Width = form_position_settings.FormWidth;
                        current_form.Height = form_position_settings.FormHeight;
                    }
                }
                else if (form_position_settings.WindowState == (int)FormWindowState.Maximized)
                {
                    current_form.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                debug_log.LogPluginMessage("PositionFormFromSettings Ex: " + ex.Message, PluginDebugLevel.Normal);
            }
        }

        /// <summary>
        /// A one-pixel rectangle at the top-left corner, so the check is whether that one corner
        /// lies in some screen's working area.
        /// </summary>
        static bool IsFormLocationVisible(Point location)
        {
            bool isFormLocationVisible = false;
 
            //Getting all the available screens
            Screen[] allscreens = Screen.AllScreens;
 
            Rectangle AnyRectangle = new Rectangle(location, new Size(1,1));
            foreach (Screen s in allscreens)
            {
                if (s.WorkingArea.IntersectsWith(AnyRectangle))
                {
                    isFormLocationVisible = true;
                    break;
                }
            }
 
            return isFormLocationVisible;
        }

        internal static void SaveFormSettings(Form current_form, ILogging debug_log, ILegacyPluginCode legacy_plugin_code)
        {
            try
            {
                FormPositionSettings form_position_settings = new FormPositionSettings();
                form_position_settings.WindowState = (int)(current_form.WindowState);
                form_position_settings.FormLeft = current_form.Left;
                form_position_settings.FormTop = current_form.Top;
                form_position_settings.FormWidth = current_form.Width;
                form_position_settings.FormHeight = current_form.Height;
                legacy_plugin_code.SaveFormPosition(current_form.Name, ref form_position_settings);
            }
            catch (Exception ex)
            {
                debug_log.LogPluginMessage("SaveFormSettings Ex: " + ex.Message, PluginDebugLevel.Normal);
            }
        }

        /// <summary>
        /// When another thread owns the foreground window, its input is attached for the call and
        /// detached afterwards. Under a debugger the attach is skipped and the window is not
        /// brought forward.
        /// </summary>
        internal static void SetForegroundWindow(IntPtr window_handle)
        {
            // Get the thread ID for the specified window:
            IntPtr current_thread_id = Win32.GetWindowThreadProcessId(window_handle, IntPtr.Zero);

            // Get the thread ID for the foreground window:
            IntPtr foreground_window_handle = Win32.GetForegroundWindow();
            IntPtr foreground_thread_id = Win32.GetWindowThreadProcessId(foreground_window_handle, IntPtr.Zero);

            // If the IDs do not match, attach the input of both threads so the
            // specified window can be brought to the foreground:
            if (foreground_thread_id != current_thread_id)
            {
                // Do not step on someone else's toes if they are in the debugger
                if (!Debugger.IsAttached)
                {
                    // Attach both threads and set the window to the foreground:
                    Win32.AttachThreadInput(current_thread_id, foreground_thread_id, true);
                    Win32.SetForegroundWindow(window_handle);
                    Win32.AttachThreadInput(current_thread_id, foreground_thread_id, false);
                }
            }
            else
            {
                // Bring the window to the foreground.
                Win32.SetForegroundWindow(window_handle);
            }
        }
    }
}
