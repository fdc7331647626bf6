/*
 * Shows a list of validation errors and lets the user either ignore them or return to the grid to
 * fix them. ShowDialog hides the Ignore button when ignoring is not allowed, then hands SetupForm
 * to the base dialog call as a deferred setup step that fills one read-only row per error. The
 * buttons, a double-click on a row and the Enter key each set IgnoreErrors and close the form.
 * After the dialog returns, ShowDialog reads IgnoreErrors and, when fixing, stores the chosen row
 * in SelectedIndex so the caller can jump to that error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using PriraTor.Windows;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.Common;
using GalmeVik.Dialogs;
using GalmeVik.DataGridView;

using AppContext = GalmeVik.Common.AppContext;

namespace PriraTor.LineItems {
  public class GridValidationResults_Form : OIForm {
    public GridValidationResults_Form() {
      InitializeComponent();
    }

    #region --Public--
    internal bool IgnoreErrors { get; private set; }
    internal int SelectedIndex { get; private set; }

    /// <summary>
    /// Returns IgnoreErrors as left by the user's close action; closing by any other means leaves
    /// it unchanged, which on a fresh form is false.
    /// </summary>
    public bool ShowDialog(AppContext context, IWin32Window owner, bool allow_ignoring, List<string> errors, string validation_type) {
      Ignore_Button.Visible = allow_ignoring;

      ShowDialog(context, owner, () => SetupForm(errors, validation_type), null);
      if (IgnoreErrors) {
        MireTo.DebugMessage($"Ignoring {validation_type} Validation Errors", Models.MessageSeverity.WarnNormal);
      } else {
        /* returns to grid, so select the failing row to aid the user */
        try {
          var current_cell = Results_DataGridView.CurrentCell;
          // Row i holds errors[i], so this is also an index into the error list. The current
          // cell's row comes first, then the first selected row, then 0; e.g. with no current cell
          // and row 3 selected, SelectedIndex becomes 3.
          int index = (current_cell == null) ? (Results_DataGridView.SelectedRows.Count > 0 ? Results_DataGridView.SelectedRows[0].Index : 0) : current_cell.RowIndex;
          SelectedIndex = index;
        } catch (Exception ex) {
          // Any failure while reading the grid falls back to the first error.
          SelectedIndex = 0;
          MireTo.DebugError(ex);
        }
        MireTo.DebugMessage($"{validation_type} Validation Error - returning to grid to allow the user to resolve it", Models.MessageSeverity.InfoDetail);
      }
      
      return IgnoreErrors;
    }

    internal bool SetupForm(List<string> errors, string validation_type) {
      try {
        Text = $"{validation_type} Validation Error - Unable to Submit Document";
        Warning_Label.Text = $"Please fix the following invalid {validation_type.ToLower()}s before continuing:";

        // The rows mirror the error list exactly, so the user may not add, delete or reorder them.
        Results_DataGridView.AllowUserToAddRows = false;
        Results_DataGridView.AllowUserToDeleteRows = false;
        Results_DataGridView.AllowUserToOrderColumns = false;

        Results_DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        Results_DataGridView.RowHeaderStyle = DataGridRowHeaderStyles.None;

        var column = new DataGridViewTextBoxColumn {
          Name = "Description",
          AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
          ReadOnly = true
        };
        Results_DataGridView.Columns.Add(column);

        // Adds errors.Count rows in one call. An empty list makes Rows.Add(0) throw
        // ArgumentOutOfRangeException, and the catch returns false.
        Results_DataGridView.Rows.Add(errors.Count);
        for (int i = 0; i < errors.Count; i++) {
          Results_DataGridView[column.Index, i].Value = errors[i];
        }
        // Starting on the first row means that Fix or Enter without any click reports
        // SelectedIndex 0.
        Results_DataGridView.CurrentCell = Results_DataGridView[0, 0];

        return true;
      } catch (Exception ex) {
        MireTo.DebugError(ex);
        return false;
      }
    }
    #endregion

    #region --Private--
    private void Ignore_Button_Click(object sender, EventArgs e) {
      IgnoreErrors = true;
      Close();
    }

    private void Fix_Button_Click(object sender, EventArgs e) {
      IgnoreErrors = false;
      Close();
    }

    private void Results_DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      // Header clicks carry index -1 and are ignored. The cell is recorded first so that
      // ShowDialog reads this row as the one to fix.
      if (e.ColumnIndex > -1 && e.RowIndex > -1) {
        Results_DataGridView.CurrentCell = Results_DataGridView[e.ColumnIndex, e.RowIndex];
        IgnoreErrors = false;
        Close();
      }
    }

    private void Results_DataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
      /* enable keyboard-navigation and pass these keystrokes to OnKeyDown to aid the user's experience */
      if (e.KeyCode == Keys.Return) {
        // Marking Return as an input key lets it reach the KeyDown handler below instead of being
        // processed as a dialog key.
        e.IsInputKey = true;
      } 
    }

    private void Results_DataGridView_KeyDown(object sender, KeyEventArgs e) {
      /* when the user presses enter while looking into the cell, be helpful and act like they clicked "Fix" */
      if (e.KeyCode == Keys.Return) {
        // Handled suppresses the grid's own Enter behaviour, which would otherwise move the
        // current cell down one row before SelectedIndex is read.
        e.Handled = true;
        IgnoreErrors = false;
        Close();
      }
    }
    #endregion

    #region --Designer--
    private IContainer components = null;
    private TableLayoutPanel Main_TableLayout;
    private Button Ignore_Button;
    private Button Fix_Button;
    private DoubleBufferedDataGridView Results_DataGridView;
    private ToolTip Main_ToolTip;
    private Label Warning_Label;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the warning label on row 0, the grid on row 1 spanning both columns, and Ignore and
    /// Fix on row 2, with Fix as the AcceptButton.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(GridValidationResults_Form));
      Main_TableLayout = new TableLayoutPanel();
      Ignore_Button = new Button();
      Fix_Button = new Button();
      Results_DataGridView = new DoubleBufferedDataGridView();
      Main_ToolTip = new ToolTip(components);
      Warning_Label = new Label();
      Main_TableLayout.SuspendLayout();
      ((ISupportInitialize)Results_DataGridView).BeginInit();
      SuspendLayout();

      // Main_TableLayout
      Main_TableLayout.ColumnCount = 2;
      Main_TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      Main_TableLayout.ColumnStyles.Add(new ColumnStyle());
      Main_TableLayout.Controls.Add(Ignore_Button, 0, 2);
      Main_TableLayout.Controls.Add(Fix_Button, 1, 2);
      Main_TableLayout.Controls.Add(Results_DataGridView, 0, 1);
      Main_TableLayout.Controls.Add(Warning_Label, 0, 0);
      Main_TableLayout.Dock = DockStyle.Fill;
      Main_TableLayout.Location = new System.Drawing.Point(0, 0);
      Main_TableLayout.Name = "Main_TableLayout";
      Main_TableLayout.RowCount = 3;
      Main_TableLayout.RowStyles.Add(new RowStyle());
      Main_TableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      Main_TableLayout.RowStyles.Add(new RowStyle());
      Main_TableLayout.Size = new System.Drawing.Size(734, 614);
      Main_TableLayout.TabIndex = 0;

      // Ignore_Button
      Ignore_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      Ignore_Button.AutoSize = true;
      Ignore_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      Ignore_Button.Location = new System.Drawing.Point(535, 581);
      Ignore_Button.MinimumSize = new System.Drawing.Size(95, 30);
      Ignore_Button.Name = "Ignore_Button";
      Ignore_Button.Size = new System.Drawing.Size(95, 30);
      Ignore_Button.TabIndex = 1;
      Ignore_Button.Text = "&Ignore";
      Main_ToolTip.SetToolTip(Ignore_Button, "Ignore all errors and continue processing");
      Ignore_Button.UseVisualStyleBackColor = true;
      Ignore_Button.Click += Ignore_Button_Click;

      // Fix_Button
      Fix_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      Fix_Button.AutoSize = true;
      Fix_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      Fix_Button.Location = new System.Drawing.Point(636, 581);
      Fix_Button.MinimumSize = new System.Drawing.Size(95, 30);
      Fix_Button.Name = "Fix_Button";
      Fix_Button.Size = new System.Drawing.Size(95, 30);
      Fix_Button.TabIndex = 0;
      Fix_Button.Text = "&Fix";
      Main_ToolTip.SetToolTip(Fix_Button, "Return to the grid to resolve the errors");
      Fix_Button.UseVisualStyleBackColor = true;
      Fix_Button.Click += Fix_Button_Click;

      // Results_DataGridView
      Results_DataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      Main_TableLayout.SetColumnSpan(Results_DataGridView, 2);
      Results_DataGridView.Dock = DockStyle.Fill;
      Results_DataGridView.Location = new System.Drawing.Point(3, 22);
      Results_DataGridView.Name = "Results_DataGridView";
      Results_DataGridView.Size = new System.Drawing.Size(728, 553);
      Results_DataGridView.TabIndex = 2;
      Results_DataGridView.CellDoubleClick += Results_DataGridView_CellDoubleClick;
      Results_DataGridView.KeyDown += Results_DataGridView_KeyDown;
      Results_DataGridView.PreviewKeyDown += Results_DataGridView_PreviewKeyDown;

      // Warning_Label
      Warning_Label.AutoSize = true;
      Main_TableLayout.SetColumnSpan(Warning_Label, 2);
      Warning_Label.Location = new System.Drawing.Point(3, 3);
      Warning_Label.Margin = new Padding(3);
      Warning_Label.Name = "Warning_Label";
      Warning_Label.Size = new System.Drawing.Size(40, 13);
      Warning_Label.TabIndex = 3;
      Warning_Label.Text = "Prompt";

      // GridValidationResults_Form
      AcceptButton = Fix_Button;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(734, 614);
      Controls.Add(Main_TableLayout);
      Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
      Name = "GridValidationResults_Form";
      Text = "Validation Error - Unable to Submit Document";
      Main_TableLayout.ResumeLayout(false);
      Main_TableLayout.PerformLayout();
      ((ISupportInitialize)Results_DataGridView).EndInit();
      ResumeLayout(false);
    }
    #endregion
  }
}
