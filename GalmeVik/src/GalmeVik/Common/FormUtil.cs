using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// WinForms helpers shared by the dialogs: key-press filters for numeric text boxes, combo box
    /// filling and selection (also called as extensions of the control), cursors and showing a
    /// dialog over a window handle.
    /// </summary>
    internal static class FormUtil
    {
        internal static void SetWaitCursor(this Control control)
        {
            control.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
        }

        internal static void SetDefaultCursor(this Control control)
        {
            control.Cursor = Cursors.Default;
        }

        internal static void SetTextBoxIfBlank(this TextBox text_box, string default_text)
        {
            if (string.IsNullOrWhiteSpace(text_box.Text))
            {
                text_box.Text = default_text;
            }
        }

        /// <summary>
        /// A KeyPress filter: lets through digits and control keys (backspace, paste ...), and a
        /// minus sign when negative numbers are allowed.
        /// </summary>
        internal static void AllowDigitsOnly(object sender, KeyPressEventArgs e, bool positive_only = true)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            if (!positive_only && e.KeyChar == '-')
                return;
            e.Handled = true;
        }

        /// <summary>
        /// As AllowDigitsOnly, plus one decimal separator (none when the text already holds one).
        /// </summary>
        internal static void AllowDecimalsOnly(object sender, KeyPressEventArgs e, string current_text, bool positive_only = true)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            if (!positive_only && e.KeyChar == '-')
                return;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (separator.Length == 1 && e.KeyChar == separator[0] && !(current_text ?? "").Contains(separator))
                return;
            e.Handled = true;
        }

        /// <summary>
        /// True for two whole numbers separated by a comma, e.g. "1,1".
        /// </summary>
        internal static bool IsCommaSeparatedLongPair(string text)
        {
            var parts = (text ?? "").Split(',');
            return parts.Length == 2 && parts.All(p => long.TryParse(p.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out _));
        }

        /// <summary>
        /// Fills the combo box with the items, after clearing it unless told not to; includeBlankEntry
        /// puts an empty entry first (e.g. for "none").
        /// </summary>
        internal static void FillComboBox(this ComboBox combo_box, IEnumerable<string> items, bool clear_existing = true, bool includeBlankEntry = false)
        {
            combo_box.BeginUpdate();
            try
            {
                if (clear_existing)
                {
                    combo_box.Items.Clear();
                }
                if (includeBlankEntry)
                {
                    combo_box.Items.Add("");
                }
                foreach (string item in items ?? Enumerable.Empty<string>())
                {
                    combo_box.Items.Add(item ?? "");
                }
            }
            finally
            {
                combo_box.EndUpdate();
            }
        }

        internal static void FillCellComboBox(DataGridViewComboBoxCell cell, IEnumerable<string> items, string value)
        {
            cell.Items.Clear();
            foreach (string item in items ?? Enumerable.Empty<string>())
            {
                cell.Items.Add(item ?? "");
            }
            cell.Value = value;
        }

        /// <summary>
        /// Selects the item with the given text (ignoring case); when there is none, the item at
        /// default_index is selected (no selection for -1 or an index out of range). True when the
        /// text was found.
        /// </summary>
        internal static bool SafeComboBoxTextSelect(this ComboBox combo_box, string text, int default_index = -1)
        {
            int index = FindItem(combo_box, text, StringComparison.CurrentCultureIgnoreCase);
            if (index >= 0)
            {
                combo_box.SelectedIndex = index;
                return true;
            }
            combo_box.SelectedIndex = (default_index >= 0 && default_index < combo_box.Items.Count) ? default_index : -1;
            return false;
        }

        /// <summary>
        /// Selects the text, else the default text, else the item at default_index.
        /// </summary>
        internal static bool SafeComboBoxTextSelect(this ComboBox combo_box, string text, string default_text, int default_index = 0)
        {
            return SafeComboBoxTextSelect_Deprecated(combo_box, text, default_text, default_index);
        }

        /// <summary>
        /// Selects the text, else the default text, else the item at default_index.
        /// </summary>
        internal static bool SafeComboBoxTextSelect_Deprecated(ComboBox combo_box, string text, string default_text, int default_index = 0,
            StringComparison comparison = StringComparison.CurrentCultureIgnoreCase)
        {
            int index = FindItem(combo_box, text, comparison);
            if (index >= 0)
            {
                combo_box.SelectedIndex = index;
                return true;
            }
            index = FindItem(combo_box, default_text, comparison);
            if (index < 0 && default_index >= 0 && default_index < combo_box.Items.Count)
            {
                index = default_index;
            }
            combo_box.SelectedIndex = index;
            return false;
        }

        private static int FindItem(ComboBox combo_box, string text, StringComparison comparison)
        {
            if (text == null)
                return -1;
            for (int i = 0; i < combo_box.Items.Count; i++)
            {
                if (string.Equals(combo_box.GetItemText(combo_box.Items[i]), text, comparison))
                    return i;
            }
            return -1;
        }

        internal static DialogResult ShowDialog(Form form, IWin32Window owner)
        {
            return form.ShowDialog(owner);
        }

        /// <summary>
        /// A dialog that fails to show is logged and gives the default result.
        /// </summary>
        internal static DialogResult ShowDialog(Form form, IWin32Window owner, DialogResult default_result)
        {
            try
            {
                return form.ShowDialog(owner);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return default_result;
            }
        }

        internal static DialogResult ShowDialog(Form form, IntPtr owner_handle)
        {
            return form.ShowDialog(SimpleNativeWindow.FromHandle(owner_handle));
        }

        internal static DialogResult ShowDialog(Form form, int owner_handle)
        {
            return form.ShowDialog(SimpleNativeWindow.FromInt32(owner_handle));
        }

        /// <summary>
        /// Screen pixels to twips (1440 per inch at the screen's resolution).
        /// </summary>
        internal static Rectangle PixelToTwipsRectangle(Rectangle pixels)
        {
            GetScreenDpi(out float dpi_x, out float dpi_y);
            return new Rectangle((int)Math.Round(pixels.X * 1440 / dpi_x), (int)Math.Round(pixels.Y * 1440 / dpi_y),
                (int)Math.Round(pixels.Width * 1440 / dpi_x), (int)Math.Round(pixels.Height * 1440 / dpi_y));
        }

        internal static Rectangle TwipsToPixelRectangle(Rectangle twips)
        {
            GetScreenDpi(out float dpi_x, out float dpi_y);
            return new Rectangle((int)Math.Round(twips.X * dpi_x / 1440), (int)Math.Round(twips.Y * dpi_y / 1440),
                (int)Math.Round(twips.Width * dpi_x / 1440), (int)Math.Round(twips.Height * dpi_y / 1440));
        }

        private static void GetScreenDpi(out float dpi_x, out float dpi_y)
        {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpi_x = graphics.DpiX > 0 ? graphics.DpiX : 96;
                dpi_y = graphics.DpiY > 0 ? graphics.DpiY : 96;
            }
        }

        /// <summary>
        /// The section of the config file that holds each form's last position, in twips, under
        /// "&lt;form name&gt;.Left/Top/Width/Height/WindowState".
        /// </summary>
        private const string FORM_POSITIONS_SECTION = "FormPositions";

        /// <summary>
        /// Applies the application's look to a form: its icon (when the loader has one) and no
        /// taskbar button for a form that has an owner.
        /// </summary>
        internal static void SetupPriraTorForm(Form form, ResourceLoader resource_loader = null)
        {
            if (form == null)
                return;
            Icon icon = null;
            try
            {
                icon = resource_loader?.LoadLocalizedIconResource("PriraTor");
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            if (icon != null)
                form.Icon = icon;
            if (form.Owner != null)
                form.ShowInTaskbar = false;
            if (Type.GetType("Mono.Runtime") != null)
                UndockFillingChildrenOfAutoSizeGroupBoxes(form);
        }

        /// <summary>
        /// Mono sizes an auto-sized group box from the current bounds of a child that fills it, so the two grow each other on
        /// every layout pass (a job screen many times the height of the screen). The child keeps its place and sizes itself.
        /// </summary>
        private static void UndockFillingChildrenOfAutoSizeGroupBoxes(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (parent is GroupBox && parent.AutoSize && child.AutoSize && child.Dock == DockStyle.Fill)
                    child.Dock = DockStyle.None;
                UndockFillingChildrenOfAutoSizeGroupBoxes(child);
            }
        }

        /// <summary>
        /// As SetupPriraTorForm, with the icon taken from the named icon resource of this assembly
        /// when it holds one.
        /// </summary>
        internal static void SetupPriraTorForm(Form form, string icon_resource_name, ResourceLoader resource_loader)
        {
            SetupPriraTorForm(form, resource_loader);
            try
            {
                using (var stream = typeof(FormUtil).Assembly.GetManifestResourceStream(icon_resource_name ?? ""))
                {
                    if (form != null && stream != null)
                        form.Icon = new Icon(stream);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// A resizable form starts at its designed size, but never larger than the working area
        /// of its screen.
        /// </summary>
        internal static void SetInitialSizeOfResizableForm(Form form)
        {
            Rectangle area = Screen.FromControl(form).WorkingArea;
            form.Size = new Size(Math.Min(form.Width, area.Width), Math.Min(form.Height, area.Height));
        }

        internal static void ForceAutoSizeForm(Form form)
        {
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            form.PerformLayout();
        }

        internal static void AutoSizeTabControl(TabControl tab_control, AutoSizeMode auto_size_mode)
        {
            foreach (TabPage page in tab_control.TabPages)
            {
                page.AutoSize = true;
                page.AutoSizeMode = auto_size_mode;
            }
            tab_control.PerformLayout();
        }

        private static string FormKey(Form form, string form_name) => string.IsNullOrEmpty(form_name) ? form.Name : form_name;

        /// <summary>
        /// Places the form where the config file says it last was (a stored position that is on
        /// no screen is ignored), else by the start position asked for.
        /// </summary>
        internal static void PositionFormFromSettings(PriraTor.Settings.IConfigFile config_file, Form form, IntPtr owner_handle,
            FormStartPositions start_position = FormStartPositions.NotDefined, string form_name = null, bool allow_resize = false)
        {
            string name = FormKey(form, form_name);
            bool resizable = allow_resize || form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow;
            Rectangle current_twips = PixelToTwipsRectangle(form.Bounds);
            Rectangle stored = config_file == null ? current_twips : TwipsToPixelRectangle(LoadFormPositionRectangle(name, current_twips, resizable, config_file));
            bool has_stored = config_file != null && config_file.SettingExists(FORM_POSITIONS_SECTION, name + ".Left");
            if (has_stored && Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(stored)))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = stored;
                form.WindowState = LoadFormWindowState(name, form.WindowState, config_file);
                return;
            }
            switch (start_position)
            {
                case FormStartPositions.CenterScreen:
                    form.StartPosition = FormStartPosition.CenterScreen;
                    break;
                case FormStartPositions.Manual:
                    form.StartPosition = FormStartPosition.Manual;
                    break;
                case FormStartPositions.CenterParent:
                case FormStartPositions.StaggeredParent:
                    form.StartPosition = owner_handle == IntPtr.Zero ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                    break;
            }
        }

        internal static void PositionFormFromSettings(PriraTor.Settings.IConfigFile config_file, Form form, IWin32Window owner)
        {
            PositionFormFromSettings(config_file, form, owner?.Handle ?? IntPtr.Zero);
        }

        /// <summary>
        /// Stores the form's bounds (in twips) and window state under its name.
        /// </summary>
        internal static void SaveFormSettings(Form form, PriraTor.Settings.IConfigFile config_file, string form_name = null)
        {
            if (form == null || config_file == null)
                return;
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            bool resizable = form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow;
            SaveFormPositionSettings(FormKey(form, form_name), PixelToTwipsRectangle(bounds), form.WindowState, resizable, config_file);
        }

        internal static void SaveFormPositionSettings(string form_name, Rectangle form_rectangle_twips, FormWindowState window_state, bool allow_resize, PriraTor.Settings.IConfigFile config_file)
        {
            config_file.SaveSetting(FORM_POSITIONS_SECTION, form_name + ".Left", form_rectangle_twips.Left);
            config_file.SaveSetting(FORM_POSITIONS_SECTION, form_name + ".Top", form_rectangle_twips.Top);
            if (allow_resize)
            {
                config_file.SaveSetting(FORM_POSITIONS_SECTION, form_name + ".Width", form_rectangle_twips.Width);
                config_file.SaveSetting(FORM_POSITIONS_SECTION, form_name + ".Height", form_rectangle_twips.Height);
            }
            // A minimised form is stored as normal, so it never reopens minimised.
            config_file.SaveSetting(FORM_POSITIONS_SECTION, form_name + ".WindowState",
                (int)(window_state == FormWindowState.Minimized ? FormWindowState.Normal : window_state));
        }

        /// <summary>
        /// The stored rectangle in twips; the size stays the current one unless the form may be
        /// resized.
        /// </summary>
        internal static Rectangle LoadFormPositionRectangle(string form_name, Rectangle current_rectangle_twips, bool allow_resize, PriraTor.Settings.IConfigFile config_file)
        {
            int left = config_file.GetSetting(FORM_POSITIONS_SECTION, form_name + ".Left", current_rectangle_twips.Left);
            int top = config_file.GetSetting(FORM_POSITIONS_SECTION, form_name + ".Top", current_rectangle_twips.Top);
            int width = allow_resize ? config_file.GetSetting(FORM_POSITIONS_SECTION, form_name + ".Width", current_rectangle_twips.Width) : current_rectangle_twips.Width;
            int height = allow_resize ? config_file.GetSetting(FORM_POSITIONS_SECTION, form_name + ".Height", current_rectangle_twips.Height) : current_rectangle_twips.Height;
            return new Rectangle(left, top, width, height);
        }

        internal static FormWindowState LoadFormWindowState(string form_name, FormWindowState current_state, PriraTor.Settings.IConfigFile config_file)
        {
            int state = config_file.GetSetting(FORM_POSITIONS_SECTION, form_name + ".WindowState", (int)current_state);
            return Enum.IsDefined(typeof(FormWindowState), state) && state != (int)FormWindowState.Minimized ? (FormWindowState)state : current_state;
        }

        /// <summary>
        /// A group hit setting: blank or "-" (no limit), or comma separated counts and "from-to"
        /// ranges, e.g. "1,3-5".
        /// </summary>
        internal static bool IsValidGroupRange(string value)
        {
            value = (value ?? "").Trim();
            if (value == "" || value == "-")
                return true;
            foreach (string part in value.Split(','))
            {
                string[] bounds = part.Split('-');
                if (bounds.Length == 1 && int.TryParse(bounds[0].Trim(), out _))
                    continue;
                if (bounds.Length == 2 && int.TryParse(bounds[0].Trim(), out int from) && int.TryParse(bounds[1].Trim(), out int to) && from <= to)
                    continue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// A "from-to" range of whole numbers, e.g. "0001-1999", with from not above to.
        /// </summary>
        internal static bool IsIntegerRange(string value)
        {
            string[] bounds = (value ?? "").Split('-');
            return bounds.Length == 2 && long.TryParse(bounds[0].Trim(), out long from) && long.TryParse(bounds[1].Trim(), out long to) && from <= to;
        }

        /// <summary>
        /// Key-press filter for a range box: digits, "-" and control keys only.
        /// </summary>
        internal static void AllowIntegerRangeOnly(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-' && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Key-press filter that drops double quotes, and single quotes too when asked.
        /// </summary>
        internal static void IgnoreQuotes(KeyPressEventArgs e, bool include_single_quotes)
        {
            if (e.KeyChar == '"' || (include_single_quotes && e.KeyChar == '\''))
                e.Handled = true;
        }

        /// <summary>
        /// The character a key stands for (letters, digits, space and the numeric keypad), or ""
        /// for any other key.
        /// </summary>
        internal static string KeyCodeToText(KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key >= Keys.A && key <= Keys.Z)
                return e.Shift ? key.ToString() : key.ToString().ToLowerInvariant();
            if (key >= Keys.D0 && key <= Keys.D9 && !e.Shift)
                return ((char)('0' + (key - Keys.D0))).ToString();
            if (key >= Keys.NumPad0 && key <= Keys.NumPad9)
                return ((char)('0' + (key - Keys.NumPad0))).ToString();
            if (key == Keys.Space)
                return " ";
            return "";
        }

        /// <summary>
        /// Index into a {"Hide", "Show"} list: hidden is 0, any shown state is 1.
        /// </summary>
        internal static int WindowStateValueToIndex(WindowStates window_state)
        {
            return window_state == WindowStates.SW_HIDE ? 0 : 1;
        }

        /// <summary>
        /// A cursor drawn from the bitmap; the hot spot is where the pointer's tip sits on it.
        /// </summary>
        internal static Cursor CreateCursor(Bitmap bitmap, int hot_spot_x, int hot_spot_y)
        {
            // The bitmap is shifted so that the hot spot falls on the cursor's top-left point.
            using (var shifted = new Bitmap(bitmap.Width, bitmap.Height))
            {
                using (var graphics = Graphics.FromImage(shifted))
                {
                    graphics.DrawImage(bitmap, -hot_spot_x, -hot_spot_y, bitmap.Width, bitmap.Height);
                }
                return new Cursor(shifted.GetHicon());
            }
        }

        /// <summary>
        /// How many items a combo box's list shows so that it takes no more than the given
        /// percentage of the form's height (at least one).
        /// </summary>
        internal static int DetermineComboBoxItemsToShow(ComboBox combo_box, int parent_form_height, decimal max_height_as_percentage_of_form)
        {
            int item_height = Math.Max(1, combo_box.ItemHeight);
            int items = (int)(parent_form_height * max_height_as_percentage_of_form / 100m) / item_height;
            return Math.Max(1, Math.Min(100, items));
        }

        /// <summary>
        /// Widens the last visible column (other than ignore_column) so the columns fill the grid.
        /// </summary>
        internal static void FillDataGridViewColumnWidths(System.Windows.Forms.DataGridView grid, int ignore_column)
        {
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            int used = columns.Sum(c => c.Width) + (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0);
            var last = columns.LastOrDefault(c => c.Index != ignore_column);
            int spare = grid.ClientSize.Width - used - 2;
            if (last != null && spare > 0)
                last.Width += spare;
        }

        /// <summary>
        /// Lets the user choose a folder, starting at the existing path, else the secondary, else
        /// the third; true, with existing set to the choice, on OK.
        /// </summary>
        internal static bool FolderDialogForString(ref string existing, string secondary_path, string third_path, string dialog_caption)
        {
            string start = !string.IsNullOrEmpty(existing) ? existing : !string.IsNullOrEmpty(secondary_path) ? secondary_path : third_path;
            if (GalmeVik.Dialogs.OIFileDialog.BrowseForFolder(null, dialog_caption, start, out string selected))
            {
                existing = selected;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the first top-level window (after hwnd_start, when given) whose title matches the
        /// search text, where "*" stands for any text; only_belonging_to_pid limits the search to one
        /// process when not zero.
        /// </summary>
        internal static bool FindWindowTextLike(string search_text, IntPtr hwnd_start, IntPtr only_belonging_to_pid, out string found_window_text, out IntPtr found_window_hwnd)
        {
            found_window_text = "";
            found_window_hwnd = IntPtr.Zero;
            var pattern = new System.Text.RegularExpressions.Regex("^" + System.Text.RegularExpressions.Regex.Escape(search_text ?? "").Replace("\\*", ".*") + "$",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            bool started = hwnd_start == IntPtr.Zero;
            foreach (var process in System.Diagnostics.Process.GetProcesses())
            {
                try
                {
                    if (only_belonging_to_pid != IntPtr.Zero && process.Id != only_belonging_to_pid.ToInt32())
                        continue;
                    IntPtr hwnd = process.MainWindowHandle;
                    string title = process.MainWindowTitle;
                    if (hwnd == IntPtr.Zero || string.IsNullOrEmpty(title))
                        continue;
                    if (!started)
                    {
                        started = hwnd == hwnd_start;
                        continue;
                    }
                    if (pattern.IsMatch(title))
                    {
                        found_window_text = title;
                        found_window_hwnd = hwnd;
                        return true;
                    }
                }
                catch (Exception)
                {
                    // A process that ends or denies access is skipped.
                }
                finally
                {
                    process.Dispose();
                }
            }
            return false;
        }

        /// <summary>
        /// The full title of the first window whose title contains the given text, or "".
        /// </summary>
        internal static string GetWindowTitle(string partial_title)
        {
            return FindWindowTextLike("*" + partial_title + "*", IntPtr.Zero, IntPtr.Zero, out string title, out _) ? title : "";
        }

        /// <summary>
        /// Whether the form lies below its owner in the window order (so it would be hidden by it).
        /// </summary>
        internal static bool FormIsBehindParent(IntPtr form_handle, IntPtr owner_handle)
        {
            if (form_handle == IntPtr.Zero || owner_handle == IntPtr.Zero)
                return false;
            try
            {
                // Walks down from the owner: meeting the form means it is behind.
                for (IntPtr hwnd = GetWindow(owner_handle, GW_HWNDNEXT); hwnd != IntPtr.Zero; hwnd = GetWindow(hwnd, GW_HWNDNEXT))
                {
                    if (hwnd == form_handle)
                        return true;
                }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // No window order to read outside Windows.
            }
            return false;
        }

        private const uint GW_HWNDNEXT = 2;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetWindow(IntPtr hwnd, uint command);
    }
}
