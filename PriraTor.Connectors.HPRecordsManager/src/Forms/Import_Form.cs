/*
 * Shows a modal dialog that finds a Content Manager record, by typed number or by browsing, lists
 * it, and imports its file for the caller. The internal ShowDialog must run first: it stores the
 * context, client proxy, settings and reference collection that every handler uses. SetupForm
 * reloads the saved record numbers into the list. Search adds matches at the top. Import asks the
 * client for the file, fills the document references, saves up to five listed numbers back into
 * the settings object and closes with OK, so ShowDialog can return the path. Each list item's Tag
 * carries its record, and client log messages are drained after each client call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
    /// <summary>
    /// Passed in by the caller and changed in place: a successful import replaces
    /// PreviousRecordNumbers. The caller sees the new list through its own reference.
    /// </summary>
    internal class ImportFormSettings
    {
        /// <summary>
        /// Handed unchanged to DialogHelper.ShowDialog when the form is shown.
        /// </summary>
        public ISetting                  PositionSetting      { get; set; }
        /// <summary>
        /// Joined with commas for the browse filter. An empty sequence joins to "" and falls back
        /// to DEFAULT_IMPORT_FILE_TYPES.
        /// </summary>
        public IEnumerable< string >     ImportFileTypes      { get; set; }
        /// <summary>
        /// Read through NonNull at setup. After a successful import it is replaced by the numbers
        /// listed at that moment.
        /// </summary>
        public IEnumerable< string >     PreviousRecordNumbers{ get; set; }
    }

    /// <summary>
    /// A dialog to search for and import a record from HPE Content Manager
    /// </summary>
    public class Import_Form : Form
    {
        /// <summary>
        /// Comma-separated wildcard patterns, used only when the settings supply no import file
        /// types.
        /// </summary>
        private const  string DEFAULT_IMPORT_FILE_TYPES       = "*.tif,*.pdf,*.bmp,*.gif,*.jpg,*.jp2,*.png";
        /// <summary>
        /// The most record numbers kept in PreviousRecordNumbers after a successful import.
        /// </summary>
        private const  int    PREVIOUS_RECORD_NUMBERS_LIMIT    = 5;

        /// <summary>
        /// All five fields below are assigned by ShowDialog before SetupForm runs. Handlers that
        /// fire earlier would find them unset.
        /// </summary>
        private IContext                _context;
        private IRecordsManagerClient   _clientProxy;
        private IDocumentReferenceCollection _documentReferences;
        private ImportFormSettings      _formSettings;
        /// <summary>
        /// Filled through ImportRecord's out parameter and returned to the caller only when the
        /// dialog ends with OK.
        /// </summary>
        private string                  _importFilePath;

        /// <summary>
        /// Owns toolTip1, so disposing it in Dispose also releases the tooltip.
        /// </summary>
        private IContainer       components;
        private GroupBox         Search_GroupBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Button           Search_Button;
        private ToolTip          toolTip1;
        private Button           Import_Button;
        private Button           Cancel_Button;
        private Button           Clear_Button;
        private ListView         TrimRecords_ListView;
        private Label            RecordNumber_Label;
        private TextBox          RecordNumber_TextBox;

        /// <summary>
        /// Constructor
        /// </summary>
        public Import_Form()
        {
            // Builds and wires the controls only. The list stays empty until ShowDialog calls
            // SetupForm.
            InitializeComponent();
        }

        /// <summary>
        /// Clear the search results list
        /// </summary>
        private void Clear_Button_Click(object sender, EventArgs e)
        {
            TrimRecords_ListView.Items.Clear();
            // An empty list has no selection, so this disables both Clear and Import.
            UpdateButtons();
        }

        private void Import_Button_Click(object sender, EventArgs e)
        {
            // ImportSelectedRecord checks the selection again, so calling it with nothing selected
            // just returns.
            ImportSelectedRecord();
        }

        private void TrimRecords_ListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Importing needs the double-click to land on an item; clicks on empty space do
            // nothing.
            if( TrimRecords_ListView.GetItemAt( e.X, e.Y ) != null )
            {
                ImportSelectedRecord();
            }
        }

        private void Search_Button_Click(object sender, EventArgs e)
        {
            SearchForRecord();
        }

        private void TrimRecords_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Cancel_Button also has DialogResult Cancel in the designer, and is the form's
            // CancelButton, so Escape ends here too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// document_path is written only on OK, so the caller's value is left as it was otherwise.
        /// Any exception during setup or display is logged and returned as Abort.
        /// </summary>
        internal DialogResult ShowDialog( IContext                    context,
                                          IRecordsManagerClient       client_proxy,
                                          ImportFormSettings          form_settings,
                                          IDocumentReferenceCollection document_references,
                                          IWin32Window                owner,
                                          ref string                  document_path)
        {
            try
            {
                _context           = context;
                _clientProxy       = client_proxy;
                _documentReferences= document_references;
                _formSettings      = form_settings;
                // Cleared so only an import made during this showing can fill document_path.
                _importFilePath    = "";

                SetupForm();

                // Blocks until the form closes. The result is whatever DialogResult was set by
                // Cancel_Button_Click or ImportSelectedRecord.
                var result = DialogHelper.ShowDialog( context, this, form_settings.PositionSetting, owner );

                if (result == DialogResult.OK)
                {
                    document_path = _importFilePath;
                }

                return result;
            }
            catch(Exception ex)
            {
                _context.LogException(LogLevel.Error, ex);

                // On Abort, document_path is never assigned, so the caller keeps its original
                // value.
                return DialogResult.Abort;
            }
        }

        private void SetupForm()
        {
            // Replaces the caption set in InitializeComponent.
            Text = "Import Document from Micro Focus Content Manager";

            // Columns are cleared before they are added, so repeated setup never duplicates them.
            // A width of -2 sizes each column to its header.
            TrimRecords_ListView.Columns.Clear();
            TrimRecords_ListView.Columns.Add( "Record Number",  -2 );
            TrimRecords_ListView.Columns.Add( "Title",            -2 );
            TrimRecords_ListView.Items.Clear();

            TrimRecords_ListView.FullRowSelect = true;
            TrimRecords_ListView.MultiSelect   = false;
            TrimRecords_ListView.HideSelection = false;

            // Logged at trace level before any lookup, so numbers that later fail or are rejected
            // still appear in the log.
            _context.LogDebugMessage( LogLevel.Trace, $"Previous document references = {string.Join(",", _formSettings.PreviousRecordNumbers.NonNull() )}" );

            foreach( var doc_ref in _formSettings.PreviousRecordNumbers.NonNull() )
            {
                // Each previous number is looked up on its own. A failed lookup is logged as a
                // warning and skipped, so the rest still load.
                try
                {
                    var rec = _clientProxy.GetRecordInfoByNumber(doc_ref);
                    // Drained right after the call, so messages are processed in the same order as
                    // the lookups.
                    ProxyUtil.ProcessLogMessages(_context, _clientProxy);

                    // A saved number whose record is no longer electronic, or is now a container,
                    // is dropped from the list here. It is then missing from the numbers saved at
                    // the next import.
                    if (rec != null && CanRecordByImported(rec))
                    {
                        AddRecordInfoToList(rec);
                        UpdateButtons();
                    }
                }
                catch (Exception ex)
                {
                    ProxyUtil.ProcessLogMessages(_context, _clientProxy);
                    _context.LogException(LogLevel.Warning, ex);
                }
            }

            // Also covers the case where no previous record was added.
            UpdateButtons();
        }

        /// <summary>
        /// Callers pass -1 when loading saved numbers and 0 when adding a search result.
        /// </summary>
        private void AddRecordInfoToList( IRecordInfo record_info, int insert_at = - 1 )
        {
            // Tag keeps the record so the selection resolves without another lookup. With
            // MultiSelect off, the item added last becomes the selection.
            var item = new ListViewItem( new[] { record_info.Number, record_info.Title } );
            item.Tag      = record_info;
            item.Selected = true;

            TrimRecords_ListView.SuspendLayout();

            try
            {
                // -1 appends. Searches pass 0 so the newest result sits on top, which decides the
                // order saved in PreviousRecordNumbers.
                if( insert_at > -1 )
                {
                    TrimRecords_ListView.Items.Insert( insert_at, item );
                }
                else
                {
                    TrimRecords_ListView.Items.Add( item );
                }

                TrimRecords_ListView.AutoResizeColumn( 0, ColumnHeaderAutoResizeStyle.HeaderSize );
                // The number column is sized to its header. The title column is sized to its
                // longest title, recalculated on every add.
                TrimRecords_ListView.AutoResizeColumn( 1, ColumnHeaderAutoResizeStyle.ColumnContent );
            }
            finally
            {
                TrimRecords_ListView.ResumeLayout( true );
                // Focus moves to the list, so Enter next goes to TrimRecords_ListView_KeyPress and
                // imports the new selection.
                TrimRecords_ListView.Focus();
            }
        }

        /// <summary>
        /// With MultiSelect off, the count is 0 or 1. An empty list or no selection disables both
        /// buttons.
        /// </summary>
        private void UpdateButtons()
        {
            // Both buttons need exactly one selected item.
            var one_item_selected = TrimRecords_ListView.SelectedItems.Count == 1;

            Clear_Button.Enabled  = one_item_selected;
            Import_Button.Enabled = one_item_selected;
        }

        private void SearchForRecord()
        {
            // Paired with SetDefaultCursor in the finally block, so the cursor is restored on
            // every exit path.
            FormUtil.SetWaitCursor(this);

            try
            {
                IRecordInfo rec = null;

                // Only an exactly empty box opens the browse dialog. Text of spaces only goes to
                // the number lookup, trimmed to empty.
                if( RecordNumber_TextBox.Text == "" )
                {
                    // Example: settings of "*.pdf" and "*.tif" give the filter "*.pdf,*.tif".
                    string types= string.Join(",", _formSettings.ImportFileTypes );
                    // An empty type list falls back to the default patterns.
                    if( string.IsNullOrEmpty( types ) ) { types = DEFAULT_IMPORT_FILE_TYPES; }

                    try
                    {
                        // The client is brought to the foreground before browsing, and the browse
                        // call receives this form's handle.
                        ProxyUtil.ForceWindowIntoForeground(_clientProxy );
                        // A null result skips the add below without a message box.
                        rec = _clientProxy.BrowseRecords(types, Handle );
                    }
                    finally
                    {
                        // The finally block drains the proxy's log messages even when the call
                        // throws.
                        ProxyUtil.ProcessLogMessages( _context, _clientProxy );
                    }
                }
                else
                {
                    // Example: "  REC1 " is looked up as "REC1". A box of spaces looks up "".
                    string rec_number = RecordNumber_TextBox.Text.Trim();

                    try
                    {
                        rec = _clientProxy.GetRecordInfoByNumber( rec_number );
                    }
                    finally
                    {
                        ProxyUtil.ProcessLogMessages( _context, _clientProxy );
                    }

                    // Only the number lookup reports a missing record; a null from browsing adds
                    // nothing and shows no message.
                    if( rec == null )
                    {
                        // The message box blocks until dismissed; the warning is logged after it
                        // closes.
                        MessageBox.Show( "No record found that matches the record number.", "Search Records Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
                        _context.LogDebugMessage( LogLevel.Warning, "No record found that matches the record number" );
                    }
                }

                // Records failing CanRecordByImported are logged and not listed.
                if (rec != null && CanRecordByImported(rec))
                {
                    // Not checked against existing rows, so searching for the same record twice
                    // lists it twice. Both copies count toward the five saved numbers.
                    AddRecordInfoToList( rec, 0 );
                    UpdateButtons();
                }
            }
            catch(Exception ex)
            {
                // Any lookup or browse exception is logged at error level. The dialog stays open
                // and the list is unchanged.
                _context.LogException( LogLevel.Error, ex );
            }
            finally
            {
                FormUtil.SetDefaultCursor( this );
            }
        }

        /// <summary>
        /// True only for electronic records that are not containers; each rejection is logged with
        /// its reason.
        /// </summary>
        private bool CanRecordByImported(IRecordInfo record_info)
        {
            // Checked before the container test, so a non-electronic container logs only the
            // electronic message.
            if (!record_info.IsElectronic)
            {
                _context.LogDebugMessage(LogLevel.Warning, "Record must be electronic. Ignoring selection");

                return false;
            }

            if (record_info.IsContainer)
            {
                _context.LogDebugMessage(LogLevel.Warning, "Record must not be a container. Ignoring selection");

                return false;
            }

            return true;
        }

        /// <summary>
        /// Null unless exactly one item is selected and its Tag is a RecordInfo.
        /// </summary>
        private RecordInfo GetSelectedRecord()
        {
            if (TrimRecords_ListView.SelectedItems.Count == 1)
            {
                // The Tag is cast to the concrete RecordInfo type. A Tag of any other type yields
                // null here.
                return (TrimRecords_ListView.SelectedItems[0].Tag as RecordInfo);
            }

            return null;
        }

        private void ImportSelectedRecord()
        {
            FormUtil.SetWaitCursor(this);

            try
            {
                // Null means there is nothing to import; the early return still passes through the
                // finally block that resets the cursor.
                RecordInfo rec = GetSelectedRecord();

                if( rec == null )
                {
                    return;
                }

                string error_message = "";
                bool   success;

                try
                {
                    // The returned path goes straight into _importFilePath, which ShowDialog hands
                    // back on OK.
                    success = _clientProxy.ImportRecord(rec.Uri, out _importFilePath, out error_message );
                }
                finally
                {
                    ProxyUtil.ProcessLogMessages( _context, _clientProxy );
                }

                if ( success )
                {
                    _context.LogDebugMessage( LogLevel.Info, "File imported successfully" );

                    // Adds the imported record's number and URI to the collection the caller
                    // passed to ShowDialog, before the dialog closes.
                    SettingsUtil.PopulateDocumentReferences(rec.Number, rec.Uri, _clientProxy, _documentReferences);

                    // The list is saved top first, capped at five. Example: previous A and B are
                    // loaded, then a search adds C at the top, giving C, A, B. With seven items,
                    // only the first five numbers are kept. The numbers are copied here, so later
                    // changes to the list do not affect them.
                    _formSettings.PreviousRecordNumbers = TrimRecords_ListView.Items.Cast<ListViewItem>()
                                                                              .Select(i => (i.Tag as RecordInfo).Number)
                                                                              .Take(PREVIOUS_RECORD_NUMBERS_LIMIT)
                                                                              .ToList();

                    // ShowDialog copies the path only for this OK result.
                    DialogResult = DialogResult.OK;
                    // Closing ends the modal loop, and ShowDialog then copies _importFilePath into
                    // document_path.
                    Close();
                }
                else
                {
                    // On failure the dialog stays open; the error is logged and also shown to the
                    // user.
                    _context.LogDebugMessage( LogLevel.Warning, "Import Record failed - " + error_message );
                    // The same failure is written twice: as a warning in the debug log and as a
                    // user-facing error.
                    _context.LogUserErrorMessage( "Import record failed - " + error_message );
                }
            }
            catch (Exception ex)
            {
                // Exceptions from import, reference population or settings saving are logged. The
                // dialog stays open, and a PreviousRecordNumbers value that was never replaced
                // keeps its old value.
                _context.LogException( LogLevel.Error, ex );
            }
            finally
            {
                FormUtil.SetDefaultCursor( this );
            }
        }

        private void RecordNumber_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Marking the key handled stops any further processing of the
            // character.
            if ( e.KeyChar == (char)13 )
            {
                SearchForRecord();
                // Marks the Enter key as handled after the search has run.
                e.Handled = true;
            }
        }

        private void TrimRecords_ListView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that the Enter key produces.
            if ( e.KeyChar == (char)13 )
            {
                // Enter imports the selected record.
                ImportSelectedRecord();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the component container, and with it the tooltip, before the base class
        /// disposes the form's controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out a four-column table. Row 0 holds the label, the number box and the search
        /// button. Row 1 holds the list, spanning all four columns and taking the spare height. Row
        /// 2 holds Clear, Import and Cancel. CancelButton maps Escape to Cancel_Button. The fixed
        /// border and disabled maximize box keep this size.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager( typeof( Import_Form ) );
            Search_GroupBox      = new GroupBox();
            tableLayoutPanel1    = new TableLayoutPanel();
            RecordNumber_TextBox = new TextBox();
            TrimRecords_ListView = new ListView();
            Import_Button        = new Button();
            Cancel_Button        = new Button();
            RecordNumber_Label   = new Label();
            Clear_Button         = new Button();
            Search_Button        = new Button();
            toolTip1             = new ToolTip( components );
            Search_GroupBox.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // Search_GroupBox
            Search_GroupBox.Controls.Add( tableLayoutPanel1 );
            Search_GroupBox.Dock     = DockStyle.Fill;
            Search_GroupBox.Font     = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            Search_GroupBox.Location = new Point( 6, 6 );
            Search_GroupBox.Name     = "Search_GroupBox";
            Search_GroupBox.Size     = new Size( 518, 331 );
            Search_GroupBox.TabIndex = 0;
            Search_GroupBox.TabStop  = false;
            Search_GroupBox.Text     = "Search For Existing Image";

            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle() );
            tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100F ) );
            tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle() );
            tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle() );
            tableLayoutPanel1.Controls.Add( RecordNumber_TextBox, 1, 0 );
            tableLayoutPanel1.Controls.Add( TrimRecords_ListView, 0, 1 );
            tableLayoutPanel1.Controls.Add( Import_Button,        2, 2 );
            tableLayoutPanel1.Controls.Add( Cancel_Button,        3, 2 );
            tableLayoutPanel1.Controls.Add( RecordNumber_Label,   0, 0 );
            tableLayoutPanel1.Controls.Add( Clear_Button,         0, 2 );
            tableLayoutPanel1.Controls.Add( Search_Button,        2, 0 );
            tableLayoutPanel1.Dock     = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point( 3, 19 );
            tableLayoutPanel1.Name     = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add( new RowStyle() );
            tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
            tableLayoutPanel1.RowStyles.Add( new RowStyle() );
            tableLayoutPanel1.Size     = new Size( 512, 309 );
            tableLayoutPanel1.TabIndex = 0;

            // RecordNumber_TextBox
            RecordNumber_TextBox.Anchor   = AnchorStyles.Left | AnchorStyles.Right;
            RecordNumber_TextBox.Location = new Point( 100, 9 );
            RecordNumber_TextBox.Name     = "RecordNumber_TextBox";
            RecordNumber_TextBox.Size     = new Size( 217, 23 );
            RecordNumber_TextBox.TabIndex = 1;
            toolTip1.SetToolTip( RecordNumber_TextBox, "Enter the Record Number, then press <Search>, or just press <Search> to display Record Search form" );
            RecordNumber_TextBox.KeyPress += RecordNumber_TextBox_KeyPress;

            // TrimRecords_ListView
            TrimRecords_ListView.Activation = ItemActivation.OneClick;
            tableLayoutPanel1.SetColumnSpan( TrimRecords_ListView, 4 );
            TrimRecords_ListView.Dock        = DockStyle.Fill;
            TrimRecords_ListView.Font        = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            TrimRecords_ListView.Location    = new Point( 3, 44 );
            TrimRecords_ListView.MultiSelect = false;
            TrimRecords_ListView.Name        = "TrimRecords_ListView";
            TrimRecords_ListView.Size        = new Size( 506, 221 );
            TrimRecords_ListView.TabIndex    = 3;
            toolTip1.SetToolTip( TrimRecords_ListView, "Select a record from this list" );
            TrimRecords_ListView.UseCompatibleStateImageBehavior = false;
            TrimRecords_ListView.View = View.Details;
            TrimRecords_ListView.SelectedIndexChanged += TrimRecords_ListView_SelectedIndexChanged;
            TrimRecords_ListView.KeyPress             += TrimRecords_ListView_KeyPress;
            TrimRecords_ListView.MouseDoubleClick     += TrimRecords_ListView_MouseDoubleClick;

            // Import_Button
            Import_Button.AutoSize     = true;
            Import_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Import_Button.Font         = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            Import_Button.Location     = new Point( 323, 271 );
            Import_Button.MinimumSize  = new Size( 90, 35 );
            Import_Button.Name         = "Import_Button";
            Import_Button.Size         = new Size( 90, 35 );
            Import_Button.TabIndex     = 4;
            Import_Button.Text         = "&Import";
            toolTip1.SetToolTip( Import_Button, "Import this file from HPE Content Manager" );
            Import_Button.UseVisualStyleBackColor = true;
            Import_Button.Click += Import_Button_Click;

            // Cancel_Button
            Cancel_Button.AutoSize     = true;
            Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Font         = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            Cancel_Button.Location     = new Point( 419, 271 );
            Cancel_Button.MinimumSize  = new Size( 90, 35 );
            Cancel_Button.Name         = "Cancel_Button";
            Cancel_Button.Size         = new Size( 90, 35 );
            Cancel_Button.TabIndex     = 5;
            Cancel_Button.Text         = "&Cancel";
            toolTip1.SetToolTip( Cancel_Button, "Cancel the search, return to PriraTor" );
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;

            // RecordNumber_Label
            RecordNumber_Label.Anchor   = AnchorStyles.Left;
            RecordNumber_Label.AutoSize = true;
            RecordNumber_Label.Location = new Point( 3, 13 );
            RecordNumber_Label.Name     = "RecordNumber_Label";
            RecordNumber_Label.Size     = new Size( 91, 15 );
            RecordNumber_Label.TabIndex = 0;
            RecordNumber_Label.Text     = "Record Number";

            // Clear_Button
            Clear_Button.AutoSize     = true;
            Clear_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.SetColumnSpan( Clear_Button, 2 );
            Clear_Button.Font         = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            Clear_Button.Location     = new Point( 3, 271 );
            Clear_Button.MinimumSize  = new Size( 90, 35 );
            Clear_Button.Name         = "Clear_Button";
            Clear_Button.Size         = new Size( 90, 35 );
            Clear_Button.TabIndex     = 6;
            Clear_Button.Text         = "&Clear";
            toolTip1.SetToolTip( Clear_Button, "Cancel the search, return to PriraTor" );
            Clear_Button.UseVisualStyleBackColor = true;
            Clear_Button.Click += Clear_Button_Click;

            // Search_Button
            Search_Button.AutoSize     = true;
            Search_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Search_Button.Font         = new Font( "Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0 );
            Search_Button.Location     = new Point( 323, 3 );
            Search_Button.MinimumSize  = new Size( 90, 35 );
            Search_Button.Name         = "Search_Button";
            Search_Button.Size         = new Size( 90, 35 );
            Search_Button.TabIndex     = 2;
            Search_Button.Text         = "&Search";
            toolTip1.SetToolTip( Search_Button, "Search for an existing image" );
            Search_Button.UseVisualStyleBackColor = true;
            Search_Button.Click += Search_Button_Click;

            // Import_Form
            AutoScaleDimensions = new SizeF( 6F, 13F );
            AutoScaleMode       = AutoScaleMode.Font;
            CancelButton        = Cancel_Button;
            ClientSize          = new Size( 530, 343 );
            Controls.Add( Search_GroupBox );
            FormBorderStyle     = FormBorderStyle.FixedSingle;
            Icon                = (Icon)resources.GetObject( "$this.Icon" );
            MaximizeBox         = false;
            Name                = "Import_Form";
            Padding             = new Padding( 6 );
            Text                = "Import Document from HPE Content Manager";
            Search_GroupBox.ResumeLayout( false );
            tableLayoutPanel1.ResumeLayout( false );
            tableLayoutPanel1.PerformLayout();
            ResumeLayout( false );
        }
    }
}
