/*
 * Collects a username and password in a fixed-size, always-on-top modal form. The OK button is
 * enabled only while the username box has text, rechecked on load and on every username edit, and
 * Enter in the password box acts as OK under the same rule. Username and Password read and write
 * the text boxes directly, so values can be preset before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Connectors.DocuWare.Forms
{
    /// <summary>
    /// Logon prompt shown when a connection needs DocuWare credentials and none are stored. The
    /// caller reads Username and Password only after an OK result.
    /// </summary>
    class Logon_Dialog : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Label Username_Label;
        private System.Windows.Forms.Label Password_Label;
        private System.Windows.Forms.TextBox Username_Textbox;
        private System.Windows.Forms.TextBox Password_Textbox;

        public Logon_Dialog()
        {
            InitializeComponent();
        }

        private void LogonForm_Load(object sender, EventArgs e)
        {
            Username_Textbox.Focus();
            // OK stays disabled until a username is present; the password may be empty.
            UpdateOKButton();
        }

        private void Username_Textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the typed character reaches Text, so this call sees the old
            // text; the TextChanged handler wired in InitializeComponent applies the current
            // state.
            UpdateOKButton();
        }

        private void LogonDialog_Shown(object sender, EventArgs e)
        {
            Username_Textbox.Focus();
        }

        private void Password_Textbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the password box accepts the dialog, but only while OK is
            // enabled, so an empty username cannot be submitted this way.
            if (e.KeyChar == 13 && OK_Button.Enabled)
            {
                // Setting DialogResult before Close makes ShowDialog return OK; a plain Close on a
                // modal form reports Cancel.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void UpdateOKButton()
        {
            OK_Button.Enabled = !string.IsNullOrEmpty(Username_Textbox.Text);
        }

        public string Username
        {
            get
            {
                return Username_Textbox.Text;
            }
            set
            {
                Username_Textbox.Text = value;
            }
        }

        public string Password
        {
            get
            {
                return Password_Textbox.Text;
            }
            set
            {
                Password_Textbox.Text = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK and Cancel carry DialogResult values, so clicking either closes the modal form with
        /// that result without needing a Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            OK_Button = new System.Windows.Forms.Button();
            Cancel_Button = new System.Windows.Forms.Button();
            Username_Label = new System.Windows.Forms.Label();
            Password_Label = new System.Windows.Forms.Label();
            Username_Textbox = new System.Windows.Forms.TextBox();
            Password_Textbox = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // OK_Button
            // 
            OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            OK_Button.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            OK_Button.Location = new System.Drawing.Point(114, 77);
            OK_Button.Margin = new System.Windows.Forms.Padding(6);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new System.Drawing.Size(75, 27);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "&OK";
            OK_Button.UseVisualStyleBackColor = true;
            // 
            // Cancel_Button
            // 
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Cancel_Button.Location = new System.Drawing.Point(201, 77);
            Cancel_Button.Margin = new System.Windows.Forms.Padding(6);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(75, 27);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "&Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // Username_Label
            // 
            Username_Label.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Username_Label.Location = new System.Drawing.Point(12, 12);
            Username_Label.Margin = new System.Windows.Forms.Padding(3);
            Username_Label.Name = "Username_Label";
            Username_Label.Size = new System.Drawing.Size(70, 25);
            Username_Label.TabIndex = 3;
            Username_Label.Text = "Username:";
            Username_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Password_Label
            // 
            Password_Label.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Password_Label.Location = new System.Drawing.Point(12, 43);
            Password_Label.Margin = new System.Windows.Forms.Padding(3);
            Password_Label.Name = "Password_Label";
            Password_Label.Size = new System.Drawing.Size(70, 25);
            Password_Label.TabIndex = 4;
            Password_Label.Text = "Password:";
            Password_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Username_Textbox
            // 
            Username_Textbox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Username_Textbox.Location = new System.Drawing.Point(88, 13);
            Username_Textbox.Name = "Username_Textbox";
            Username_Textbox.Size = new System.Drawing.Size(188, 25);
            Username_Textbox.TabIndex = 6;
            Username_Textbox.KeyPress += Username_Textbox_KeyPress;
            Username_Textbox.TextChanged += (s, ev) => UpdateOKButton();
            // 
            // Password_Textbox
            // 
            Password_Textbox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Password_Textbox.Location = new System.Drawing.Point(88, 44);
            Password_Textbox.Name = "Password_Textbox";
            Password_Textbox.Size = new System.Drawing.Size(188, 25);
            Password_Textbox.TabIndex = 7;
            Password_Textbox.UseSystemPasswordChar = true;
            Password_Textbox.KeyPress += Password_Textbox_KeyPress;
            // 
            // LogonDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(294, 119);
            Controls.Add(Password_Textbox);
            Controls.Add(Username_Textbox);
            Controls.Add(Password_Label);
            Controls.Add(Username_Label);
            Controls.Add(Cancel_Button);
            Controls.Add(OK_Button);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(300, 145);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(300, 145);
            Name = "LogonDialog";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            Text = "Connect To DocuWare Server...";
            TopMost = true;
            Load += LogonForm_Load;
            Shown += LogonDialog_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
