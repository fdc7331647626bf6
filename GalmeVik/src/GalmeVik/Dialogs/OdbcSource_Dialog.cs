/*
 * Shows the machine's ODBC data sources in a three-column grid (icon, name, driver) and returns
 * the one the user picks. The caller seeds the highlighted source through ShowDialog. SetupForm
 * and OdbcProcessDispose are passed as callbacks to the base dialog. SetupForm builds the columns
 * and does the first fill. A click on a row or Enter in the grid copies the Name cell into
 * _dataSourceName and closes with OK. The ODBC Admin button starts the admin tool, and its exit
 * clicks Refresh so the list reloads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using PriraTor.Primitives.Extensions;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.DataGridView;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Lists the machine's ODBC data sources. After OK, DataSourceName holds the chosen name.
    /// </summary>
    public class OdbcSource_Dialog : OIForm
    {
        const String SYSTEM_ROOT_ENV_VARIABLE = "SystemRoot";
        const String ODBC_ADMIN_TOOL_PATH = "odbcad32.exe";

        /// <summary>
        /// At most one launched admin tool is tracked; each launch replaces it, and
        /// OdbcProcessDispose clears it.
        /// </summary>
        private Process _odbcProcess;
        // Current selection information
        private String _dataSourceName;

        // Grid view columns
        private Int32 _iconColumnIndex;
        /// <summary>
        /// Indices returned by Columns.Add, used later to read the Name cell and to place
        /// CurrentCell.
        /// </summary>
        private Int32 _nameColumnIndex;
        private Int32 _driverColumnIndex;

        // Grid view resources
        private Icon _sourceIcon;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel Form_TableLayoutPanel;
        private Button OdbcAdmin_Button;
        private Button Cancel_Button;
        private Button Refresh_Button;
        private DoubleBufferedDataGridView Source_DataGridView;
        private ToolTip Form_ToolTip;

        public OdbcSource_Dialog()
        {
            InitializeComponent();
        }

        // Set the key processing
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5 refreshes but still falls through to the base handler, so the key is not marked
            // handled.
            if (keyData == Keys.F5)
            {
                // PerformClick sends F5 through Refresh_Button_Click, the same path used by a
                // mouse click and by the tool's exit.
                Refresh_Button.PerformClick();
            }
            else if (keyData == Keys.Enter && ActiveControl == Source_DataGridView && Source_DataGridView.CurrentRow != null)
            {
                SelectItem();
                // Returning true marks Enter handled, so the base class does not also process it.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Meaningful after an OK result; otherwise it holds the seed or the selection last
        /// remembered by a refresh.
        /// </summary>
        public String DataSourceName
        {
            get { return _dataSourceName; }
        }

        /// <summary>
        /// Setup callback for the base dialog. Columns are built here, and their indices are kept
        /// for later cell lookups.
        /// </summary>
        private Boolean SetupForm()
        {
            // Setup the grid view.
            Source_DataGridView.StandardTab = true;

            // Passing true makes the column take Icon values, which matches the _sourceIcon cells
            // added below.
            _iconColumnIndex = Source_DataGridView.Columns.Add(new DataGridViewImageColumn(true));
            Source_DataGridView.Columns[_iconColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            Source_DataGridView.Columns[_iconColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Source_DataGridView.Columns[_iconColumnIndex].ReadOnly = true;

            _nameColumnIndex = Source_DataGridView.Columns.Add("Name", "Name");
            Source_DataGridView.Columns[_nameColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            Source_DataGridView.Columns[_nameColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Source_DataGridView.Columns[_nameColumnIndex].ReadOnly = true;

            _driverColumnIndex = Source_DataGridView.Columns.Add("Driver", "Driver");
            Source_DataGridView.Columns[_driverColumnIndex].SortMode = DataGridViewColumnSortMode.NotSortable;
            Source_DataGridView.Columns[_driverColumnIndex].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Source_DataGridView.Columns[_driverColumnIndex].ReadOnly = true;

            // The icon must be loaded before the refresh, which puts it in each row and reads its
            // Height.
            _sourceIcon = ResourceLoader.LoadLocalizedIconResource("GalmeVik.Resources.Icons.DB.ico");
            // Refresh the list of data sources.
            RefreshDataSourceList();

            return true;
        }

        private void RefreshDataSourceList()
        {
            try
            {
                // Remembers the current choice before the rows are cleared. On the first load the
                // grid is empty, so the name passed to ShowDialog is kept instead.
                if ((Source_DataGridView.RowCount) > 0)
                {
                    // SelectedItem reads the Name cell of the grid's current row.
                    _dataSourceName = SelectedItem;
                }

                // Because rows are cleared on each refresh, a source removed in the admin tool
                // disappears from the list.
                Source_DataGridView.Rows.Clear();

                foreach (OdbcDataSourceInfo dataSource in OdbcUtil.GetOdbcSources())
                {
                    // The value order (icon, name, driver) must match the order in which SetupForm
                    // added the columns.
                    Source_DataGridView.Rows.Add(new Object[] { _sourceIcon, dataSource.ServerName, dataSource.DriverName });

                    // Set the height of the row to the icon size.
                    Source_DataGridView.Rows[Source_DataGridView.Rows.Count - 1].MinimumHeight = _sourceIcon.Height + 1;

                    // Select the row if it is current.
                    if (String.Equals(_dataSourceName, dataSource.ServerName))
                    {
                        // With FullRowSelect, putting CurrentCell on the icon column highlights
                        // the whole row. If two sources share the name, each match reassigns
                        // CurrentCell, so the last one stays selected.
                        Source_DataGridView.CurrentCell = Source_DataGridView[_iconColumnIndex,
                                                                             Source_DataGridView.Rows.Count - 1];
                    }
                }

                Source_DataGridView.AutoResizeColumns();
                Source_DataGridView.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);

                if (Source_DataGridView.RowCount > 0)
                {
                    // Focusing the grid lets Enter pick a row at once, since ProcessCmdKey only
                    // acts when the grid is the active control.
                    Source_DataGridView.Focus();
                }
            }
            catch (Exception e)
            {
                // Failures are only logged, so the grid may be left empty or partly filled.
                MireTo.DebugError(e);
            }
        }

        // Show the dialog.
        public Boolean ShowDialog(GalmeVik.Common.AppContext context, IWin32Window owner, String current_source)
        {
            // Seeds the selection so the first refresh highlights the caller's source.
            _dataSourceName = current_source.NonNull();

            // True only when a source was picked with OK.
            return (DialogResult.OK == base.ShowDialog(context, owner, SetupForm, OdbcProcessDispose));
        }

        // Called when an item is selected.
        private void SelectItem()
        {
            // Read before Close, while the current row still exists.
            _dataSourceName = SelectedItem;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private String SelectedItem
        {
            // Assumes a current row exists; the Enter path checks this, and CellClick passes only
            // data rows.
            get { return CommonFunctions.ObjectToNonNullString(Source_DataGridView.CurrentRow.Cells[_nameColumnIndex].Value); }
        }

        private void OdbcAdmin_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one admin process is tracked. Disposing releases the handle without closing
                // an open tool.
                OdbcProcessDispose();

                // Launch the ODBC admin tool.
                _odbcProcess = new Process();
                // Without this, Exited never fires and the list would not refresh after the tool
                // closes.
                _odbcProcess.EnableRaisingEvents = true;
                // Refresh comes from this handler, not from the Start call, so the list reloads
                // only once the tool has exited.
                _odbcProcess.Exited += OdbcProcess_Exited;
                // Prefers the copy under SystemRoot and otherwise lets the search path find it. If
                // SystemRoot is unset, Path.Combine throws and the catch below disposes the
                // process.
                if (File.Exists(Path.Combine(Environment.GetEnvironmentVariable(SYSTEM_ROOT_ENV_VARIABLE), ODBC_ADMIN_TOOL_PATH)))
                {
                    // The path is combined again here from the same environment variable checked
                    // just above.
                    _odbcProcess.StartInfo.FileName = Path.Combine(Environment.GetEnvironmentVariable(SYSTEM_ROOT_ENV_VARIABLE), ODBC_ADMIN_TOOL_PATH);
                }
                else
                {
                    // A bare file name leaves Process.Start to search for the tool on the usual
                    // path.
                    _odbcProcess.StartInfo.FileName = ODBC_ADMIN_TOOL_PATH;
                }
                _odbcProcess.Start();
            }
            catch (Exception ex)
            {
                // A failed launch is only logged, and the dialog stays open.
                MireTo.DebugError(ex);

                // Make sure the process is ended and disposed.
                OdbcProcessDispose();
            }
        }

        /// <summary>
        /// Always returns true, so it fits the callback slot in ShowDialog.
        /// </summary>
        private Boolean OdbcProcessDispose()
        {
            try
            {
                if (_odbcProcess != null)
                {
                    _odbcProcess.Dispose();
                    // Nulling the field makes later calls do nothing, so it can be called before
                    // every launch and again from the base dialog.
                    _odbcProcess = null;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            return true;
        }

        private void OdbcProcess_Exited(object sender, EventArgs e)
        {
            // Exited can arrive on a worker thread, so the refresh is marshalled back to the UI
            // thread.
            if (Refresh_Button.InvokeRequired)
            {
                // BeginInvoke queues the click without waiting, and the return keeps the click
                // from also running on the worker thread.
                Refresh_Button.BeginInvoke(new Action(Refresh_Button.PerformClick));
                return;
            }
            Refresh_Button.PerformClick();
        }

        private void Refresh_Button_Click(object sender, EventArgs e)
        {
            RefreshDataSourceList();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Setting DialogResult explicitly keeps the result at Cancel, so ShowDialog returns
            // false.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Source_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which must not select anything.
            if (e.RowIndex > -1)
            {
                // Any data cell counts, so a single click picks the row and closes the dialog.
                SelectItem();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // In the shown code, components holds only the tooltip.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 2×3 table. The top row holds the admin and refresh buttons, the middle row
        /// holds the grid, which spans both columns and takes the percent-sized space, and the
        /// bottom row holds Cancel. Cancel is also set as the form's CancelButton, so Escape
        /// cancels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OdbcSource_Dialog));
            this.Cancel_Button = new Button();
            this.Form_TableLayoutPanel = new TableLayoutPanel();
            this.Refresh_Button = new Button();
            this.OdbcAdmin_Button = new Button();
            this.Source_DataGridView = new DoubleBufferedDataGridView();
            this.Form_ToolTip = new ToolTip(this.components);
            this.Form_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Source_DataGridView)).BeginInit();
            this.SuspendLayout();
            //
            // Cancel_Button
            //
            this.Cancel_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Form_TableLayoutPanel.SetColumnSpan(this.Cancel_Button, 2);
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(186, 242);
            this.Cancel_Button.MinimumSize = new Size(95, 30);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(95, 35);
            this.Cancel_Button.TabIndex = 4;
            this.Cancel_Button.Text = "&Cancel";
            this.Form_ToolTip.SetToolTip(this.Cancel_Button, "Cancel any changes");
            this.Cancel_Button.UseVisualStyleBackColor = true;
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            //
            // Form_TableLayoutPanel
            //
            this.Form_TableLayoutPanel.ColumnCount = 2;
            this.Form_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.Form_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Form_TableLayoutPanel.Controls.Add(this.Cancel_Button, 0, 2);
            this.Form_TableLayoutPanel.Controls.Add(this.Refresh_Button, 1, 0);
            this.Form_TableLayoutPanel.Controls.Add(this.OdbcAdmin_Button, 0, 0);
            this.Form_TableLayoutPanel.Controls.Add(this.Source_DataGridView, 0, 1);
            this.Form_TableLayoutPanel.Dock = DockStyle.Fill;
            this.Form_TableLayoutPanel.Location = new Point(0, 0);
            this.Form_TableLayoutPanel.Name = "Form_TableLayoutPanel";
            this.Form_TableLayoutPanel.RowCount = 3;
            this.Form_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Form_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Form_TableLayoutPanel.RowStyles.Add(new RowStyle());
            this.Form_TableLayoutPanel.Size = new Size(284, 280);
            this.Form_TableLayoutPanel.TabIndex = 0;
            //
            // Refresh_Button
            //
            this.Refresh_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Refresh_Button.Location = new Point(186, 3);
            this.Refresh_Button.MinimumSize = new Size(95, 30);
            this.Refresh_Button.Name = "Refresh_Button";
            this.Refresh_Button.Size = new Size(95, 35);
            this.Refresh_Button.TabIndex = 3;
            this.Refresh_Button.Text = "&Refresh";
            this.Form_ToolTip.SetToolTip(this.Refresh_Button, "Refresh the list of data sources");
            this.Refresh_Button.UseVisualStyleBackColor = true;
            this.Refresh_Button.Click += new EventHandler(this.Refresh_Button_Click);
            //
            // OdbcAdmin_Button
            //
            this.OdbcAdmin_Button.Location = new Point(3, 3);
            this.OdbcAdmin_Button.MinimumSize = new Size(95, 30);
            this.OdbcAdmin_Button.Name = "OdbcAdmin_Button";
            this.OdbcAdmin_Button.Size = new Size(95, 35);
            this.OdbcAdmin_Button.TabIndex = 0;
            this.OdbcAdmin_Button.Text = "ODBC Admin";
            this.Form_ToolTip.SetToolTip(this.OdbcAdmin_Button, "Launch the Microsoft ODBC admin tool");
            this.OdbcAdmin_Button.UseVisualStyleBackColor = true;
            this.OdbcAdmin_Button.Click += new EventHandler(this.OdbcAdmin_Button_Click);
            //
            // Source_DataGridView
            //
            this.Source_DataGridView.AllowUserToAddRows = false;
            this.Source_DataGridView.AllowUserToDeleteRows = false;
            this.Source_DataGridView.AllowUserToResizeColumns = false;
            this.Source_DataGridView.AllowUserToResizeRows = false;
            this.Source_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Form_TableLayoutPanel.SetColumnSpan(this.Source_DataGridView, 2);
            this.Source_DataGridView.Dock = DockStyle.Fill;
            this.Source_DataGridView.Location = new Point(3, 44);
            this.Source_DataGridView.Name = "Source_DataGridView";
            this.Source_DataGridView.ReadOnly = true;
            this.Source_DataGridView.RowHeaderStyle = DataGridRowHeaderStyles.None;
            this.Source_DataGridView.RowHeadersVisible = false;
            this.Source_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Source_DataGridView.Size = new Size(278, 192);
            this.Source_DataGridView.TabIndex = 5;
            this.Form_ToolTip.SetToolTip(this.Source_DataGridView, "Select an ODBC data source from this list");
            this.Source_DataGridView.CellClick += new DataGridViewCellEventHandler(this.Source_DataGridView_CellClick);
            //
            // OdbcSource_Dialog
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(284, 280);
            this.Controls.Add(this.Form_TableLayoutPanel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OdbcSource_Dialog";
            this.Text = "Choose an ODBC Data Source";
            this.Form_TableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Source_DataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
