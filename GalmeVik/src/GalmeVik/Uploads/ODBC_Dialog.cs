/*
 * Shows a modal editor where the user writes text containing <<field>> placeholders and sees a
 * live sample of that text with the placeholders filled in. Double-clicking a field name, or
 * pressing Enter on it, inserts the placeholder at the caret. Each edit restarts a half-second
 * timer, and when it fires the preview is rebuilt from the supplied field names and sample values.
 * ShowODBCDialog fills in the captions, text, tooltip and field data, shows the form, and returns
 * the edited text only when the user confirms with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVik.Common;
using GalmeVik.Dialogs;

namespace GalmeVik.Uploads
{
	public class ODBC_Dialog : OIForm
	{
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button Cancel_Button;
		internal System.Windows.Forms.Button OK_Button;
		private System.Windows.Forms.TextBox ODBC_TextBox;
		private System.Windows.Forms.ListBox Fields_ListBox;
		private System.Windows.Forms.TextBox Result_TextBox;
		private System.Windows.Forms.Label Compose_Label;
		private System.Windows.Forms.Label Fields_Label;
		private System.Windows.Forms.Label Result_Label;
		private System.Windows.Forms.Timer TextChanged_Timer;
        private ToolTip ODBC_ToolTip;

		
		public ODBC_Dialog()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		
		private void Fields_ListBox_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Fields_ListBox.SelectedItem != null)
			{
				// Assigning SelectedText replaces any selected text, or inserts at the caret when
				// nothing is selected, and it raises TextChanged, which refreshes the preview.
				ODBC_TextBox.SelectedText = "<<" + Fields_ListBox.SelectedItem.ToString() + ">>";
			}
			// Focus goes back to the editor so the user can keep typing straight after inserting a
			// field.
			ODBC_TextBox.Focus();
		}

		private void Fields_ListBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter inserts the field the same way a double-click does, but focus stays on the
			// list.
			if (e.KeyChar == '\r')
			{
				if (Fields_ListBox.SelectedItem != null)
				{
					ODBC_TextBox.SelectedText = "<<" + Fields_ListBox.SelectedItem.ToString() + ">>";
				}
				e.Handled = true;
			}
		}

        private string[] _fieldNames;
        private string[] _fieldValues;

		private void ODBC_TextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Stopping before starting restarts the countdown, so the preview is only rebuilt
			// after a 500 ms pause; keys typed 200 ms apart keep pushing it back.
			TextChanged_Timer.Stop();			
			TextChanged_Timer.Interval = 500;
			TextChanged_Timer.Start();			
		}

		private void TextChanged_Timer_Tick(object sender, System.EventArgs e)
		{
			// Stopping the timer first makes each pause in typing produce exactly one rebuild.
			TextChanged_Timer.Stop();
			ReplacePlaceholderSettings replace_settings = new ReplacePlaceholderSettings(_context)
            {
                AutoSetMissingJob = false,
                EscapeSingleQuotes = true
            };
			// The text first goes through ConvertToShortUploadFormat with the field names, and
			// only then are its placeholders filled from _fieldValues, which are read by index.
			Result_TextBox.Text = UploadUtil.ReplaceUploadFieldValuePlaceholders(UploadUtil.ConvertToShortUploadFormat(ODBC_TextBox.Text, _fieldNames), 
                new ReplaceUploadFieldValuePlaceholdersSource(_fieldValues), replace_settings);
		}

		public static string ShowODBCDialog(string current_value, string form_caption, string textbox_caption,string text_tooltip,
			string[] field_names, string[] field_values, GalmeVik.Common.AppContext context, IWin32Window owner)
		{
			using (ODBC_Dialog ODBC_Dialog = new ODBC_Dialog())
			{
				ODBC_Dialog.Text = form_caption;
				ODBC_Dialog.Compose_Label.Text = textbox_caption;
				ODBC_Dialog.ODBC_TextBox.Text = current_value;
				ODBC_Dialog.ODBC_ToolTip.SetToolTip(ODBC_Dialog.ODBC_TextBox, text_tooltip);
                ODBC_Dialog.Fields_ListBox.Items.AddRange(field_names);
			    ODBC_Dialog._fieldNames = field_names;
			    ODBC_Dialog._fieldValues = field_values;

                // Cancel, or closing the form any other way, leaves current_value as it was passed
                // in.
                if (ODBC_Dialog.ShowDialog(context, owner, null, null) == System.Windows.Forms.DialogResult.OK)
				{
					current_value = ODBC_Dialog.ODBC_TextBox.Text;
				}
			}
			return current_value;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// components owns the timer and the tooltip, so disposing it releases both.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.OK_Button = new System.Windows.Forms.Button();
			this.ODBC_TextBox = new System.Windows.Forms.TextBox();
			this.Fields_ListBox = new System.Windows.Forms.ListBox();
			this.Result_TextBox = new System.Windows.Forms.TextBox();
			this.Compose_Label = new System.Windows.Forms.Label();
			this.Fields_Label = new System.Windows.Forms.Label();
			this.Result_Label = new System.Windows.Forms.Label();
			this.TextChanged_Timer = new System.Windows.Forms.Timer(this.components);
			this.ODBC_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            //
            // Cancel_Button
            //
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(574, 435);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(99, 28);
            this.Cancel_Button.TabIndex = 6;
            this.Cancel_Button.Text = "&Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            //
            // OK_Button
            //
            this.OK_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.Location = new System.Drawing.Point(469, 435);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(99, 28);
            this.OK_Button.TabIndex = 5;
            this.OK_Button.Text = "&OK";
            this.OK_Button.UseVisualStyleBackColor = true;
            //
            // ODBC_TextBox
            //
            this.ODBC_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ODBC_TextBox.Location = new System.Drawing.Point(12, 31);
            this.ODBC_TextBox.MaxLength = 65534;
            this.ODBC_TextBox.Multiline = true;
            this.ODBC_TextBox.Name = "ODBC_TextBox";
            this.ODBC_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ODBC_TextBox.Size = new System.Drawing.Size(449, 185);
            this.ODBC_TextBox.TabIndex = 7;
            this.ODBC_TextBox.TextChanged += new System.EventHandler(this.ODBC_TextBox_TextChanged);
            //
            // Fields_ListBox
            //
            this.Fields_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Fields_ListBox.FormattingEnabled = true;
            this.Fields_ListBox.Location = new System.Drawing.Point(467, 31);
            this.Fields_ListBox.Name = "Fields_ListBox";
            this.Fields_ListBox.Size = new System.Drawing.Size(206, 394);
            this.Fields_ListBox.TabIndex = 8;
            this.Fields_ListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Fields_ListBox_MouseDoubleClick);
            this.Fields_ListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Fields_ListBox_KeyPress);
            //
            // Result_TextBox
            //
            this.Result_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Result_TextBox.BackColor = System.Drawing.SystemColors.Info;
            this.Result_TextBox.Location = new System.Drawing.Point(12, 247);
            this.Result_TextBox.MaxLength = 65534;
            this.Result_TextBox.Multiline = true;
            this.Result_TextBox.Name = "Result_TextBox";
            this.Result_TextBox.ReadOnly = true;
            this.Result_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Result_TextBox.Size = new System.Drawing.Size(449, 178);
            this.Result_TextBox.TabIndex = 9;
            //
            // Compose_Label
            //
            this.Compose_Label.AutoSize = true;
            this.Compose_Label.Location = new System.Drawing.Point(9, 9);
            this.Compose_Label.Name = "Compose_Label";
            this.Compose_Label.Size = new System.Drawing.Size(112, 13);
            this.Compose_Label.TabIndex = 10;
            this.Compose_Label.Text = "ODBC SQL Statement";
            //
            // Fields_Label
            //
            this.Fields_Label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Fields_Label.AutoSize = true;
            this.Fields_Label.Location = new System.Drawing.Point(466, 9);
            this.Fields_Label.Name = "Fields_Label";
            this.Fields_Label.Size = new System.Drawing.Size(135, 13);
            this.Fields_Label.TabIndex = 11;
            this.Fields_Label.Text = "Fields (Double-click to add)";
            //
            // Result_Label
            //
            this.Result_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Result_Label.AutoSize = true;
            this.Result_Label.Location = new System.Drawing.Point(9, 226);
            this.Result_Label.Name = "Result_Label";
            this.Result_Label.Size = new System.Drawing.Size(75, 13);
            this.Result_Label.TabIndex = 12;
            this.Result_Label.Text = "Sample Result";
            //
            // TextChanged_Timer
            //
            this.TextChanged_Timer.Interval = 500;
            this.TextChanged_Timer.Tick += new System.EventHandler(this.TextChanged_Timer_Tick);
            //
            // ODBC_Dialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 475);
            this.Controls.Add(this.Result_Label);
            this.Controls.Add(this.Fields_Label);
            this.Controls.Add(this.Compose_Label);
            this.Controls.Add(this.Result_TextBox);
            this.Controls.Add(this.Fields_ListBox);
            this.Controls.Add(this.ODBC_TextBox);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);

			this.Name = "ODBC_Dialog";
			this.Text = "ODBC_Dialog";
			this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
