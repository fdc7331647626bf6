/*
 * Lets a user open one archive directory through ArchiveStore, view its valid records in an
 * editable grid, filter them, delete selected records, export the displayed ones to a new archive,
 * and then save or revert on close. OpenArchive builds the shared state in a fixed order: the
 * Records table, the search tables, the search grid, the record rows and finally the results grid,
 * which is bound to a sorted DataView over Records. Filtering only rewrites that view's RowFilter.
 * Cell edits go back to the archive through UpdateRecord, unless _alreadyHandlingEvent is set
 * during loading. Every log message goes to one MemoryLogger, which feeds the log tab and the
 * optional log file written on close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell;

namespace PriraTor.Archiver
{
    /// <summary>
    /// Holds at most one open ArchiveStore in _archive. Every search, edit, delete and export acts
    /// on that archive and on the Records table loaded from it.
    /// </summary>
    public class Main_Form : Form
    {
        #region Constants
        /// <summary>
        /// Tab indexes passed to SelectTab and TabPages. They follow the order in which
        /// InitializeComponent adds the two tabs to TabContainer.
        /// </summary>
        private const int SEARCH_TAB = 0;
        private const int LOG_TAB = 1;
        /// <summary>
        /// Name of the DataTable in _archive_dataset that holds one row per valid archive record.
        /// </summary>
        public const string RECORDS_TABLE = "Records";
        /// <summary>
        /// Tables of _search_dataset: the criteria rows (Field, Value) and the display name to XML
        /// name pairs that feed the Field drop-down and GetXMLFieldName.
        /// </summary>
        private const string SEARCH_TABLE = "Search";
        private const string FIELDNAMES_TABLE = "Fieldnames";
        /// <summary>
        /// First entry of DateField_Combo, meaning that no date filter is applied.
        /// </summary>
        private const string NONE_ITEM = "<None>";
        /// <summary>
        /// DumpLogToFile writes this file inside the open archive's directory.
        /// </summary>
        private const string LOG_FILENAME = "ArchiveManager.log";
        #endregion

        #region Member variables
        // Working vars
        private ArchiveStore _archive = null;
        /// <summary>
        /// Refers to the same object as _real_log once the form has loaded. It is handed to the
        /// archive and to every DebugMessage call.
        /// </summary>
        private CydaRix.ILogger _log = null;
        /// <summary>
        /// Kept as the concrete type for DumpMessagesFrom and Messages, which the interface field
        /// does not offer.
        /// </summary>
        private MemoryLogger _real_log = null;
        /// <summary>
        /// Index of the first log message not yet copied into Log_Box.
        /// </summary>
        private int _log_seen_index = 0;
        /// <summary>
        /// Rebuilt on each successful open. Its Records table is the source of the results grid's
        /// DataView.
        /// </summary>
        private System.Data.DataSet _archive_dataset = null;
        /// <summary>
        /// Holds the criteria table bound to Search_Grid and the field name table used by the combo
        /// column and by DateField_Combo.
        /// </summary>
        private System.Data.DataSet _search_dataset = null;
        /// <summary>
        /// The date range is added to the filter only while this is true.
        /// </summary>
        private bool _date_search_field_is_valid = false;

        /// <summary>
        /// Once true, FormClosing lets every later close through. Nothing sets it back to false.
        /// </summary>
        private bool _ok_to_close = false;
        /// <summary>
        /// Only OpenArchive changes this flag, and only on the path where the structure is good:
        /// true before the tables and grids are rebuilt, false after.
        /// </summary>
        private bool _alreadyHandlingEvent = false;

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Form Generated Code

        /// <summary>
        /// Owns the ToolTip created in InitializeComponent, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox File_GroupBox;
        private System.Windows.Forms.Button ChooseFolder_Button;
        private System.Windows.Forms.TextBox ArchivePath_Box;
        private System.Windows.Forms.Label ChooseFolder_Label;
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.CheckBox StructureCheck_CheckBox;
        private System.Windows.Forms.Button SaveClose_Button;
        private System.Windows.Forms.Button Revert_Button;
        private System.Windows.Forms.TabControl TabContainer;
        private System.Windows.Forms.TabPage Search_Tab;
        private System.Windows.Forms.CheckBox ReadOnly_CheckBox;
        private System.Windows.Forms.TabPage Log_Tab;
        private System.Windows.Forms.TextBox Log_Box;
        private System.Windows.Forms.DataGridView Search_Grid;
        private System.Windows.Forms.Button Search_Button;
        private System.Windows.Forms.DataGridView Results_Grid;
        private System.Windows.Forms.Label ResultCount_Box;
        private System.Windows.Forms.Button Open_Button;
        private System.Windows.Forms.Button Delete_Button;
        private System.Windows.Forms.Button ClearFilter_Button;
        private System.Windows.Forms.Button Export_Button;
        private System.Windows.Forms.TableLayoutPanel DateFilter_Table;
        private System.Windows.Forms.Label DateField_Label;
        private System.Windows.Forms.Label DateFrom_Label;
        private System.Windows.Forms.Label DateUntil_Label;
        private System.Windows.Forms.ComboBox DateField_Combo;
        private System.Windows.Forms.DateTimePicker DateFrom_Picker;
        private System.Windows.Forms.DateTimePicker DateUntil_Picker;
        private System.Windows.Forms.TableLayoutPanel Bottom_Table;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label Status_Label;
        private System.Windows.Forms.FlowLayoutPanel CheckBoxes_FlowLayout;
        private System.Windows.Forms.CheckBox LogToFile_CheckBox;

        /// <summary>
        /// Builds the designer layout: the archive path group at the top, the search and log tabs,
        /// and the revert and save buttons at the bottom. It also wires every event handler used
        /// below. Note that Results_Grid routes CellClick, CellEnter, RowEnter and SelectionChanged
        /// to the single handler Results_Grid_RowChanged. Layout is suspended while controls are
        /// added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
            this.File_GroupBox = new System.Windows.Forms.GroupBox();
            this.CheckBoxes_FlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.StructureCheck_CheckBox = new System.Windows.Forms.CheckBox();
            this.ReadOnly_CheckBox = new System.Windows.Forms.CheckBox();
            this.LogToFile_CheckBox = new System.Windows.Forms.CheckBox();
            this.Open_Button = new System.Windows.Forms.Button();
            this.ChooseFolder_Button = new System.Windows.Forms.Button();
            this.ArchivePath_Box = new System.Windows.Forms.TextBox();
            this.ChooseFolder_Label = new System.Windows.Forms.Label();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.SaveClose_Button = new System.Windows.Forms.Button();
            this.Revert_Button = new System.Windows.Forms.Button();
            this.ClearFilter_Button = new System.Windows.Forms.Button();
            this.Delete_Button = new System.Windows.Forms.Button();
            this.Search_Button = new System.Windows.Forms.Button();
            this.Export_Button = new System.Windows.Forms.Button();
            this.DateField_Combo = new System.Windows.Forms.ComboBox();
            this.DateFrom_Picker = new System.Windows.Forms.DateTimePicker();
            this.DateUntil_Picker = new System.Windows.Forms.DateTimePicker();
            this.TabContainer = new System.Windows.Forms.TabControl();
            this.Search_Tab = new System.Windows.Forms.TabPage();
            this.DateFilter_Table = new System.Windows.Forms.TableLayoutPanel();
            this.DateField_Label = new System.Windows.Forms.Label();
            this.DateFrom_Label = new System.Windows.Forms.Label();
            this.DateUntil_Label = new System.Windows.Forms.Label();
            this.ResultCount_Box = new System.Windows.Forms.Label();
            this.Results_Grid = new System.Windows.Forms.DataGridView();
            this.Search_Grid = new System.Windows.Forms.DataGridView();
            this.Log_Tab = new System.Windows.Forms.TabPage();
            this.Log_Box = new System.Windows.Forms.TextBox();
            this.Bottom_Table = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Status_Label = new System.Windows.Forms.Label();
            this.File_GroupBox.SuspendLayout();
            this.CheckBoxes_FlowLayout.SuspendLayout();
            this.TabContainer.SuspendLayout();
            this.Search_Tab.SuspendLayout();
            this.DateFilter_Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Search_Grid)).BeginInit();
            this.Log_Tab.SuspendLayout();
            this.Bottom_Table.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // File_GroupBox
            // 
            this.File_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.File_GroupBox.Controls.Add(this.CheckBoxes_FlowLayout);
            this.File_GroupBox.Controls.Add(this.Open_Button);
            this.File_GroupBox.Controls.Add(this.ChooseFolder_Button);
            this.File_GroupBox.Controls.Add(this.ArchivePath_Box);
            this.File_GroupBox.Controls.Add(this.ChooseFolder_Label);
            this.File_GroupBox.Location = new System.Drawing.Point(13, 8);
            this.File_GroupBox.Name = "File_GroupBox";
            this.File_GroupBox.Size = new System.Drawing.Size(759, 72);
            this.File_GroupBox.TabIndex = 0;
            this.File_GroupBox.TabStop = false;
            // 
            // CheckBoxes_FlowLayout
            // 
            this.CheckBoxes_FlowLayout.AutoSize = true;
            this.CheckBoxes_FlowLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CheckBoxes_FlowLayout.Controls.Add(this.StructureCheck_CheckBox);
            this.CheckBoxes_FlowLayout.Controls.Add(this.ReadOnly_CheckBox);
            this.CheckBoxes_FlowLayout.Controls.Add(this.LogToFile_CheckBox);
            this.CheckBoxes_FlowLayout.Location = new System.Drawing.Point(152, 42);
            this.CheckBoxes_FlowLayout.Name = "CheckBoxes_FlowLayout";
            this.CheckBoxes_FlowLayout.Size = new System.Drawing.Size(473, 23);
            this.CheckBoxes_FlowLayout.TabIndex = 6;
            this.CheckBoxes_FlowLayout.WrapContents = false;
            // 
            // StructureCheck_CheckBox
            // 
            this.StructureCheck_CheckBox.AutoSize = true;
            this.StructureCheck_CheckBox.Checked = true;
            this.StructureCheck_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.StructureCheck_CheckBox.Location = new System.Drawing.Point(3, 3);
            this.StructureCheck_CheckBox.Name = "StructureCheck_CheckBox";
            this.StructureCheck_CheckBox.Size = new System.Drawing.Size(247, 17);
            this.StructureCheck_CheckBox.TabIndex = 3;
            this.StructureCheck_CheckBox.Text = "Check structure when opening (recommended)";
            this.tooltip.SetToolTip(this.StructureCheck_CheckBox, "Perform a comprehensive structure check when opening an archive");
            this.StructureCheck_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ReadOnly_CheckBox
            // 
            this.ReadOnly_CheckBox.AutoSize = true;
            this.ReadOnly_CheckBox.Location = new System.Drawing.Point(256, 3);
            this.ReadOnly_CheckBox.Name = "ReadOnly_CheckBox";
            this.ReadOnly_CheckBox.Size = new System.Drawing.Size(136, 17);
            this.ReadOnly_CheckBox.TabIndex = 4;
            this.ReadOnly_CheckBox.Text = "Open archive read-only";
            this.ReadOnly_CheckBox.UseVisualStyleBackColor = true;
            // 
            // LogToFile_CheckBox
            // 
            this.LogToFile_CheckBox.AutoSize = true;
            this.LogToFile_CheckBox.Location = new System.Drawing.Point(398, 3);
            this.LogToFile_CheckBox.Name = "LogToFile_CheckBox";
            this.LogToFile_CheckBox.Size = new System.Drawing.Size(72, 17);
            this.LogToFile_CheckBox.TabIndex = 5;
            this.LogToFile_CheckBox.Text = "Log to file";
            this.tooltip.SetToolTip(this.LogToFile_CheckBox, "Write the log out to a file in the archive directory");
            this.LogToFile_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Open_Button
            // 
            this.Open_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Open_Button.Location = new System.Drawing.Point(674, 15);
            this.Open_Button.Name = "Open_Button";
            this.Open_Button.Size = new System.Drawing.Size(75, 23);
            this.Open_Button.TabIndex = 5;
            this.Open_Button.Text = "Open";
            this.Open_Button.UseVisualStyleBackColor = true;
            this.Open_Button.Click += new System.EventHandler(this.Open_Button_Click);
            // 
            // ChooseFolder_Button
            // 
            this.ChooseFolder_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChooseFolder_Button.Location = new System.Drawing.Point(640, 16);
            this.ChooseFolder_Button.Name = "ChooseFolder_Button";
            this.ChooseFolder_Button.Size = new System.Drawing.Size(24, 20);
            this.ChooseFolder_Button.TabIndex = 2;
            this.ChooseFolder_Button.Text = "...";
            this.tooltip.SetToolTip(this.ChooseFolder_Button, "Browse for an PriraTor Archive directory");
            this.ChooseFolder_Button.UseVisualStyleBackColor = true;
            this.ChooseFolder_Button.Click += new System.EventHandler(this.ChooseFolder_Button_Click);
            // 
            // ArchivePath_Box
            // 
            this.ArchivePath_Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ArchivePath_Box.Location = new System.Drawing.Point(153, 16);
            this.ArchivePath_Box.Name = "ArchivePath_Box";
            this.ArchivePath_Box.Size = new System.Drawing.Size(487, 20);
            this.ArchivePath_Box.TabIndex = 1;
            this.ArchivePath_Box.TextChanged += new System.EventHandler(this.ArchivePath_Box_TextChanged);
            // 
            // ChooseFolder_Label
            // 
            this.ChooseFolder_Label.AutoSize = true;
            this.ChooseFolder_Label.Location = new System.Drawing.Point(8, 19);
            this.ChooseFolder_Label.Name = "ChooseFolder_Label";
            this.ChooseFolder_Label.Size = new System.Drawing.Size(139, 13);
            this.ChooseFolder_Label.TabIndex = 0;
            this.ChooseFolder_Label.Text = "Choose an archive directory";
            // 
            // SaveClose_Button
            // 
            this.SaveClose_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveClose_Button.Location = new System.Drawing.Point(119, 3);
            this.SaveClose_Button.Name = "SaveClose_Button";
            this.SaveClose_Button.Size = new System.Drawing.Size(113, 23);
            this.SaveClose_Button.TabIndex = 1;
            this.SaveClose_Button.Text = "Save and Close";
            this.tooltip.SetToolTip(this.SaveClose_Button, "Save all changes and close the application");
            this.SaveClose_Button.UseVisualStyleBackColor = true;
            this.SaveClose_Button.Click += new System.EventHandler(this.SaveClose_Button_Click);
            // 
            // Revert_Button
            // 
            this.Revert_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Revert_Button.Location = new System.Drawing.Point(3, 3);
            this.Revert_Button.Name = "Revert_Button";
            this.Revert_Button.Size = new System.Drawing.Size(110, 23);
            this.Revert_Button.TabIndex = 2;
            this.Revert_Button.Text = "Revert and Close";
            this.tooltip.SetToolTip(this.Revert_Button, "Revert all changes and close the application");
            this.Revert_Button.UseVisualStyleBackColor = true;
            this.Revert_Button.Click += new System.EventHandler(this.Revert_Button_Click);
            // 
            // ClearFilter_Button
            // 
            this.ClearFilter_Button.Location = new System.Drawing.Point(456, 34);
            this.ClearFilter_Button.Name = "ClearFilter_Button";
            this.ClearFilter_Button.Size = new System.Drawing.Size(151, 23);
            this.ClearFilter_Button.TabIndex = 5;
            this.ClearFilter_Button.Text = "Clear Filter";
            this.tooltip.SetToolTip(this.ClearFilter_Button, "Clear all search criteria");
            this.ClearFilter_Button.UseVisualStyleBackColor = true;
            this.ClearFilter_Button.Click += new System.EventHandler(this.ClearFilter_Button_Click);
            // 
            // Delete_Button
            // 
            this.Delete_Button.Location = new System.Drawing.Point(456, 101);
            this.Delete_Button.Name = "Delete_Button";
            this.Delete_Button.Size = new System.Drawing.Size(151, 23);
            this.Delete_Button.TabIndex = 4;
            this.Delete_Button.Text = "Delete Selected Records";
            this.tooltip.SetToolTip(this.Delete_Button, "PERMANENTLY delete the selected records from the archive");
            this.Delete_Button.UseVisualStyleBackColor = true;
            this.Delete_Button.Click += new System.EventHandler(this.Delete_Button_Click);
            // 
            // Search_Button
            // 
            this.Search_Button.Location = new System.Drawing.Point(456, 6);
            this.Search_Button.Name = "Search_Button";
            this.Search_Button.Size = new System.Drawing.Size(151, 23);
            this.Search_Button.TabIndex = 1;
            this.Search_Button.Text = "Filter Records";
            this.tooltip.SetToolTip(this.Search_Button, "Filter the records by your search criteria");
            this.Search_Button.UseVisualStyleBackColor = true;
            this.Search_Button.Click += new System.EventHandler(this.Search_Button_Click);
            // 
            // Export_Button
            // 
            this.Export_Button.Location = new System.Drawing.Point(456, 72);
            this.Export_Button.Name = "Export_Button";
            this.Export_Button.Size = new System.Drawing.Size(151, 23);
            this.Export_Button.TabIndex = 6;
            this.Export_Button.Text = "Export Displayed Records";
            this.tooltip.SetToolTip(this.Export_Button, "Export all displayed records to a new archive");
            this.Export_Button.UseVisualStyleBackColor = true;
            this.Export_Button.Click += new System.EventHandler(this.Export_Button_Click);
            // 
            // DateField_Combo
            // 
            this.DateField_Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateField_Combo.FormattingEnabled = true;
            this.DateField_Combo.Location = new System.Drawing.Point(60, 2);
            this.DateField_Combo.Margin = new System.Windows.Forms.Padding(2);
            this.DateField_Combo.Name = "DateField_Combo";
            this.DateField_Combo.Size = new System.Drawing.Size(92, 21);
            this.DateField_Combo.TabIndex = 3;
            this.tooltip.SetToolTip(this.DateField_Combo, "Choose a field that contains date information to filter records by date");
            this.DateField_Combo.SelectedIndexChanged += new System.EventHandler(this.DateField_Combo_SelectedIndexChanged);
            // 
            // DateFrom_Picker
            // 
            this.DateFrom_Picker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateFrom_Picker.Location = new System.Drawing.Point(60, 27);
            this.DateFrom_Picker.Margin = new System.Windows.Forms.Padding(2);
            this.DateFrom_Picker.Name = "DateFrom_Picker";
            this.DateFrom_Picker.Size = new System.Drawing.Size(93, 20);
            this.DateFrom_Picker.TabIndex = 4;
            this.tooltip.SetToolTip(this.DateFrom_Picker, "Choose the start date for your results");
            // 
            // DateUntil_Picker
            // 
            this.DateUntil_Picker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateUntil_Picker.Location = new System.Drawing.Point(60, 51);
            this.DateUntil_Picker.Margin = new System.Windows.Forms.Padding(2);
            this.DateUntil_Picker.Name = "DateUntil_Picker";
            this.DateUntil_Picker.Size = new System.Drawing.Size(93, 20);
            this.DateUntil_Picker.TabIndex = 5;
            this.tooltip.SetToolTip(this.DateUntil_Picker, "Choose the end date for your results");
            // 
            // TabContainer
            // 
            this.TabContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabContainer.Controls.Add(this.Search_Tab);
            this.TabContainer.Controls.Add(this.Log_Tab);
            this.TabContainer.Location = new System.Drawing.Point(13, 87);
            this.TabContainer.Name = "TabContainer";
            this.TabContainer.SelectedIndex = 0;
            this.TabContainer.Size = new System.Drawing.Size(759, 433);
            this.TabContainer.TabIndex = 3;
            this.TabContainer.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabContainer_Selected);
            // 
            // Search_Tab
            // 
            this.Search_Tab.Controls.Add(this.DateFilter_Table);
            this.Search_Tab.Controls.Add(this.Export_Button);
            this.Search_Tab.Controls.Add(this.ClearFilter_Button);
            this.Search_Tab.Controls.Add(this.Delete_Button);
            this.Search_Tab.Controls.Add(this.ResultCount_Box);
            this.Search_Tab.Controls.Add(this.Results_Grid);
            this.Search_Tab.Controls.Add(this.Search_Button);
            this.Search_Tab.Controls.Add(this.Search_Grid);
            this.Search_Tab.Location = new System.Drawing.Point(4, 22);
            this.Search_Tab.Name = "Search_Tab";
            this.Search_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Search_Tab.Size = new System.Drawing.Size(751, 407);
            this.Search_Tab.TabIndex = 1;
            this.Search_Tab.Text = "Search / Modify Records";
            this.Search_Tab.UseVisualStyleBackColor = true;
            // 
            // DateFilter_Table
            // 
            this.DateFilter_Table.ColumnCount = 2;
            this.DateFilter_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.DateFilter_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DateFilter_Table.Controls.Add(this.DateField_Label, 0, 0);
            this.DateFilter_Table.Controls.Add(this.DateFrom_Label, 0, 1);
            this.DateFilter_Table.Controls.Add(this.DateUntil_Label, 0, 2);
            this.DateFilter_Table.Controls.Add(this.DateField_Combo, 1, 0);
            this.DateFilter_Table.Controls.Add(this.DateFrom_Picker, 1, 1);
            this.DateFilter_Table.Controls.Add(this.DateUntil_Picker, 1, 2);
            this.DateFilter_Table.Location = new System.Drawing.Point(284, 6);
            this.DateFilter_Table.Margin = new System.Windows.Forms.Padding(2);
            this.DateFilter_Table.Name = "DateFilter_Table";
            this.DateFilter_Table.RowCount = 4;
            this.DateFilter_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DateFilter_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DateFilter_Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.DateFilter_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.DateFilter_Table.Size = new System.Drawing.Size(155, 119);
            this.DateFilter_Table.TabIndex = 7;
            // 
            // DateField_Label
            // 
            this.DateField_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateField_Label.AutoSize = true;
            this.DateField_Label.Location = new System.Drawing.Point(2, 6);
            this.DateField_Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DateField_Label.Name = "DateField_Label";
            this.DateField_Label.Size = new System.Drawing.Size(52, 13);
            this.DateField_Label.TabIndex = 0;
            this.DateField_Label.Text = "Date field";
            // 
            // DateFrom_Label
            // 
            this.DateFrom_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateFrom_Label.AutoSize = true;
            this.DateFrom_Label.Location = new System.Drawing.Point(2, 30);
            this.DateFrom_Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DateFrom_Label.Name = "DateFrom_Label";
            this.DateFrom_Label.Size = new System.Drawing.Size(54, 13);
            this.DateFrom_Label.TabIndex = 1;
            this.DateFrom_Label.Text = "From date";
            // 
            // DateUntil_Label
            // 
            this.DateUntil_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateUntil_Label.AutoSize = true;
            this.DateUntil_Label.Location = new System.Drawing.Point(2, 54);
            this.DateUntil_Label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DateUntil_Label.Name = "DateUntil_Label";
            this.DateUntil_Label.Size = new System.Drawing.Size(52, 13);
            this.DateUntil_Label.TabIndex = 2;
            this.DateUntil_Label.Text = "Until date";
            // 
            // ResultCount_Box
            // 
            this.ResultCount_Box.AutoSize = true;
            this.ResultCount_Box.Location = new System.Drawing.Point(623, 11);
            this.ResultCount_Box.Name = "ResultCount_Box";
            this.ResultCount_Box.Size = new System.Drawing.Size(89, 13);
            this.ResultCount_Box.TabIndex = 3;
            this.ResultCount_Box.Text = "ResultCount_Box";
            // 
            // Results_Grid
            // 
            this.Results_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Results_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Results_Grid.Location = new System.Drawing.Point(4, 131);
            this.Results_Grid.Name = "Results_Grid";
            this.Results_Grid.RowTemplate.Height = 24;
            this.Results_Grid.Size = new System.Drawing.Size(741, 270);
            this.Results_Grid.TabIndex = 2;
            this.Results_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Results_Grid_RowChanged);
            this.Results_Grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Results_Grid_RowChanged);
            this.Results_Grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Results_Grid_CellValueChanged);
            this.Results_Grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Results_Grid_RowChanged);
            this.Results_Grid.SelectionChanged += new System.EventHandler(this.Results_Grid_RowChanged);
            this.Results_Grid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.Results_Grid_UserDeletingRow);
            // 
            // Search_Grid
            // 
            this.Search_Grid.AllowUserToAddRows = false;
            this.Search_Grid.AllowUserToDeleteRows = false;
            this.Search_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Search_Grid.Location = new System.Drawing.Point(4, 6);
            this.Search_Grid.Name = "Search_Grid";
            this.Search_Grid.ReadOnly = true;
            this.Search_Grid.RowTemplate.Height = 24;
            this.Search_Grid.Size = new System.Drawing.Size(274, 119);
            this.Search_Grid.TabIndex = 0;
            // 
            // Log_Tab
            // 
            this.Log_Tab.Controls.Add(this.Log_Box);
            this.Log_Tab.Location = new System.Drawing.Point(4, 22);
            this.Log_Tab.Name = "Log_Tab";
            this.Log_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Log_Tab.Size = new System.Drawing.Size(751, 407);
            this.Log_Tab.TabIndex = 2;
            this.Log_Tab.Text = "Log";
            this.Log_Tab.UseVisualStyleBackColor = true;
            // 
            // Log_Box
            // 
            this.Log_Box.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Log_Box.Location = new System.Drawing.Point(7, 7);
            this.Log_Box.Multiline = true;
            this.Log_Box.Name = "Log_Box";
            this.Log_Box.ReadOnly = true;
            this.Log_Box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Log_Box.Size = new System.Drawing.Size(738, 394);
            this.Log_Box.TabIndex = 0;
            // 
            // Bottom_Table
            // 
            this.Bottom_Table.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bottom_Table.ColumnCount = 2;
            this.Bottom_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Bottom_Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Bottom_Table.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.Bottom_Table.Controls.Add(this.Status_Label, 0, 0);
            this.Bottom_Table.Location = new System.Drawing.Point(12, 525);
            this.Bottom_Table.Name = "Bottom_Table";
            this.Bottom_Table.RowCount = 1;
            this.Bottom_Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Bottom_Table.Size = new System.Drawing.Size(760, 30);
            this.Bottom_Table.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.Revert_Button);
            this.flowLayoutPanel1.Controls.Add(this.SaveClose_Button);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(525, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(235, 30);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // Status_Label
            // 
            this.Status_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Status_Label.AutoSize = true;
            this.Status_Label.Location = new System.Drawing.Point(3, 8);
            this.Status_Label.Name = "Status_Label";
            this.Status_Label.Size = new System.Drawing.Size(69, 13);
            this.Status_Label.TabIndex = 1;
            this.Status_Label.Text = "Status_Label";
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.Bottom_Table);
            this.Controls.Add(this.TabContainer);
            this.Controls.Add(this.File_GroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 599);
            this.Name = "Main_Form";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "PriraTor Archive Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_Form_FormClosing);
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.File_GroupBox.ResumeLayout(false);
            this.File_GroupBox.PerformLayout();
            this.CheckBoxes_FlowLayout.ResumeLayout(false);
            this.CheckBoxes_FlowLayout.PerformLayout();
            this.TabContainer.ResumeLayout(false);
            this.Search_Tab.ResumeLayout(false);
            this.Search_Tab.PerformLayout();
            this.DateFilter_Table.ResumeLayout(false);
            this.DateFilter_Table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Results_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Search_Grid)).EndInit();
            this.Log_Tab.ResumeLayout(false);
            this.Log_Tab.PerformLayout();
            this.Bottom_Table.ResumeLayout(false);
            this.Bottom_Table.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Set from the command line. When false, OpenArchive skips the offline archive
        /// confirmation.
        /// </summary>
        private bool _show_warning_on_open = true;
        private List<string> _cmdline_messages = new List<string>();  // these go into the log when it is rehooked up

        /// <summary>
        /// Only copies command-line settings into the controls. Nothing is opened here; the logger
        /// is created and the archive opened in Main_Form_Load, once the form exists.
        /// </summary>
        public Main_Form(string archive_path, bool open_archive_read_only, bool no_warning, bool no_structure_check, bool log_to_file, List<string> cmdline_messages)
        {
            this.InitializeComponent();
            this.ArchivePath_Box.Text = archive_path;
            this.ReadOnly_CheckBox.Checked = open_archive_read_only;
            this.LogToFile_CheckBox.Checked = log_to_file;
            // The check box shows the positive sense, so the no_structure_check flag is inverted.
            // no_warning is inverted the same way on the next line.
            this.StructureCheck_CheckBox.Checked = !no_structure_check;
            this._show_warning_on_open = !no_warning;
            // Some things are fixed unless overridden by the commandline
            if (open_archive_read_only)
                this.ReadOnly_CheckBox.Enabled = false;
            this._cmdline_messages = cmdline_messages;
        }

        /// <summary>
        /// Creates the logger before anything can log and replays the command-line messages into
        /// it. It then sets the starting enabled state of every search control, and opens the
        /// archive at once if a path was supplied.
        /// </summary>
        private void Main_Form_Load(object sender, EventArgs e)
        {
            this._real_log = new MemoryLogger();
            this._log = this._real_log;
            // Routes log messages to the in-memory logger, so they can be shown in the log tab and
            // written to file.
            MireTo.Instance.Log = this._log;

            // Command-line messages are logged as normal warnings, so they show up the first time
            // the log tab is opened.
            if (this._cmdline_messages.Count > 0)
            {
                foreach (string msg in this._cmdline_messages)
                {
                    CommonFunctions.DebugMessage(this._log, msg, CydaRix.MessageSeverity.WarnNormal);
                }
            }

            // Both labels start with designer placeholder text. They are blanked until there is a
            // count or a status to show.
            this.ResultCount_Box.Text = "";
            this.Status_Label.Text = "";

            // A path given on the command line opens immediately, with the command-line options.
            this.Open_Button.Enabled = this.ArchivePath_Box.Text != "";

            // Date, search, filter, export and delete controls stay disabled until OpenArchive
            // succeeds with a good structure.
            this.DateField_Combo.Enabled = false;
            this.DateFrom_Picker.Enabled = false;
            this.DateUntil_Picker.Enabled = false;
            this.Search_Button.Enabled = false;
            this.ClearFilter_Button.Enabled = false;
            this.Export_Button.Enabled = false;
            this.Delete_Button.Enabled = false;

            // If the path is invalid, the warning is cancelled or the open fails, the form stays
            // up with the search controls in this disabled state.
            if (this.ArchivePath_Box.Text != "")
                this.OpenArchive(this.ArchivePath_Box.Text, this.ReadOnly_CheckBox.Checked, this.StructureCheck_CheckBox.Checked, this._show_warning_on_open, this.LogToFile_CheckBox.Checked);
        }

        #region Exit Code
        private void Main_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // _ok_to_close is set by SaveAndClose and RevertAndClose before they call Close. That
            // Close re-enters this handler, which then lets it through without asking again.
            // Without an open archive the form closes without a prompt. Answering No cancels the
            // close.
            if (!this._ok_to_close && this._archive != null && !this.RevertAndClose())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Asks first. On Yes it discards the archive's pending changes, closes the form and
        /// returns true. On No it returns false, so FormClosing can cancel the close. With no
        /// archive open, a Yes simply closes the form.
        /// </summary>
        private bool RevertAndClose()
        {
            if (MessageBox.Show("Do you want to revert all changes and exit?", "Revert and Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (this._archive != null)
                {
                    // Revert comes before CleanUp. SaveAndClose keeps the same order with Save.
                    this._archive.Revert();
                    this._archive.CleanUp();
                    CommonFunctions.DebugMessage(this._log, "Reverted all changes, closing...", CydaRix.MessageSeverity.InfoNormal);
                    // The log is written after the closing message is logged, so that message is
                    // in the file.
                    if (this.LogToFile_CheckBox.Checked)
                        this.DumpLogToFile();
                }
                this._ok_to_close = true;
                this.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counterpart of RevertAndClose that keeps the changes: Save, CleanUp, a closing log
        /// entry, the optional log dump, then Close. Only the Save button reaches it; closing the
        /// window itself goes through RevertAndClose.
        /// </summary>
        private bool SaveAndClose()
        {
            if (MessageBox.Show("Do you want to save all changes and exit?", "Save and Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (this._archive != null)
                {
                    this._archive.Save();
                    this._archive.CleanUp();
                    CommonFunctions.DebugMessage(this._log, "Saved all changes, closing...", CydaRix.MessageSeverity.InfoNormal);
                    // As in RevertAndClose, the closing message is logged before the log is
                    // written, so the file includes it.
                    if (this.LogToFile_CheckBox.Checked)
                        this.DumpLogToFile();
                }
                this._ok_to_close = true;
                this.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delete is offered only for a writable archive with at least one fully selected row. This
        /// runs after every grid selection or row change and once after OpenArchive binds the grid.
        /// </summary>
        private void EnableDeleteButton()
        {
            // Needs _archive to be set. Grid row events only occur after an archive has filled the
            // grid.
            this.Delete_Button.Enabled = !this._archive.ReadOnly && this.Results_Grid.SelectedRows.Count > 0;
        }
        #endregion

        #region Open and Structure Check
        /// <summary>
        /// Starts the browser at the current path text. The box changes only if a folder was
        /// picked, which fires TextChanged and updates the Open button.
        /// </summary>
        private void ChooseFolder_Button_Click(object sender, EventArgs e)
        {
            string root_path = this.ArchivePath_Box.Text;

            if (this.ChooseFolder_Wrapper(ref root_path, "Choose an PriraTor Archive directory"))
            {
                this.ArchivePath_Box.Text = root_path;
            }
        }

        /// <summary>
        /// Returns true, and updates folder_path, only when a folder was picked. It tries the
        /// Windows API Code Pack folder picker first. If the platform does not support it, or its
        /// assembly cannot be loaded, it falls back to FolderBrowserDialog. On cancel, folder_path
        /// is left as it was passed in.
        /// </summary>
        private bool ChooseFolder_Wrapper(ref string folder_path, string prompt)
        {
            bool ret = false;

            bool try_fallback = false;

            FileInfo running_exe = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
            // The resolver probes two directory levels above the executable's folder for
            // assemblies that fail to load.
            DirectoryInfo path_to_assembly = running_exe.Directory.Parent.Parent;

            AssemblyResolver resolver = new AssemblyResolver(path_to_assembly.FullName);
            System.AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(resolver.Resolve);

            try
            {
                // Where the common dialog is not supported, the folder browser below is used.
                if (this.CommonDialogSupported())
                    ret = this.ChooseFolder(ref folder_path, prompt);
                else
                    try_fallback = true;
            }
            catch (FileNotFoundException fnfe)
            {
                // Only a missing file triggers the fallback. Any other exception from the picker
                // propagates after the finally block has removed the resolve hook.
                MireTo.DebugError(fnfe);
                try_fallback = true;
            }
            finally
            {
                // The resolve hook is removed even when the dialog throws, so it only affects this
                // one call.
                System.AppDomain.CurrentDomain.AssemblyResolve -= resolver.Resolve;
            }

            // Reached when the common dialog is unsupported or its assembly was missing. If the
            // user cancels the common dialog, try_fallback stays false, so no second dialog
            // appears.
            if (try_fallback)
            {
                using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                {
                    dlg.Description = prompt;
                    dlg.ShowNewFolderButton = false;
                    dlg.SelectedPath = folder_path;

                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        folder_path = dlg.SelectedPath;
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Like ChooseFolder, kept separate so the Code Pack types are loaded only inside the
        /// wrapper's try.
        /// </summary>
        private bool CommonDialogSupported()
        {
            return CommonOpenFileDialog.IsPlatformSupported;
        }

        /// <summary>
        /// Kept as a separate method so the Code Pack types are loaded only when it is called. If
        /// that assembly cannot be found, FileNotFoundException surfaces at this call inside the
        /// wrapper's try, not in the caller.
        /// </summary>
        private bool ChooseFolder(ref string folder_path, string prompt)
        {
            bool ret = false;
            

            // If the common dialog is not supported, no dialog is shown and false is returned; the
            // wrapper checks support first and then uses the FolderBrowserDialog fallback.
            if (CommonOpenFileDialog.IsPlatformSupported)
            {
                // The using block disposes the dialog even when converting the selection throws.
                using (CommonOpenFileDialog dlg = new CommonOpenFileDialog())
                {
                    dlg.IsFolderPicker = true;
                    dlg.AllowNonFileSystemItems = false;
                    dlg.EnsurePathExists = true;
                    dlg.Title = prompt;
                    // The initial directory is whatever the path box held, possibly an empty
                    // string.
                    dlg.InitialDirectory = folder_path;

                    // Passing the form's handle makes the picker modal to this window.
                    if (dlg.ShowDialog(this.Handle) == CommonFileDialogResult.Ok)
                    {
                        ShellContainer selection = null;
                        try
                        {
                            // "as" yields null for a selection that is not a container, so
                            // ParsingName throws and the catch reports it instead of returning a
                            // bad path.
                            selection = dlg.FileAsShellObject as ShellContainer;
                            folder_path = selection.ParsingName;                            
                            ret = true;
                        }
                        catch (Exception e)
                        {
                            // The error is logged as severe and shown to the user. ret stays false
                            // and folder_path is unchanged, so the caller keeps the old path.
                            CommonFunctions.DebugMessage(this._log, "Cannot convert selection to a folder: " + e.Message, CydaRix.MessageSeverity.ErrorSevere);
                            MessageBox.Show("Error: could not get the name of that selection", "Error selecting folder", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }

            return ret;
        }
        
        /// <summary>
        /// Any count other than 1 is plural. For example, 0 gives "rows" and 1 gives "row".
        /// </summary>
        private string Pluralize(string word, int count)
        {
            if (count != 1)
                return word + "s";

            return word;
        }

        /// <summary>
        /// Creates a fresh dataset with an empty Records table. LoadArchiveIntoRecordsTable adds
        /// its columns later. Always returns true.
        /// </summary>
        private bool InitializeArchiveDataSet()
        {
            this._archive_dataset = new System.Data.DataSet();
            this._archive_dataset.Tables.Add(RECORDS_TABLE);
            return true;
        }

        /// <summary>
        /// Needs _archive to be open, because the field name table is filled from it. The Search
        /// table starts with two string columns and no rows; Initialize_Search_Grid adds the first
        /// blank row. Always returns true.
        /// </summary>
        private bool InitializeSearchDataSet()
        {
            this._search_dataset = new System.Data.DataSet();

            System.Data.DataTable search_table = this._search_dataset.Tables.Add(SEARCH_TABLE);
            search_table.Columns.Add("Field", typeof(System.String));
            search_table.Columns.Add("Value", typeof(System.String));
                        
            System.Data.DataTable column_names = this._search_dataset.Tables.Add(FIELDNAMES_TABLE);
            column_names.Columns.Add("Fieldname", typeof(System.String));
            column_names.Columns.Add("XMLFieldname", typeof(System.String));
            // FieldNames(false) and FieldNames(true) are assumed to be parallel lists: display
            // name i pairs with XML name i.
            for (int i = 0; i < this._archive.FieldNames(false).Count; i++)
            {
                column_names.Rows.Add( new string[]{ this._archive.FieldNames(false)[i], this._archive.FieldNames(true)[i] } );
            }
            return true;
        }

        /// <summary>
        /// Binds the criteria table to Search_Grid and replaces the generated Field text column
        /// with a drop-down of display names. It also refills DateField_Combo with the same names.
        /// Must run after InitializeSearchDataSet.
        /// </summary>
        private bool Initialize_Search_Grid()
        {
            this.Search_Grid.Columns.Clear();
            this.Search_Grid.Rows.Clear();
            // The designer made this grid read-only with no new-row line. Once an archive is
            // loaded, the user can edit criteria and add more rows.
            this.Search_Grid.ReadOnly = false;
            this.Search_Grid.AllowUserToAddRows = true;

            System.Data.DataTable tbl = this._search_dataset.Tables[SEARCH_TABLE];
            this.Search_Grid.DataSource = tbl;
            // Binding generates one text column per table column. The Field column is removed so
            // that the combo column below can take its place, bound to the same Field property.
            this.Search_Grid.Columns.Remove("Field");
            DataGridViewComboBoxColumn col_combo = new DataGridViewComboBoxColumn();

            col_combo.HeaderText = "Field";
            col_combo.DataPropertyName = "Field";
            col_combo.DataSource = this._search_dataset.Tables[FIELDNAMES_TABLE];
            col_combo.DisplayMember = "Fieldname";
            col_combo.ValueMember = "Fieldname";
            col_combo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Inserted at position 0, so Field stays to the left of Value.
            this.Search_Grid.Columns.Insert(0, col_combo);
            // Starts the search grid with one blank criteria row.
            tbl.Rows.Add();

            // Every field is offered as a possible date field. Column 0 of each row is the display
            // name. DateField_Combo_SelectedIndexChanged later decides whether the chosen field
            // actually holds dates.
            List<string> date_field_names = new List<string>(this._search_dataset.Tables[FIELDNAMES_TABLE].Rows.Count);
            foreach (System.Data.DataRow row in this._search_dataset.Tables[FIELDNAMES_TABLE].Rows)
            {
                date_field_names.Add((System.String)row[0]);
            }
            this.DateField_Combo.Items.Clear();
            // NONE_ITEM sits at index 0, so SelectedIndex > 0 always means a real field. Setting
            // index 0 fires SelectedIndexChanged, which disables the date pickers.
            this.DateField_Combo.Items.Add(NONE_ITEM);
            this.DateField_Combo.Items.AddRange(date_field_names.ToArray());
            this.DateField_Combo.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// Maps a display name chosen in DateField_Combo to its XML field name through the
        /// Fieldnames table. Quotes are doubled so the Select expression stays valid, and null
        /// counts as empty. For example, a display name O'Day gives Fieldname = 'O''Day'. If
        /// several rows share one display name, the first match is used.
        /// </summary>
        private string GetXMLFieldName(string escaped_name)
        {
            try
            {
                System.Data.DataTable field_names_table = this._search_dataset.Tables[FIELDNAMES_TABLE];
                System.Data.DataRow[] selection = field_names_table.Select(string.Format("Fieldname = '{0}'", (escaped_name ?? "").Replace("'", "''")));
                
                // No match throws IndexOutOfRangeException, which is caught and turned into "".
                // Callers treat "" as "no date field".
                return (System.String)selection[0]["XMLFieldname"];
            }
            catch (Exception e)
            {
                // Logged as a severe warning. Returning "" makes
                // DateField_Combo_SelectedIndexChanged skip the date scan and leave the date flag
                // false.
                CommonFunctions.DebugMessage(this._log, "ERROR: GetXMLFieldName: " + e.Message, CydaRix.MessageSeverity.WarnSevere);
                return "";
            }
            
        }

        /// <summary>
        /// Binds the grid to a DataView over the Records table, so later filters only set RowFilter
        /// on this view. Must run after LoadArchiveIntoRecordsTable, because it addresses
        /// Columns[0] and the special column names those columns define.
        /// </summary>
        private bool Initialize_Results_Grid()
        {
            this.Results_Grid.Columns.Clear();
            this.Results_Grid.Rows.Clear();
            // In a read-only archive the grid is read-only too, so CellValueChanged never reaches
            // UpdateRecord from user edits.
            this.Results_Grid.ReadOnly = this._archive.ReadOnly;
            // Records are added only through the archive, so the grid has no new-row line. This
            // also keeps every grid row bound to a record row.
            this.Results_Grid.AllowUserToAddRows = false;

            System.Data.DataView tbl = new DataView(this._archive_dataset.Tables[RECORDS_TABLE]);
            // Sorting by ID keeps display order stable regardless of filter.
            tbl.Sort = "prirator_archiver_index";

            this.Results_Grid.DataSource = tbl;            
            
            // Column 0 is the index column. It is made read-only so that the ID used by
            // UpdateRecord and by deletion cannot be edited.
            this.Results_Grid.Columns[0].HeaderText = "ID";
            this.Results_Grid.Columns[0].Width = 40;
            this.Results_Grid.Columns[0].ReadOnly = true;

            // Starts at 1, because column 0 has already been labelled ID.
            for( int i = 1; i < Results_Grid.Columns.Count; i++ )
            {
                if( Results_Grid.Columns[i].HeaderText == "prirator_archiver_date_search_column" )
                {
                    // Hidden because it only holds the parsed dates used by the date filter.
                    Results_Grid.Columns[i].Visible = false;
                }
                // The path column is renamed before the underscore replacement, so its header ends
                // up as "Document Path".
                if( Results_Grid.Columns[i].HeaderText == "prirator_archiver_path" )
                {
                    Results_Grid.Columns[i].HeaderText = "Document Path";
                }
                // Only HeaderText changes here. Column names stay the same, so filters and
                // UpdateRecord still use the underscore names.
                Results_Grid.Columns[i].HeaderText = Results_Grid.Columns[i].HeaderText.Replace('_', ' ');
            }

            // Shows the unfiltered record count right after binding.
            this.UpdateResultCount();

            return true;
        }

        /// <summary>
        /// Applied to each search value in Filter_Results_Grid. The result sits between %...%
        /// wildcards, so a literal match anywhere in the field is still found.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // The capacity is only a starting size. Escaping can make the result longer than the
            // input.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Turns free text into a literal LIKE operand. For example, "50%" becomes "50[%]"
                // and "O'Brien" becomes "O''Brien". Without this, % and * would act as wildcards
                // and a lone quote would break the filter expression.
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one DataView RowFilter from all criteria rows plus the optional date range,
        /// joined with AND, so a record must match every filled-in row. Rows with an empty field or
        /// value are skipped. For example, Field "Client Name" with Value "Smith" gives Client_Name
        /// LIKE '%Smith%'. Returns true when the filter was applied.
        /// </summary>
        private bool Filter_Results_Grid()
        {
            System.Data.DataTable search_tbl = this._search_dataset.Tables[SEARCH_TABLE];
            List<string> filters = new List<string>(search_tbl.Rows.Count);
            foreach (System.Data.DataRow row in search_tbl.Rows)
            {
                string search_field_name = row["Field"].ToString();
                string search_value = row["Value"].ToString();
                if (search_field_name != "" && search_value != "")
                {
                    // The search table holds display names (ValueMember is Fieldname). The records
                    // columns use XML names, so this relies on the XML name being the display name
                    // with spaces turned into underscores.
                    filters.Add(string.Format("{0} LIKE '%{1}%'", search_field_name.Replace(' ', '_'), EscapeLikeValue(search_value)));
                }
            }

            // The flag is set only after DateField_Combo_SelectedIndexChanged found enough dates.
            // The upper bound is the day after the Until date, compared with a strict less-than,
            // so records anywhere on the Until day are included. For example, Until 5 March gives
            // < 6 March.
            if (this._date_search_field_is_valid)
            {
                // Only the date part of each picker is used, written as a short date string. Rows
                // whose date column is DBNull never satisfy the range.
                filters.Add(string.Format("( {0} >= '{1}' AND {0} < '{2}' )", "prirator_archiver_date_search_column",
                    this.DateFrom_Picker.Value.ToShortDateString(), this.DateUntil_Picker.Value.Date.AddDays(1).ToShortDateString()));
            }

            // When a date field is chosen but no filter was built, the empty expression clears the
            // row filter. When there are no criteria at all, the current filter is left unchanged
            // and false is returned.
            if (filters.Count > 0 || DateField_Combo.SelectedIndex > 0)
            {
                // With one criterion there is no AND, and with none the expression is empty.
                string filter_expression = string.Join(" AND ", filters.ToArray());

                DataView return_tbl = this.Results_Grid.DataSource as DataView;
                // Results_Grid.DataSource is always the DataView built in Initialize_Results_Grid,
                // so this cast relies on the grid having been initialised by an open archive.
                return_tbl.RowFilter = filter_expression;
                this.UpdateResultCount();
                return true;
            }

            else return false;
        }

        /// <summary>
        /// Counts the DataView, so the number reflects the current row filter.
        /// </summary>
        private int UpdateResultCount()
        {
            DataView view = this.Results_Grid.DataSource as DataView;
            int rows_count = view.Count;
            // For example, a filter matching 3 of 200 records shows "3 records displayed.".
            ResultCount_Box.Text = string.Format("{0} records displayed.", rows_count);
            return rows_count;
        }
        #endregion
        
        #region Open / structure check / closing
        /// <summary>
        /// Returns true only when the user presses OK. Cancel, or closing the box, returns false,
        /// and OpenArchive then stops before touching any archive already open.
        /// </summary>
        private bool ShowOfflineArchiveWarning(string archive_path)
        {
            return MessageBox.Show(
                string.Format("Opening archive {0}.\r\n" +
                              "Please confirm that the archive is offline.\r\n" +
                              "Documents must not be added while it is open in Archive Manager.", archive_path), 
                string.Format("Opening {0}", archive_path), 
                    MessageBoxButtons.OKCancel, 
                    MessageBoxIcon.Warning, 
                    MessageBoxDefaultButton.Button1) == DialogResult.OK;
        }
                
        /// <summary>
        /// Validates the path, optionally asks for the offline confirmation, reverts and releases
        /// any archive already open, then opens the new one. If the structure passes, it rebuilds
        /// all tables and grids and locks the open controls. Returns true whenever
        /// ArchiveStore.Open succeeded, even if the structure check then failed. Returns false for
        /// an invalid path, a cancelled warning or a failed open.
        /// </summary>
        private bool OpenArchive(string archive_path, bool read_only, bool check_structure, bool show_warning_on_open, bool log_to_file)
        {
            bool ret = false;
            // An invalid path only shows an error, leaving any archive already open untouched.
            if (ArchiveStore.IsValidArchivePath(archive_path, false))
            {
                if (show_warning_on_open && !this.ShowOfflineArchiveWarning(archive_path))
                    return false;

                Cursor prev_cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                // An archive that is already open is reverted, so its unsaved edits are discarded
                // without a prompt.
                if (this._archive != null)
                {
                    this._archive.Revert();
                    this._archive.CleanUp();
                }
                this._archive = new ArchiveStore(archive_path, false);
                // The archive shares the form's logger, so its messages reach the log tab and the
                // dumped log file.
                this._archive.Log = this._log;
                if (this._archive.Open(read_only))
                {
                    bool structure_ok = true;

                    if (check_structure)
                        structure_ok = this._archive.CheckStructure();
                    if (structure_ok)
                    {
                        this._alreadyHandlingEvent = true;

                        // The order matters. The search dataset reads field names from _archive,
                        // the search grid binds to that dataset, and the results grid needs the
                        // columns created by LoadArchiveIntoRecordsTable.
                        this.InitializeArchiveDataSet();
                        this.InitializeSearchDataSet();
                        this.Initialize_Search_Grid();
                        this.LoadArchiveIntoRecordsTable();
                        this.Initialize_Results_Grid();
                        this.TabContainer.SelectTab(SEARCH_TAB);
                        this.DateField_Combo.Enabled = true;
                        this.DateFrom_Picker.Enabled = true;
                        this.DateUntil_Picker.Enabled = true;
                        this.Search_Button.Enabled = true;
                        this.ClearFilter_Button.Enabled = true;
                        this.Export_Button.Enabled = true;
                        // Called after the results grid is bound, so it sees both the archive's
                        // read-only state and the current selection.
                        this.EnableDeleteButton();
                        // Once an archive is loaded, the browse button, the Open button and the
                        // open options stay locked for the rest of the session.
                        this.ChooseFolder_Button.Enabled = false;
                        this.Open_Button.Enabled = false;
                        this.StructureCheck_CheckBox.Enabled = false;
                        this.ReadOnly_CheckBox.Enabled = false;
                        this.LogToFile_CheckBox.Enabled = false;

                        this._alreadyHandlingEvent = false;
                    }

                    else
                    {
                        // If the structure check fails, the archive stays open and assigned, but
                        // the search controls stay disabled and the log is shown. Closing will
                        // then prompt to revert.
                        this.TabContainer.SelectTab(LOG_TAB);
                    }


                    ret = true;
                }
                else
                {
                    // Clearing the path box disables the Open button through TextChanged.
                    this._archive = null;
                    this.ArchivePath_Box.Text = "";
                }
                // The cursor is restored after both open outcomes. The early return for a
                // cancelled warning happens before the cursor is changed.
                Cursor.Current = prev_cursor;
            }
            else
            {
                MessageBox.Show(string.Format("'{0}' does not appear to be a valid PriraTor archive.", archive_path), "Error: Cannot open archive", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ret;
        }

        /// <summary>
        /// Defines the Records columns: the index, one string column per XML field name, the path
        /// and the hidden date column. It then adds a row for each valid record. Must run on a
        /// fresh Records table, because adding a column name that already exists throws.
        /// </summary>
        private bool LoadArchiveIntoRecordsTable()
        {
            List<string> field_names = this._archive.FieldNames(true);

            System.Data.DataTable return_data = this._archive_dataset.Tables[RECORDS_TABLE];
            
            // The index column is added first so it becomes grid column 0, which CellValueChanged
            // and Initialize_Results_Grid rely on.
            return_data.Columns.Add("prirator_archiver_index", typeof(int));
            foreach (string name in field_names)
            {
                // All field values are stored as strings. Dates are parsed later, and only for the
                // field chosen as the date field.
                return_data.Columns.Add(name, typeof(System.String));
            }
            
            return_data.Columns.Add("prirator_archiver_path", typeof(System.String));
            // Filled only when a date field is chosen in DateField_Combo. It is hidden in the
            // grid.
            return_data.Columns.Add("prirator_archiver_date_search_column", typeof(System.DateTime));

            foreach (ArchiveRecord rec in this._archive.Records())
            {
                // Invalid records are logged and left out of the table, so they can be neither
                // shown, edited, exported nor deleted here.
                if (rec.IsValid)
                {
                    System.Data.DataRow row = return_data.Rows.Add();
                    // rec.Index is the ID later passed to UpdateRecord, DeleteRecord and
                    // CopyRecordsTo.
                    row["prirator_archiver_index"] = rec.Index;
                    row["prirator_archiver_path"] = rec.DocumentPath;
                    foreach (string name in field_names)
                    {
                        // Values are read by XML field name. The date search column stays DBNull
                        // until a date field is picked.
                        row[name] = rec[name];
                    }
                }
                else
                {
                    CommonFunctions.DebugMessage(this._log, "Invalid archive row", CydaRix.MessageSeverity.ErrorSevere);
                }
            }

            return true;
        }
        #endregion

        #region Export
        /// <summary>
        /// Asks for a target folder, creates an empty copy of this archive there with
        /// CreateEmptyCopyAt, then copies the given record IDs into it. Progress is reported
        /// through UpdateStatus, and the outcome is shown, logged and written to the status label.
        /// </summary>
        private void ExportRowsToNewArchive(IEnumerable<int> row_ids)
        {
            // The folder dialog starts in the directory that contains the open archive.
            string parent_archive_dir = Directory.GetParent(this._archive.ArchivePath).FullName;

            string export_to_path = "";

            // An empty selection returns before any dialog is shown or anything is logged.
            if (row_ids.Count() == 0)
                return;

            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = String.Format("Export {0} records to a new archive at the following location", row_ids.Count());
                fbd.SelectedPath = parent_archive_dir;
                // New folders are allowed, so the export can go into a freshly created directory.
                fbd.ShowNewFolderButton = true;

                bool success = false;
                // Any result other than Cancel starts the export.
                if (fbd.ShowDialog(this) != System.Windows.Forms.DialogResult.Cancel)
                {
                    Cursor prev = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    export_to_path = fbd.SelectedPath;
                    this.UpdateStatus("Exporting records... this could take a while");
                    CommonFunctions.DebugMessage(this._log, String.Format("Beginning export of {0} records to {1}", row_ids.Count(), export_to_path), CydaRix.MessageSeverity.InfoNormal);
                    ArchiveStore new_archive_store;
                    // Used only to report the duration. TimeSpan text such as 00:00:12.3456789
                    // appears in the status label.
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    // Records are copied only if the empty copy was created. Otherwise success
                    // stays false and the failure path runs.
                    if (this._archive.CreateEmptyCopyAt(export_to_path, out new_archive_store))
                    {
                        // UpdateStatus is passed as the progress callback, so the status label can
                        // change while records are copied.
                        success = this._archive.CopyRecordsTo(new_archive_store, row_ids, new StatusUpdateDelegate(this.UpdateStatus));
                    }
                    sw.Stop();

                    Cursor.Current = prev;

                    if (success)
                    {
                        this.UpdateStatus(string.Format("Export completed in {0}", sw.Elapsed.ToString()));
                        MessageBox.Show(String.Format("Successfully exported {0} records to {1}", row_ids.Count(), export_to_path), "Export completed");
                        CommonFunctions.DebugMessage(this._log, String.Format("Successfully exported {0} records to {1}", row_ids.Count(), export_to_path), CydaRix.MessageSeverity.InfoNormal);
                    }
                    else
                    {
                        this.UpdateStatus("Export failed");
                        MessageBox.Show("Exporting archive records was not successful. Please check the log tab for details.", "Export failed");
                        CommonFunctions.DebugMessage(this._log, "Exporting archive records was not successful. Please check the log tab for details.", CydaRix.MessageSeverity.WarnNormal);
                    }
                }
            }
        }

        /// <summary>
        /// Yields the ID of every row the filtered grid currently shows, in grid order.
        /// </summary>
        private IEnumerable<int> DisplayedResultIDs()
        {
            foreach (DataGridViewRow row in this.Results_Grid.Rows)
            {
                // The grid is bound to the filtered DataView and AllowUserToAddRows is false, so
                // every row is a displayed record with an int ID. This sequence is lazy: each
                // Count() in ExportRowsToNewArchive walks the grid again.
                yield return (int)row.Cells["prirator_archiver_index"].Value;
            }
        }

        /// <summary>
        /// Yields the IDs of the rows in SelectedRows, in that collection's order.
        /// </summary>
        private IEnumerable<int> SelectedResultIDs()
        {
            foreach (DataGridViewRow row in this.Results_Grid.SelectedRows)
            {
                yield return (int)row.Cells["prirator_archiver_index"].Value;
            }
        }
        #endregion

        #region Delete Code
        /// <summary>
        /// Asks once for all selected rows. For each row it then deletes the document and the
        /// record from the archive and removes the row from the Records table. Nothing happens when
        /// no rows are selected or the user answers No. For example, 3 selected rows give "Do you
        /// really want to delete 3 rows?".
        /// </summary>
        private void DeleteRows()
        {
            int num_rows = this.Results_Grid.SelectedRows.Count;

            if (num_rows > 0 && MessageBox.Show(String.Format("Do you really want to delete {0} {1}?", num_rows, this.Pluralize("row", num_rows)), "Really delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // SelectedRows is copied first because removing grid rows changes that collection
                // while it is being enumerated.
                List<DataGridViewRow> selection = new List<DataGridViewRow>();

                foreach (DataGridViewRow row in this.Results_Grid.SelectedRows)
                {
                    selection.Add(row);
                }
                // Reversing changes only the order in which rows are processed and logged.
                selection.Reverse();

                foreach (DataGridViewRow row in selection)
                {
                    // The path and ID are read before the row is removed, and the document and
                    // record are deleted from the archive before the bound record row goes (the
                    // grid follows its DataView).
                    string doc = row.Cells["prirator_archiver_path"].Value.ToString();
                    string id = row.Cells["prirator_archiver_index"].Value.ToString();
                    this._archive.DeleteDocument(doc);
                    this._archive.DeleteRecord(int.Parse(id));
                    ((DataRowView)row.DataBoundItem).Delete();
                    CommonFunctions.DebugMessage(this._log, String.Format("Deleted row with ID {0}, file '{1}'", id, doc), CydaRix.MessageSeverity.InfoNormal);
                }
                // The count label then reflects the removed rows.
                this.UpdateResultCount();
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Only the log tab needs work when selected. Messages are read in batches from the
        /// MemoryLogger, so reopening the tab costs time only for new entries.
        /// </summary>
        private void TabContainer_Selected(object sender, TabControlEventArgs e)
        {
            // Append any new messages
            if (this.TabContainer.SelectedTab == this.TabContainer.TabPages[LOG_TAB])
            {
                Cursor prev = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                if (this._real_log != null)
                {
                    string[] new_messages;
                    // Returns the index to resume from, so each visit to the tab appends only the
                    // messages logged since the last visit.
                    this._log_seen_index = this._real_log.DumpMessagesFrom(this._log_seen_index, out new_messages);
                    if (new_messages.Length > 0)
                    {
                        // The whole text is reassigned. The selection is then reset so the box
                        // does not scroll to the end.
                        this.Log_Box.Text += (this.Log_Box.Text.Length > 0 ? "\r\n" : "") + string.Join("\r\n", new_messages);
                        Log_Box.SelectionStart = 0;
                        Log_Box.SelectionLength = 0;
                    }
                }
                else
                {
                    this.Log_Box.Text = "Logging is disabled.";
                }

                Cursor.Current = prev;
            }
        }

        private void ArchivePath_Box_TextChanged(object sender, EventArgs e)
        {
            // Open is available only while no archive is open.
            this.Open_Button.Enabled = (this._archive == null && this.ArchivePath_Box.Text != "");
        }

        /// <summary>
        /// Reads the check boxes at click time, so the user can change the options before opening.
        /// </summary>
        private void Open_Button_Click(object sender, EventArgs e)
        {
            this.OpenArchive(this.ArchivePath_Box.Text, this.ReadOnly_CheckBox.Checked, this.StructureCheck_CheckBox.Checked, this._show_warning_on_open, this.LogToFile_CheckBox.Checked);
        }

        /// <summary>
        /// The return value is ignored. With no criteria the grid just keeps its current filter.
        /// </summary>
        private void Search_Button_Click(object sender, EventArgs e)
        {
            this.Filter_Results_Grid();
        }

        /// <summary>
        /// Removes the row filter and resets the date field to &lt;None&gt;. If that changes the
        /// selection, the combo handler disables the pickers and clears the date flag. The criteria
        /// rows in Search_Grid are kept.
        /// </summary>
        private void ClearFilter_Button_Click(object sender, EventArgs e)
        {
            DataView view = this.Results_Grid.DataSource as DataView;
            view.RowFilter = "";
            this.UpdateResultCount();
            this.DateField_Combo.SelectedIndex = 0;
        }

        private void Revert_Button_Click(object sender, EventArgs e)
        {
            // The return value is not needed here. On No the form simply stays open.
            this.RevertAndClose();
        }

        private void SaveClose_Button_Click(object sender, EventArgs e)
        {
            this.SaveAndClose();
        }

        /// <summary>
        /// Exports only what the current filter shows. With no rows displayed, nothing happens.
        /// </summary>
        private void Export_Button_Click(object sender, EventArgs e)
        {
            if (this.Results_Grid.Rows.Count > 0)
                this.ExportRowsToNewArchive(this.DisplayedResultIDs());
        }

        private void Delete_Button_Click(object sender, EventArgs e)
        {
            this.DeleteRows();
        }

        private void Results_Grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // In a read-only archive nothing is deleted and the key press is simply ignored.
            if (!this._archive.ReadOnly)
                this.DeleteRows();
            // Always cancelled. DeleteRows has already asked for confirmation and removed the rows
            // after deleting them from the archive, so letting the grid delete as well would
            // remove a row with no archive deletion.
            e.Cancel = true;
        }

        /// <summary>
        /// Needs _archive, because the file goes into its ArchivePath. It is called only from the
        /// two close paths, after the final log message.
        /// </summary>
        private void DumpLogToFile()
        {
            try
            {
                if (this._real_log != null && System.IO.Directory.Exists(this._archive.ArchivePath))
                {
                    // Writes the whole log from message 0 over any earlier log file in the archive
                    // folder. Errors are only reported, so closing goes ahead anyway.
                    File.WriteAllLines(Path.Combine(this._archive.ArchivePath, LOG_FILENAME), this._real_log.Messages(0), Encoding.UTF8);
                }   
            }
            catch (Exception x)
            {
                MessageBox.Show(string.Format("There was an error writing the log file:\r\n{0}", x.Message), "Error writing log file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region Other events
        // in some cases the status bar may need to be updated. do this by providing a callback to the solution class.
        private void UpdateStatus(string status_message)
        {
            this.Status_Label.Text = status_message;
            this.Status_Label.Invalidate();
        }

        /// <summary>
        /// When a real field is picked, parses that field in every record into the hidden date
        /// column and tracks the earliest and latest dates for the pickers. The field is accepted
        /// only if enough values parse. Picking &lt;None&gt; at index 0 clears the flag and
        /// disables the pickers.
        /// </summary>
        private void DateField_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox) sender;
            bool valid_item = cb.SelectedIndex > 0;
            // cb.Text is the selected display name. It is mapped to the XML column name, because
            // the Records table uses XML names.
            string xml_field_name = valid_item ? this.GetXMLFieldName(cb.Text) : "";
            // Cleared first, so a rejected or <None> choice never leaves an older date range
            // active.
            this._date_search_field_is_valid = false;
            if (valid_item && xml_field_name != "")
            {
                Cursor prev = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                this.UpdateStatus("Updating date search column...");
                System.Data.DataTable search_tbl = this._archive_dataset.Tables[RECORDS_TABLE];
                DateTime dt, earliest, latest;

                int valid_dates = 0;
                // These seeds are outside any date the loop is expected to find, so the first
                // parsed date replaces both. They are copied to the pickers only when at least one
                // date parsed.
                earliest = new DateTime(2200, 1, 1);
                latest = new DateTime(1800, 1, 1);
                foreach (System.Data.DataRow row in search_tbl.Rows)
                {
                    // The IsNull test comes before the string cast, because record values can be
                    // DBNull.
                    if (!row.IsNull(xml_field_name) && CommonFunctions.ParseDateTime((string)row[xml_field_name], out dt))
                    {
                        row["prirator_archiver_date_search_column"] = dt;
                        if (dt < earliest)
                            earliest = dt;
                        if (dt > latest)
                            latest = dt;
                        valid_dates++;
                    }
                    else
                    {
                        // Unparseable values become DBNull, so those rows fall outside any date
                        // range.
                        row["prirator_archiver_date_search_column"] = System.DBNull.Value;
                    }
                }
                // A field counts as a date field only when more than a tenth of all records parse
                // as dates. With 1000 records, 101 parsed dates pass and exactly 100 do not. An
                // empty records table gives 0/0, which is NaN, so the test is false and the field
                // is rejected.
                if ((double)valid_dates / (double)search_tbl.Rows.Count > 0.1)
                {
                    // For example, parsed dates from 2 January to 9 June set the pickers to those
                    // two days, so the first filter covers every parsed date.
                    this.DateFrom_Picker.Value = earliest;
                    this.DateUntil_Picker.Value = latest;
                    this._date_search_field_is_valid = true;
                }
                else
                {
                    MessageBox.Show("That column doesn't seem to contain date information");
                    // Disables the pickers, and clearing the flag stops Filter_Results_Grid from
                    // adding a date condition.
                    valid_item = false;
                    this._date_search_field_is_valid = false;
                }
                this.UpdateStatus("");

                Cursor.Current = prev;
            }

            // valid_item may have been cleared above, so a rejected field also disables these
            // labels and pickers.
            this.DateFrom_Label.Enabled = valid_item;
            this.DateFrom_Picker.Enabled = valid_item;
            this.DateUntil_Label.Enabled = valid_item;
            this.DateUntil_Picker.Enabled = valid_item;
        }

        #endregion

        #region Make changes to opened archive
        // cell events
        private void Results_Grid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // This is set while OpenArchive binds and loads the grid, so values written during
            // loading are not sent back to the archive as edits.
            if (!this._alreadyHandlingEvent)
            {
                // Cells[0] is prirator_archiver_index, because that column is added to the records
                // table before any field column.
                int archive_id = (int)this.Results_Grid.Rows[e.RowIndex].Cells[0].Value;
                // Column Name stays the data column's name, which is the XML field name. Only
                // HeaderText was changed for display, so the archive receives the real field name.
                string column_name = this.Results_Grid.Columns[e.ColumnIndex].Name;
                // DBNull.ToString() is an empty string, so clearing a cell sends "" to the
                // archive.
                string new_cell_value = this.Results_Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                this._archive.UpdateRecord(archive_id, column_name, new_cell_value);
            }
        }

        /// <summary>
        /// Shared by CellClick, CellEnter, RowEnter and SelectionChanged, so the Delete button
        /// follows the selection as it changes.
        /// </summary>
        private void Results_Grid_RowChanged(object sender, EventArgs e)
        {
            this.EnableDeleteButton();
        }

        #endregion
    }
}
