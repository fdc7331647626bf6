/*
 * A WinForms control that shows one template field: a name label above a one-column table of
 * FieldValueRow editors. The label turns red for required fields and gray for "Data" or "Unknown"
 * types. The constructor adds one row showing its default value. For multi-valued fields, editing
 * the last row adds a new blank row, and a row's remove request deletes it and moves later rows
 * up. GetValues reads the rows in control order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PriraTorInterfaces;

namespace LaserfichePlugin
{
   internal class FieldPanel : UserControl
   {
      #region Private Members

      private const string MODULE_NAME          = "TemplateField_Control";
      private const string REQUIRED_FIELD_SUFFIX      = " (required)";
      private const string UNSUPPORTED_FIELD_SUFFIX   = " (unsupported)";

      /// <summary>
      /// Set once by the constructor and read through FieldInfo.
      /// </summary>
      private TemplateFieldInfo_Struct _fieldInfo;

      private IContainer components                   = null;
      private Label FieldName_Label;
      private TableLayoutPanel FieldValue_TableLayout;

      #endregion Private Members


      #region Public Methods & Properties

      public FieldPanel(TemplateFieldInfo_Struct field_info)
      {
         InitializeComponent();

         _fieldInfo = field_info;

         FieldName_Label.Text    = FieldInfo.Name;
         if (FieldInfo.Required)
         {
            FieldName_Label.Text    = FieldInfo.Name + REQUIRED_FIELD_SUFFIX;
            FieldName_Label.ForeColor = Color.Red;
         }
         // This runs after the required check, so a required "Data" field reads "Name (required)
         // (unsupported)" in gray, and the gray replaces the red.
         switch (FieldInfo.Type)
         {
            case "Data":
            case "Unknown":
               FieldName_Label.Text  += UNSUPPORTED_FIELD_SUFFIX;
               FieldName_Label.ForeColor = Color.Gray;
               break;
            default:
               break;
         }
			
			//  Create a New blank Field Value control
			AddFieldValueRow(true);
      }

      public TemplateFieldInfo_Struct FieldInfo
      {
         get { return _fieldInfo; }
      }

      public string[] GetValues()
      {
			List<string> values						= new List<string>();
	
			//  Get the value from each Field Value control - add the values to a string array
			foreach (Control ctrl in FieldValue_TableLayout.Controls)
         {
            if (ctrl.GetType() == typeof(FieldValueRow))
            {
               FieldValueRow field_value_row     = (FieldValueRow)ctrl;
               // Empty rows are skipped, except for "List" fields, where every row's value is
               // returned.
               if (!field_value_row.IsEmpty() || FieldInfo.Type == "List")
               {
                  values.Add(field_value_row.GetValue());
               }
            }
			}

         return values.ToArray();
      }

		public void AddFieldValueRow(bool show_default_value)
      {
         // This also switches the 30-pixel absolute style from InitializeComponent to AutoSize, so
         // each row sizes to its content.
         foreach (RowStyle style in FieldValue_TableLayout.RowStyles)
         {
            style.SizeType = SizeType.AutoSize;
         }

			//  Show the Remove buttons in the existing Field Value Rows
			foreach (Control ctrl in FieldValue_TableLayout.Controls)
         {
            if (ctrl.GetType() == typeof(FieldValueRow))
            {
               FieldValueRow field_value_row        = (FieldValueRow)ctrl;
               field_value_row.DisplayRemoveButton  = true;
            }
			}

			//  Create a FieldValue control
			FieldValueRow field_value				      = new FieldValueRow(FieldInfo);
         // Only the newest row hides Remove; the loop above shows it on every earlier row, so the
         // trailing entry row cannot be removed.
         field_value.DisplayRemoveButton          = false;
			// RowCount grows before the add so the row lands in the new last row. With only the
			// label in row 0 and RowCount 1, the first value row goes to row 1 and RowCount
			// becomes 2.
			FieldValue_TableLayout.RowCount++;
			FieldValue_TableLayout.Controls.Add(field_value, 0, FieldValue_TableLayout.RowCount - 1);
			field_value.Dock				               = DockStyle.Fill;
			field_value.RemoveRequested			   += FieldValueRowControl_RemoveRequested;
			field_value.ValueChanged			      += FieldValueRowControl_ValueChanged;
			
			if (show_default_value)
			{
				field_value.ShowDefaultValue();
			}
		}
		#endregion Public Methods & Properties


		#region Event Handlers

		private void FieldValueRowControl_ValueChanged(object sender, EventArgs e)
		{
			if (FieldInfo.MultiValued)
         {
				Control ctrl					= (Control)sender;
            TableLayoutPanelCellPosition pos = FieldValue_TableLayout.GetPositionFromControl(ctrl);
				// Only an edit in the last row adds a row. The new row is blank because false
				// skips the default value.
				if (pos.Row == FieldValue_TableLayout.RowCount - 1)
            {
               AddFieldValueRow(false);
            }
			}
		}

		private void FieldValueRowControl_RemoveRequested(object sender, EventArgs e)
		{
			TableLayoutPanelCellPosition pos		= FieldValue_TableLayout.GetCellPosition((Control)sender);
			// The child index is used both for removal and as the start of the shift loop. Rows
			// are added in order, so controls after this index sit in the rows below it.
			int ctrl_index							   = FieldValue_TableLayout.Controls.GetChildIndex((Control)sender);

			FieldValue_TableLayout.RowCount--;
			FieldValue_TableLayout.Controls.RemoveAt(ctrl_index);
			((Control)sender).Dispose();

			//  fix up all the the FieldValueRowControls
			for (int i = ctrl_index; i < FieldValue_TableLayout.Controls.Count; i++)
         {
            Control ctrl               = FieldValue_TableLayout.Controls[i];
            pos                        = FieldValue_TableLayout.GetCellPosition(ctrl);
            // This closes the gap: removing row 2 of rows 1–4 moves rows 3 and 4 to rows 2 and 3.
            FieldValue_TableLayout.SetRow(ctrl, pos.Row - 1);
         }
      }
		#endregion Event Handlers


      #region Component Designer generated code

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The label sits in row 0 of the table, and the table fills the control.
      /// </summary>
      private void InitializeComponent()
      {
         this.FieldName_Label          = new Label();
         this.FieldValue_TableLayout   = new TableLayoutPanel();
         this.FieldValue_TableLayout.SuspendLayout();
         this.SuspendLayout();
         //
         // FieldName_Label
         //
         this.FieldName_Label.AutoSize     = true;
         this.FieldName_Label.Dock         = DockStyle.Fill;
         this.FieldName_Label.Font         = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         this.FieldName_Label.Location     = new Point(0, 0);
         this.FieldName_Label.Margin       = new Padding(0);
         this.FieldName_Label.Name         = "FieldName_Label";
         this.FieldName_Label.Size         = new Size(100, 30);
         this.FieldName_Label.TabIndex     = 0;
         this.FieldName_Label.Text         = "Field Name:";
         this.FieldName_Label.TextAlign    = ContentAlignment.BottomLeft;
         this.FieldName_Label.UseMnemonic  = false;
         //
         // FieldValue_TableLayout
         //
         this.FieldValue_TableLayout.AutoSize      = true;
         this.FieldValue_TableLayout.AutoSizeMode  = AutoSizeMode.GrowAndShrink;
         this.FieldValue_TableLayout.ColumnCount   = 1;
         this.FieldValue_TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.FieldValue_TableLayout.Controls.Add(this.FieldName_Label, 0, 0);
         this.FieldValue_TableLayout.Dock          = DockStyle.Fill;
         this.FieldValue_TableLayout.Font          = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         this.FieldValue_TableLayout.Location      = new Point(0, 0);
         this.FieldValue_TableLayout.Margin        = new Padding(0);
         this.FieldValue_TableLayout.Name          = "FieldValue_TableLayout";
         this.FieldValue_TableLayout.RowCount      = 1;
         this.FieldValue_TableLayout.RowStyles.Add(new RowStyle());
         this.FieldValue_TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
         this.FieldValue_TableLayout.Size          = new Size(100, 30);
         this.FieldValue_TableLayout.TabIndex      = 6;
         //
         // FieldPanel
         //
         this.AutoScaleDimensions   = new SizeF(6F, 13F);
         this.AutoScaleMode         = AutoScaleMode.Font;
         this.AutoSize              = true;
         this.AutoSizeMode          = AutoSizeMode.GrowAndShrink;
         this.Controls.Add(this.FieldValue_TableLayout);
         this.Margin                = new Padding(0);
         this.MinimumSize           = new Size(100, 30);
         this.Name                  = "FieldPanel";
         this.Size                  = new Size(100, 30);
         this.FieldValue_TableLayout.ResumeLayout(false);
         this.FieldValue_TableLayout.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion Component Designer generated code
	}
}
