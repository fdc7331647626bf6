/*
 * Shows log messages in a grid on the form's timer. LogMessage only appends to a list under
 * _messageLock. Update_Timer_Tick swaps that list out, counts errors and warnings for the status
 * bar, trims the batch to the line cap, appends it to the bound list and scrolls to the last row.
 * Menus change the line cap on ScreenLogger and the enabled state and severity of each MireTo
 * target. The target menus are built once in the constructor, and their check marks are refreshed
 * when Log Targets is clicked. Closing takes the same lock as the tick's grid update, stops the
 * timer and saves the window position at most once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Models;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;

namespace GalmeVik.Logging
{
    public partial class DebugLog_Form : Form
    {
        /// <summary>
        /// Set under _closeLock by FormClosing. The tick checks it before doing work and again
        /// inside the lock, so no rows are added and the timer is not restarted once closing has
        /// begun.
        /// </summary>
        private bool _isClosing;

        /// <summary>
        /// SetupGrid must follow InitializeComponent because it styles the designer's grid.
        /// AddTargetMenus reads MireTo's target ids only here, so targets added later get no menu.
        /// </summary>
        public DebugLog_Form()
        {
            InitializeComponent();

            SetupGrid();
            AddTargetMenus();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the grid and menus exist first. The quoted
        /// '/' and ':' in the format string print literally rather than as culture separators. The
        /// counters are still zero here, so the stats label starts as "0, 0, 0".
        /// </summary>
        internal DebugLog_Form(ScreenLogger screenLogger)
            : this()
        {
            ScreenLogger = screenLogger;

            Product_StatusLabel.Text = ScreenLogger.ApplicationDescription;
            User_StatusLabel.Text = ScreenLogger.UserName + "@" + ScreenLogger.ComputerName;
            Start_StatusLabel.Text = ScreenLogger.StartTime.ToString("yyyy'/'MM'/'dd HH':'mm':'ss");
            UpdateStatsLabel();
        }

        /// <summary>
        /// Set once the tick has placed the form from the config file. SavePosition refuses to save
        /// before this, so a position that was never applied is not written back.
        /// </summary>
        internal bool AppliedPosition { get; set; }

        /// <summary>
        /// Guards SavePosition so the settings are written at most once.
        /// </summary>
        internal bool SavedPosition { get; set; }

        /// <summary>
        /// Null when the parameterless constructor is used. Members read it with ?. and fall back:
        /// 0 (no limit) in the tick and AddMessage, 200 in SetupLineCacheMenus.
        /// </summary>
        internal ScreenLogger ScreenLogger { get; private set; }

        /// <summary>
        /// Order is errors, severe warnings, warnings, matching the designer placeholder "E, SW,
        /// W". The counts cover every message received, including rows later trimmed away.
        /// </summary>
        public void UpdateStatsLabel()
        {
            Stats_StatusLabel.Text = $"{_errorCount}, {_warnSevereCount}, {_warnNormalCount}";
        }


        /// <summary>
        /// Virtual mode with the BindingList as DataSource. The columns are looked up by the names
        /// Severity, Description and EventTime, and a missing name makes the .Index read throw. The
        /// cached indices are used by CellValueNeeded and RowsAdded.
        /// </summary>
        public void SetupGrid()
        {
            // Grid lines and control back colour are a light grey (200, 200, 200). The empty area
            // below the rows takes the default cell back colour.
            var colour = 200;
            Log_DataGridView.GridColor = Color.FromArgb(colour, colour, colour);
            Log_DataGridView.BackColor = Color.FromArgb(colour, colour, colour);
            Log_DataGridView.BackgroundColor = Log_DataGridView.DefaultCellStyle.BackColor;
            Log_DataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;

            // Set the data mode and bind the data to
            // the view.
            Log_DataGridView.VirtualMode = true;
            Log_DataGridView.DataSource = _logMessages;

            // Cache the column indices for data retrieval.
            DataGridViewColumn severityColumn = Log_DataGridView.Columns["Severity"];
            _typeColumnIndex = severityColumn.Index;
            DataGridViewColumn descriptionColumn = Log_DataGridView.Columns["Description"];
            _descriptionColumnIndex = descriptionColumn.Index;
            DataGridViewColumn timeColumn = Log_DataGridView.Columns["EventTime"];
            _timeColumnIndex = timeColumn.Index;

            Log_DataGridView.RowHeadersVisible = false;

            Log_DataGridView.Columns[_typeColumnIndex].HeaderText = "Type";
            Log_DataGridView.Columns[_typeColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // Description wraps, and AutoSizeRowsMode.DisplayedCells lets visible rows grow tall
            // enough for long messages.
            Log_DataGridView.Columns[_descriptionColumnIndex].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            Log_DataGridView.Columns[_timeColumnIndex].HeaderText = "Time";
            Log_DataGridView.Columns[_timeColumnIndex].DefaultCellStyle.Format = "HH:mm:ss.fff";
            Log_DataGridView.Columns[_timeColumnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

            // Type and Time fit their displayed contents, while Description takes the remaining
            // width.
            Log_DataGridView.Columns[_typeColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            Log_DataGridView.Columns[_descriptionColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Log_DataGridView.Columns[_timeColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            // Workaround for the fact that DataGridView doesn't support resize resulting in large fonts being cut off
            Log_DataGridView.DefaultCellStyle.Font = FormFontFixer.SuggestedFont(Log_DataGridView.DefaultCellStyle.Font);

            // These six styles are assigned whole rows in RowsAdded. They are set after the font
            // fix so they inherit the adjusted font. Both severe styles use a bold copy of that
            // font.
            _infoNormalCellStyle.ForeColor = Log_DataGridView.DefaultCellStyle.ForeColor;
            _infoNormalCellStyle.Font = Log_DataGridView.DefaultCellStyle.Font;
            _infoDetailCellStyle.ForeColor = Color.FromArgb(51, 153, 255);
            _infoDetailCellStyle.Font = Log_DataGridView.DefaultCellStyle.Font;
            _warnNormalCellStyle.ForeColor = Color.FromArgb(255, 128, 0);
            _warnNormalCellStyle.Font = Log_DataGridView.DefaultCellStyle.Font;
            _warnSevereCellStyle.ForeColor = Color.FromArgb(255, 128, 0);
            _warnSevereCellStyle.Font = new Font(Log_DataGridView.DefaultCellStyle.Font, FontStyle.Bold);
            _errorSevereCellStyle.ForeColor = Color.FromArgb(255, 0, 0);
            _errorSevereCellStyle.Font = new Font(Log_DataGridView.DefaultCellStyle.Font, FontStyle.Bold);
            _devDebugCellStyle.ForeColor = Color.FromArgb(0, 0, 255);
            _devDebugCellStyle.Font = Log_DataGridView.DefaultCellStyle.Font;
        }

        /// <summary>
        /// For each target id this adds a numbered submenu holding an Enabled item and a Log Level
        /// submenu of five levels. The three lists run in parallel: target n owns _targetMenus[n],
        /// _targetEnabledMenus[n] and _targetLevelMenus[5n] to [5n+4]. TargetLevel_MenuItem_Click
        /// and SetupLogTargetMenus depend on exactly five level items per target, added in this
        /// order.
        /// </summary>
        private void AddTargetMenus()
        {
            var targetIds = MireTo.Instance.TargetIds;
            foreach (var id in targetIds)
            {
                // Count + 1 numbers the targets from 1, and the & makes that digit the access key.
                var targetMenu = (ToolStripMenuItem)LogTargets_MenuItem.DropDownItems.Add($"&{_targetMenus.Count + 1} - {id}");
                targetMenu.Tag = id;
                _targetMenus.Add(targetMenu);

                var enabledMenu = (ToolStripMenuItem)targetMenu.DropDownItems.Add("&Enabled");
                enabledMenu.Tag = id;
                enabledMenu.Click += TargetEnabled_MenuItem_Click;
                _targetEnabledMenus.Add(enabledMenu);

                var targetLevelMenu = (ToolStripMenuItem)targetMenu.DropDownItems.Add("&Log Level");
                AddTargetLevelMenu(targetLevelMenu, "&1 - Errors", MessageSeverity.ErrorSevere);
                AddTargetLevelMenu(targetLevelMenu, "&2 - Warnings (Severe)", MessageSeverity.WarnSevere);
                AddTargetLevelMenu(targetLevelMenu, "&3 - Warnings", MessageSeverity.WarnNormal);
                AddTargetLevelMenu(targetLevelMenu, "&4 - Information", MessageSeverity.InfoNormal);
                AddTargetLevelMenu(targetLevelMenu, "&5 - Information (Detailed)", MessageSeverity.InfoDetail);

                // The initial check marks come from MireTo's current severity for this target.
                var level = MireTo.Instance.GetLoggerSeverity(id);
                foreach (ToolStripMenuItem i in targetLevelMenu.DropDownItems)
                {
                    i.Checked = level == (MessageSeverity)i.Tag;
                }
            }
        }

        /// <summary>
        /// Tag holds the severity, which the click handler and SetupLogTargetMenus cast back.
        /// </summary>
        private void AddTargetLevelMenu(ToolStripMenuItem parent, string text, MessageSeverity level)
        {
            var levelMenu = (ToolStripMenuItem)parent.DropDownItems.Add(text);
            levelMenu.Tag = level;
            levelMenu.Click += TargetLevel_MenuItem_Click;
            _targetLevelMenus.Add(levelMenu);
        }

        /// <summary>
        /// Tag holds the target id set in AddTargetMenus.
        /// </summary>
        private void TargetEnabled_MenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menu)
            {
                var id = CommonFunctions.ObjectToNonNullString(menu.Tag);
                // Toggles the state held by MireTo rather than the menu's check mark, which
                // SetupLogTargetMenus refreshes when the menu opens.
                MireTo.Instance.SetLoggerEnabled(id, !MireTo.Instance.GetLoggerEnabled(id));
            }
        }

        /// <summary>
        /// The item's position in the flat level list, divided by 5, finds its target. Example:
        /// index 6 gives 6 / 5 = 1, the second target. Any exception goes to MireTo.DebugError.
        /// </summary>
        private void TargetLevel_MenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menu)
            {
                try
                {
                    var level = (MessageSeverity)menu.Tag;
                    var i = _targetLevelMenus.IndexOf(menu);
                    var id = CommonFunctions.ObjectToNonNullString(_targetMenus[i / 5].Tag);
                    MireTo.Instance.SetLoggerSeverity(id, level);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }
        }

        /// <summary>
        /// Replaces the enum value in column 0 with a short label. Both warning levels show WARN
        /// and both info levels show INFO, and the row styles from RowsAdded tell them apart. An
        /// unknown severity throws.
        /// </summary>
        private void Log_DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // If this is the cell in the Severity column, map the value
            // to a human-readable string.
            if (e.ColumnIndex == 0)
            {
                var severity = (MessageSeverity)e.Value;
                switch (severity)
                {
                    case MessageSeverity.DevDebug:
                        e.Value = "DEV";
                        e.FormattingApplied = true;
                        break;
                    case MessageSeverity.ErrorSevere:
                        e.Value = "ERROR";
                        e.FormattingApplied = true;
                        break;
                    case MessageSeverity.WarnSevere:
                    case MessageSeverity.WarnNormal:
                        e.Value = "WARN";
                        e.FormattingApplied = true;
                        break;
                    case MessageSeverity.InfoNormal:
                    case MessageSeverity.InfoDetail:
                        e.Value = "INFO";
                        e.FormattingApplied = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(severity));
                }
            }
        }

        /// <summary>
        /// Covers the e.RowCount rows starting at e.RowIndex. Reading the cell value in virtual
        /// mode goes through CellValueNeeded, and each row is given one of the shared styles built
        /// in SetupGrid.
        /// </summary>
        private void Log_DataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            foreach (var rowIndex in Enumerable.Range(e.RowIndex, e.RowCount))
            {
                var severity = (MessageSeverity)Log_DataGridView[_typeColumnIndex, rowIndex].Value;
                switch (severity)
                {
                    case MessageSeverity.DevDebug:
                        Log_DataGridView.Rows[rowIndex].DefaultCellStyle = _devDebugCellStyle;
                        break;
                    case MessageSeverity.ErrorSevere:
                        Log_DataGridView.Rows[rowIndex].DefaultCellStyle = _errorSevereCellStyle;
                        break;
                    case MessageSeverity.WarnSevere:
                        Log_DataGridView.Rows[rowIndex].DefaultCellStyle = _warnSevereCellStyle;
                        break;
                    case MessageSeverity.WarnNormal:
                        Log_DataGridView.Rows[rowIndex].DefaultCellStyle = _warnNormalCellStyle;
                        break;
                    case MessageSeverity.InfoNormal:
                        Log_DataGridView.Rows[rowIndex].DefaultCellStyle = _infoNormalCellStyle;
                        break;
                    case MessageSeverity.InfoDetail:
                        Log_DataGridView.Rows[rowIndex].DefaultCellStyle = _infoDetailCellStyle;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(severity));
                }
            }
        }

        /// <summary>
        /// Touches no control, only the incoming list under the lock. The next tick moves the
        /// messages into the grid.
        /// </summary>
        internal void LogMessage(VisualLogMessage log_event)
        {
            lock (_messageLock)
            {
                _incommingMessages.Add(log_event);
            }
        }

        /// <summary>
        /// The timer is stopped first and restarted only at the end, so a slow update cannot
        /// overlap the next tick. The early return inside the close lock leaves it stopped.
        /// </summary>
        private void Update_Timer_Tick(object sender, EventArgs e)
        {
            Update_Timer.Stop();

            if (!_isClosing)
            {
                // The position is applied on the first tick that has a config file rather than at
                // load, and is retried on every tick until one exists.
                if (!AppliedPosition)
                {
                    if (ScreenLogger?.ConfigFile != null)
                    {
                        FormUtil.PositionFormFromSettings(ScreenLogger.ConfigFile, this, IntPtr.Zero, FormStartPositions.Manual, "Debug");
                        AppliedPosition = true;
                    }
                }

                // This count is read without the lock only as a quick check; a message added
                // meanwhile is handled on a later tick.
                if (_incommingMessages.Count > 0)
                {
                    try
                    {
                        List<VisualLogMessage> messages;
                        // Swapping in a new list keeps the lock held only briefly, and LogMessage
                        // never adds to the list being processed.
                        lock (_messageLock)
                        {
                            messages = _incommingMessages;
                            _incommingMessages = new List<VisualLogMessage>();
                        }

                        // Holding _closeLock keeps FormClosing from running between the _isClosing
                        // check and the grid changes.
                        lock (_closeLock)
                        {
                            if (_isClosing) return;

                            // Counting happens before trimming, so dropped messages still count
                            // toward the status totals.
                            var updateStats = false;
                            // Update error counts
                            for (var i = 0; i < messages.Count; i++)
                            {
                                switch (messages[i].Severity)
                                {
                                    case MessageSeverity.ErrorSevere:
                                        _errorCount++;
                                        updateStats = true;
                                        break;

                                    case MessageSeverity.WarnSevere:
                                        _warnSevereCount++;
                                        updateStats = true;
                                        break;

                                    case MessageSeverity.WarnNormal:
                                        _warnNormalCount++;
                                        updateStats = true;
                                        break;
                                }
                            }

                            if (updateStats)
                            {
                                UpdateStatsLabel();
                            }

                            // Optimisation - Prevent large numbers of entries being 
                            //                added in the event of frequent screen refresh requests 
                            var maxLines = ScreenLogger?.MaxLineCount ?? 0;
                            // Example: with a cap of 200 and 350 queued, the oldest 150 are
                            // removed and the newest 200 remain. AddMessage trims the displayed
                            // list as well.
                            if (maxLines > 0 && messages.Count > maxLines)
                            {
                                // Too many messages received - only process the max number of messages
                                var countToRemove = messages.Count - maxLines;
                                messages.RemoveRange(0, countToRemove);
                            }

                            messages.ForEach(m =>
                            {
                                AddMessage(m);
                            });

                            // _clearSelections is set by SelectionChanged. Clearing the selection
                            // and current cell after new rows arrive drops any selection the user
                            // made.
                            if (_clearSelections)
                            {
                                Log_DataGridView.ClearSelection();
                                if (Log_DataGridView?.CurrentCell != null)
                                {
                                    Log_DataGridView.CurrentCell = null;
                                }

                                _clearSelections = false;
                            }

                            // At least one message was added, so RowCount - 1 is a valid row, and
                            // the newest entry is scrolled into view.
                            Log_DataGridView.FirstDisplayedScrollingRowIndex = Log_DataGridView.RowCount - 1;
                        }
                    }
                    catch
                    {
                        // Ignore any errors
                    }
                }

                Update_Timer.Start();
            }
        }

        /// <summary>
        /// Adding to the BindingList notifies the bound grid. Rows are then removed from the front
        /// until the cap is met: with a cap of 50 and 50 rows, a new message makes 51 and index 0
        /// is removed. A cap of 0 or no ScreenLogger means no limit. A lowered cap takes effect on
        /// the next added message.
        /// </summary>
        private void AddMessage(VisualLogMessage message)
        {
            _logMessages.Add(message);
            var maxLines = ScreenLogger?.MaxLineCount ?? 0;
            if (maxLines > 0)
            {
                while (_logMessages.Count > maxLines)
                {
                    _logMessages.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Taking _closeLock waits for a tick already updating the grid, and every later tick sees
        /// _isClosing.
        /// </summary>
        private void DebugLog_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (_closeLock)
            {
                Update_Timer.Stop();
                _isClosing = true;
                SavePosition();
            }
        }

        /// <summary>
        /// Callable from outside the form too. It saves under the same "Debug" section the tick
        /// reads from, and only after the position has been applied.
        /// </summary>
        internal void SavePosition()
        {
            if (AppliedPosition && !SavedPosition)
            {
                if (ScreenLogger?.ConfigFile != null)
                {
                    FormUtil.SaveFormSettings(this, ScreenLogger.ConfigFile, "Debug");
                    SavedPosition = true;
                }
            }
        }

        private void DebugLog_Form_Load(object sender, EventArgs e)
        {
            // Uses an embedded icon resource named by this string.
            FormUtil.SetupPriraTorForm(this, "GalmeVik.Resources.Icons.PriraTorGray.ico", null);
        }

        /// <summary>
        /// Refreshes the check marks and Tags of both submenus each time the Debug menu is clicked.
        /// </summary>
        private void Debug_MenuItem_Click(object sender, EventArgs e)
        {
            SetupLineCacheMenus();
            SetupLogLevelMenus();
        }

        /// <summary>
        /// The designer does not set these Tags, so LogLevel_MenuItem_Click relies on this having
        /// run. A null Tag would throw and be reported through DebugError.
        /// </summary>
        private void SetupLogLevelMenus()
        {
            Errors_MenuItem.Tag = MessageSeverity.ErrorSevere;
            WarnSevere_MenuItem.Tag = MessageSeverity.WarnSevere;
            WarnNormal_MenuItem.Tag = MessageSeverity.WarnNormal;
            InfoNormal_MenuItem.Tag = MessageSeverity.InfoNormal;
            InfoDetailed_MenuItem.Tag = MessageSeverity.InfoDetail;
        }

        /// <summary>
        /// Checks the item whose range contains the current cap. Example: a cap of 150 checks 200
        /// Lines, a cap above 200 checks 500 Lines, and 0 or below checks No Limit. Without a
        /// ScreenLogger, 200 is assumed. Tags hold the cap values, with 0 meaning no limit.
        /// </summary>
        private void SetupLineCacheMenus()
        {
            var maxLines = ScreenLogger?.MaxLineCount ?? 200;

            Lines50_MenuItem.Checked = maxLines > 0 && maxLines <= 50;
            Lines50_MenuItem.Tag = 50;
            Lines100_MenuItem.Checked = maxLines > 50 && maxLines <= 100;
            Lines100_MenuItem.Tag = 100;
            Lines200_MenuItem.Checked = maxLines > 100 && maxLines <= 200;
            Lines200_MenuItem.Tag = 200;
            Lines500_MenuItem.Checked = maxLines > 200;
            Lines500_MenuItem.Tag = 500;
            AllTheLines_MenuItem.Checked = maxLines <= 0;
            AllTheLines_MenuItem.Tag = 0;
        }

        /// <summary>
        /// Ignored without a ScreenLogger. Otherwise the Tag, a cap set by SetupLineCacheMenus,
        /// becomes MaxLineCount.
        /// </summary>
        private void LinesN_MenuItem_Click(object sender, EventArgs e)
        {
            if (ScreenLogger != null)
            {
                if (sender is ToolStripMenuItem menu)
                {
                    try
                    {
                        ScreenLogger.MaxLineCount = Convert.ToInt32(menu.Tag);
                    }
                    catch (Exception ex)
                    {
                        MireTo.DebugError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Applies one severity to every MireTo target at once, unlike the per-target items under
        /// Log Targets.
        /// </summary>
        private void LogLevel_MenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem menu)
            {
                try
                {
                    var level = (MessageSeverity)menu.Tag;
                    MireTo.Instance.SetAllSeverity(level);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }
        }

        private void Stop_MenuItem_Click(object sender, EventArgs e)
        {
            // Disables every output in MireTo, not just this window.
            MireTo.Instance.SetAllEnabled(false);
        }

        private void LogTargets_MenuItem_Click(object sender, EventArgs e)
        {
            SetupLogTargetMenus();
        }

        /// <summary>
        /// Walks the targets in order with i stepping by 5 through the flat level list. Example:
        /// the second target uses level items 5 to 9. This relies on the layout built by
        /// AddTargetMenus.
        /// </summary>
        private void SetupLogTargetMenus()
        {
            var i = 0;
            foreach (var enabledMenu in _targetEnabledMenus)
            {
                var id = CommonFunctions.ObjectToNonNullString(enabledMenu.Tag);

                enabledMenu.Checked = MireTo.Instance.GetLoggerEnabled(id);

                foreach (var j in Enumerable.Range(i, 5))
                {
                    var levelMenu = _targetLevelMenus[j];
                    var level = (MessageSeverity)levelMenu.Tag;
                    levelMenu.Checked = level == MireTo.Instance.GetLoggerSeverity(id);
                }

                i += 5;
            }
        }

        private void Log_DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // A trick to get the clear the current/selected state of the grid after
            // an update since the Grid allows a selection to be made requiring a mouse
            // click to remove
            if (Log_DataGridView?.SelectedCells?.Count > 0 || Log_DataGridView.CurrentCell != null) _clearSelections = true;
        }

        /// <summary>
        /// Rows outside _logMessages get no value. Otherwise the cached column indices pick the
        /// severity, description or event time of that message.
        /// </summary>
        private void Log_DataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Return the requested cell value
            if (e.RowIndex > -1 && e.RowIndex < _logMessages.Count)
            {
                var message = _logMessages[e.RowIndex];
                if (e.ColumnIndex == _typeColumnIndex)
                {
                    e.Value = message.Severity;
                }
                else if (e.ColumnIndex == _descriptionColumnIndex)
                {
                    e.Value = message.Description;
                }
                else if (e.ColumnIndex == _timeColumnIndex)
                {
                    e.Value = message.EventTime;
                }
            }
        }

        /// <summary>
        /// Set by SelectionChanged and cleared by the tick after it removes the selection.
        /// </summary>
        internal bool _clearSelections;
        /// <summary>
        /// Guards only _incommingMessages between LogMessage and the tick.
        /// </summary>
        private readonly object _messageLock = new object();
        /// <summary>
        /// Serializes the tick's grid update with FormClosing.
        /// </summary>
        private readonly object _closeLock = new object();

        /// <summary>
        /// The rows shown in the grid, bound as its DataSource. They are changed only by
        /// AddMessage, called from the timer tick.
        /// </summary>
        private readonly BindingList<VisualLogMessage> _logMessages = new BindingList<VisualLogMessage>();
        /// <summary>
        /// Not readonly because the tick replaces it with a fresh list each time it takes the
        /// messages.
        /// </summary>
        private List<VisualLogMessage> _incommingMessages = new List<VisualLogMessage>();

        /// <summary>
        /// Column positions cached by SetupGrid.
        /// </summary>
        private int _typeColumnIndex;
        private int _descriptionColumnIndex;
        private int _timeColumnIndex;
        /// <summary>
        /// Running totals since the form was created, shown by UpdateStatsLabel.
        /// </summary>
        private int _errorCount;
        private int _warnSevereCount;
        private int _warnNormalCount;

        /// <summary>
        /// Parallel lists filled by AddTargetMenus. The level list holds five items per target.
        /// </summary>
        private readonly List<ToolStripMenuItem> _targetMenus = new List<ToolStripMenuItem>();
        private readonly List<ToolStripMenuItem> _targetEnabledMenus = new List<ToolStripMenuItem>();
        private readonly List<ToolStripMenuItem> _targetLevelMenus = new List<ToolStripMenuItem>();

        /// <summary>
        /// Shared row styles, filled in SetupGrid and assigned whole to rows in RowsAdded.
        /// </summary>
        private DataGridViewCellStyle _infoNormalCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle _infoDetailCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle _warnNormalCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle _warnSevereCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle _errorSevereCellStyle = new DataGridViewCellStyle();
        private DataGridViewCellStyle _devDebugCellStyle = new DataGridViewCellStyle();
    }
}
