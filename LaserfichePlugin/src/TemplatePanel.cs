/*
 * Lets the user pick a template from the header combo and, on each selection, replaces the field
 * list with one FieldPanel per field that the connector reports for that template. Initialise
 * fills the combo and sets its text, and the selection-change handler uses the connector stored
 * there, so Initialise must run before a real template is chosen. GetTemplateFields later walks
 * the same panels in order and collects each field's name, type and entered values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriraTorInterfaces;

namespace LaserfichePlugin
{
   /// <summary>
   /// Header combo picks a template; below it sits one FieldPanel per field of that template,
   /// rebuilt on every selection change.
   /// </summary>
   internal class TemplatePanel : UserControl
   {
      #region Private Members

      private const string MODULE_NAME								= "TemplatePanel_Control";
		private const string NO_TEMPLATE_ASSIGNED						= "No template assigned";

      /// <summary>
      /// Set only by Initialise; the selection handler calls it for any non-placeholder template,
      /// so it must be set first.
      /// </summary>
      private ILaserficheConnector _lfProxy;
      /// <summary>
      /// Holds the result of the latest lookup; reset to null at the start of each selection change
      /// and filled by the connector's out parameter.
      /// </summary>
      private TemplateFieldInfo_Struct[] _templateFields                = null;

      private IContainer components                                     = null;
      private Panel Title_Panel;
      private TableLayoutPanel Header_TableLayout;
      private ComboBox Template_Combo;
      private Label Template_Label;
      private TableLayoutPanel TemplateFields_TableLayout;

      #endregion Private Members


      #region Public Methods & Properties

      public TemplatePanel()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Items are appended rather than replaced, so a second call lists the placeholder and the
      /// names again.
      /// </summary>
      public void Initialise(ILaserficheConnector laserfiche_proxy, string[] template_names, string default_template)
      {
         _lfProxy               = laserfiche_proxy;

         // The placeholder is always item 0, so it is listed even when template_names is null.
         Template_Combo.Items.Add(NO_TEMPLATE_ASSIGNED);

         if (template_names != null)
         {
            Template_Combo.Items.AddRange(template_names);
         }

         //  We may wish to use the name of a default template
         Template_Combo.Text   = (default_template != "") ? default_template : NO_TEMPLATE_ASSIGNED;
      }

      public string TemplateName
      {
         // The placeholder maps back to an empty name, so callers get "" when no template is
         // chosen.
         get { return (Template_Combo.Text != NO_TEMPLATE_ASSIGNED) ? Template_Combo.Text : ""; }
      }

      #endregion Public Methods & Properties


      #region Event Handlers

      private void Template_Combo_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The field lookup runs on the UI thread, so the wait cursor covers it.
         this.Cursor             = Cursors.WaitCursor;
         this.UseWaitCursor      = true;

         // Every item is a string (the placeholder or a template name), so the cast holds.
         string template_name      = (string)Template_Combo.SelectedItem;

         // Old fields are cleared first, so the placeholder or a failed lookup leaves an empty
         // list rather than the previous template's fields.
         Control[] old_panels = new Control[TemplateFields_TableLayout.Controls.Count];
         TemplateFields_TableLayout.Controls.CopyTo(old_panels, 0);
         TemplateFields_TableLayout.Controls.Clear();
         foreach (Control old_panel in old_panels)
         {
            old_panel.Dispose();
         }
         _templateFields = null;
         TemplateFields_TableLayout.Hide();

         // Short-circuit: choosing the placeholder never calls the connector.
         if (template_name != NO_TEMPLATE_ASSIGNED && _lfProxy.GetTemplateFields(template_name, out _templateFields))
         {
            //  Add the fields to the panel
            PluginLogger.LogInfoNormal(String.Format("Building Template fields list. {0} fields found", _templateFields.Length));
            // Only after a successful lookup; a null array here simply adds no panels.
            if (_templateFields != null)
            {
               // Rows switch to AutoSize so each field panel takes its own height instead of
               // sharing the single 100% row set in the designer.
               foreach (RowStyle style in TemplateFields_TableLayout.RowStyles)
               {
                  style.SizeType = SizeType.AutoSize;
               }

               foreach (TemplateFieldInfo_Struct field_info in _templateFields)
               {
                  // Each FieldPanel builds its own first value row showing the field's default, so
                  // a new template shows one editable row per field.
                  FieldPanel field_panel = new FieldPanel(field_info);
                  TemplateFields_TableLayout.Controls.Add(field_panel);
                  field_panel.Dock     = DockStyle.Top;
                  field_panel.AutoSize = true;
               }
            }
         }

         TemplateFields_TableLayout.Show();

         this.Cursor            = Cursors.Default;
         this.UseWaitCursor     = false;
      }

      /// <summary>
      /// For a template with fields A and B, this returns two entries, A then B, each with the
      /// non-blank values from that panel's rows (List fields keep blanks).
      /// </summary>
      public FieldValue_Struct[] GetTemplateFields()
      {
         // Every child of the table is a FieldPanel added in template order, and any other control
         // would fail the cast. With no template the result is empty.
         int ctrls_count                     = TemplateFields_TableLayout.Controls.Count;

         FieldValue_Struct[] field_values = new FieldValue_Struct[ctrls_count];

         for (int i = 0; i < ctrls_count; ++i)
         {
            FieldPanel field_panel           = (FieldPanel)TemplateFields_TableLayout.Controls[i];
            field_values[i].Name             = field_panel.FieldInfo.Name;
            field_values[i].Type             = field_panel.FieldInfo.Type;
            field_values[i].StringValues     = field_panel.GetValues();
         }

         return field_values;
      }

      #endregion Event Handlers


      #region Component Designer generated code

      /// <summary>
      /// The field panels are children of the table, so base disposal disposes them with the
      /// control.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// TemplateFields_TableLayout is added before Title_Panel; WinForms docks the later-added
      /// control first, so the title takes the top strip and the field table fills the space below
      /// it.
      /// </summary>
      private void InitializeComponent()
      {
         this.Title_Panel                 = new Panel();
         this.Header_TableLayout          = new TableLayoutPanel();
         this.Template_Combo              = new ComboBox();
         this.Template_Label              = new Label();
         this.TemplateFields_TableLayout  = new TableLayoutPanel();
         this.Title_Panel.SuspendLayout();
         this.Header_TableLayout.SuspendLayout();
         this.SuspendLayout();
         //
         // Title_Panel
         //
         this.Title_Panel.AutoSize        = true;
         this.Title_Panel.BackColor       = Color.LightSteelBlue;
         this.Title_Panel.Controls.Add(this.Header_TableLayout);
         this.Title_Panel.Dock            = DockStyle.Top;
         this.Title_Panel.ForeColor       = Color.Black;
         this.Title_Panel.Location        = new Point(0, 0);
         this.Title_Panel.Name            = "Title_Panel";
         this.Title_Panel.Padding         = new Padding(3);
         this.Title_Panel.Size            = new Size(558, 35);
         this.Title_Panel.TabIndex        = 0;
         //
         // Header_TableLayout
         //
         this.Header_TableLayout.AutoSize       = true;
         this.Header_TableLayout.AutoSizeMode   = AutoSizeMode.GrowAndShrink;
         this.Header_TableLayout.BackColor      = Color.Transparent;
         this.Header_TableLayout.ColumnCount    = 2;
         this.Header_TableLayout.ColumnStyles.Add(new ColumnStyle());
         this.Header_TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.Header_TableLayout.Controls.Add(this.Template_Combo, 0, 0);
         this.Header_TableLayout.Controls.Add(this.Template_Label, 0, 0);
         this.Header_TableLayout.Dock           = DockStyle.Fill;
         this.Header_TableLayout.ForeColor      = Color.Black;
         this.Header_TableLayout.Location       = new Point(3, 3);
         this.Header_TableLayout.Margin         = new Padding(0);
         this.Header_TableLayout.Name           = "Header_TableLayout";
         this.Header_TableLayout.RowCount       = 1;
         this.Header_TableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         this.Header_TableLayout.Size           = new Size(552, 29);
         this.Header_TableLayout.TabIndex       = 1;
         //
         // Template_Combo
         //
         this.Template_Combo.Anchor             = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         this.Template_Combo.DropDownStyle      = ComboBoxStyle.DropDownList;
         this.Template_Combo.Font               = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         this.Template_Combo.FormattingEnabled  = true;
         this.Template_Combo.Location           = new Point(76, 3);
         this.Template_Combo.Name               = "Template_Combo";
         this.Template_Combo.Size               = new Size(473, 23);
         this.Template_Combo.TabIndex           = 3;
         this.Template_Combo.SelectedIndexChanged += new EventHandler(this.Template_Combo_SelectedIndexChanged);
         //
         // Template_Label
         //
         this.Template_Label.AutoSize           = true;
         this.Template_Label.BackColor          = Color.Transparent;
         this.Template_Label.Dock               = DockStyle.Fill;
         this.Template_Label.Font               = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
         this.Template_Label.ForeColor          = Color.Black;
         this.Template_Label.Location           = new Point(3, 0);
         this.Template_Label.Name               = "Template_Label";
         this.Template_Label.Size               = new Size(67, 29);
         this.Template_Label.TabIndex           = 2;
         this.Template_Label.Text               = "Template:";
         this.Template_Label.TextAlign          = ContentAlignment.MiddleLeft;
         //
         // TemplateFields_TableLayout
         //
         this.TemplateFields_TableLayout.AutoSize      = true;
         this.TemplateFields_TableLayout.AutoSizeMode  = AutoSizeMode.GrowAndShrink;
         this.TemplateFields_TableLayout.ColumnCount   = 1;
         this.TemplateFields_TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.TemplateFields_TableLayout.Dock          = DockStyle.Fill;
         this.TemplateFields_TableLayout.Location      = new Point(0, 35);
         this.TemplateFields_TableLayout.Name          = "TemplateFields_TableLayout";
         this.TemplateFields_TableLayout.RowCount      = 1;
         this.TemplateFields_TableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         this.TemplateFields_TableLayout.Size          = new Size(558, 3);
         this.TemplateFields_TableLayout.TabIndex      = 1;
         //
         // TemplatePanel
         //
         this.AutoScaleDimensions   = new SizeF(6F, 13F);
         this.AutoScaleMode         = AutoScaleMode.Font;
         this.AutoSize              = true;
         this.BackColor             = Color.Transparent;
         this.Controls.Add(this.TemplateFields_TableLayout);
         this.Controls.Add(this.Title_Panel);
         this.ForeColor             = Color.Black;
         this.MinimumSize           = new Size(200, 38);
         this.Name                  = "TemplatePanel";
         this.Size                  = new Size(558, 38);
         this.Title_Panel.ResumeLayout(false);
         this.Title_Panel.PerformLayout();
         this.Header_TableLayout.ResumeLayout(false);
         this.Header_TableLayout.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion Component Designer generated code
   }
}
