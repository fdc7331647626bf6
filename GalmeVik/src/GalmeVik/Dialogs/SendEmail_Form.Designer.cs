namespace GalmeVik.Dialogs
{
  partial class SendEmail_Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.ReturnReceipt_CheckBox = new System.Windows.Forms.CheckBox();
      this.SaveSettings_Button = new System.Windows.Forms.Button();
      this.Email_Button = new System.Windows.Forms.Button();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.To_TextBox = new System.Windows.Forms.TextBox();
      this.CC_TextBox = new System.Windows.Forms.TextBox();
      this.Attachments_ListBox = new System.Windows.Forms.ListBox();
      this.Subject_TextBox = new System.Windows.Forms.TextBox();
      this.Message_TextBox = new System.Windows.Forms.TextBox();
      this.Buttons_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.AttachedFiles_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.Attachments_Label = new System.Windows.Forms.Label();
      this.Notification_Label = new System.Windows.Forms.Label();
      this.Message_Label = new System.Windows.Forms.Label();
      this.CC_Label = new System.Windows.Forms.Label();
      this.To_Label = new System.Windows.Forms.Label();
      this.Subject_Label = new System.Windows.Forms.Label();
      this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.Status_Label = new System.Windows.Forms.Label();
      this.StatusText_Label = new System.Windows.Forms.Label();
      this.Buttons_FlowLayoutPanel.SuspendLayout();
      this.AttachedFiles_FlowLayoutPanel.SuspendLayout();
      this.Main_TableLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // ReturnReceipt_CheckBox
      // 
      this.ReturnReceipt_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
      this.ReturnReceipt_CheckBox.AutoSize = true;
      this.ReturnReceipt_CheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.ReturnReceipt_CheckBox.Location = new System.Drawing.Point(57, 8);
      this.ReturnReceipt_CheckBox.Name = "ReturnReceipt_CheckBox";
      this.ReturnReceipt_CheckBox.Size = new System.Drawing.Size(108, 19);
      this.ReturnReceipt_CheckBox.TabIndex = 0;
      this.ReturnReceipt_CheckBox.Text = "Return Receipt";
      this.Main_ToolTip.SetToolTip(this.ReturnReceipt_CheckBox, "Request a reciept from the recipient");
      this.ReturnReceipt_CheckBox.UseVisualStyleBackColor = true;
      // 
      // SaveSettings_Button
      // 
      this.SaveSettings_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.SaveSettings_Button.AutoSize = true;
      this.SaveSettings_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.SaveSettings_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.SaveSettings_Button.Location = new System.Drawing.Point(171, 3);
      this.SaveSettings_Button.MinimumSize = new System.Drawing.Size(95, 30);
      this.SaveSettings_Button.Name = "SaveSettings_Button";
      this.SaveSettings_Button.Size = new System.Drawing.Size(95, 30);
      this.SaveSettings_Button.TabIndex = 1;
      this.SaveSettings_Button.Text = "Save Settings";
      this.Main_ToolTip.SetToolTip(this.SaveSettings_Button, "Save the To, CC, Subject and Message Fields for reuse with the next email");
      this.SaveSettings_Button.UseVisualStyleBackColor = true;
      this.SaveSettings_Button.Click += new System.EventHandler(this.SaveSettings_Button_Click);
      // 
      // Email_Button
      // 
      this.Email_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.Email_Button.AutoSize = true;
      this.Email_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Email_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Email_Button.Location = new System.Drawing.Point(272, 3);
      this.Email_Button.MinimumSize = new System.Drawing.Size(95, 30);
      this.Email_Button.Name = "Email_Button";
      this.Email_Button.Size = new System.Drawing.Size(95, 30);
      this.Email_Button.TabIndex = 2;
      this.Email_Button.Text = "Send Email";
      this.Main_ToolTip.SetToolTip(this.Email_Button, "Send the attached files to the recipients");
      this.Email_Button.UseVisualStyleBackColor = true;
      this.Email_Button.Click += new System.EventHandler(this.Email_Button_Click);
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.Cancel_Button.AutoSize = true;
      this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Cancel_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Cancel_Button.Location = new System.Drawing.Point(373, 3);
      this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
      this.Cancel_Button.TabIndex = 3;
      this.Cancel_Button.Text = "Cancel";
      this.Main_ToolTip.SetToolTip(this.Cancel_Button, "Close this window");
      this.Cancel_Button.UseVisualStyleBackColor = true;
      this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
      // 
      // To_TextBox
      // 
      this.To_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.To_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.To_TextBox.Location = new System.Drawing.Point(82, 3);
      this.To_TextBox.Name = "To_TextBox";
      this.To_TextBox.Size = new System.Drawing.Size(392, 21);
      this.To_TextBox.TabIndex = 0;
      this.Main_ToolTip.SetToolTip(this.To_TextBox, "Enter in one or email addresses separated using a semi column.\\nFor example, suppo" +
        "rt@vendor.example;someone@mailhost.example");
      this.To_TextBox.TextChanged += new System.EventHandler(this.To_TextBox_TextChanged);
      // 
      // CC_TextBox
      // 
      this.CC_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.CC_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.CC_TextBox.Location = new System.Drawing.Point(82, 30);
      this.CC_TextBox.Name = "CC_TextBox";
      this.CC_TextBox.Size = new System.Drawing.Size(392, 21);
      this.CC_TextBox.TabIndex = 1;
      this.Main_ToolTip.SetToolTip(this.CC_TextBox, "Enter in one or email addresses separated using a semi column.\\nFor example, suppo" +
        "rt@vendor.example;someone@mailhost.example");
      // 
      // Attachments_ListBox
      // 
      this.Attachments_ListBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Attachments_ListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Attachments_ListBox.FormattingEnabled = true;
      this.Attachments_ListBox.HorizontalScrollbar = true;
      this.Attachments_ListBox.ItemHeight = 15;
      this.Attachments_ListBox.Location = new System.Drawing.Point(82, 154);
      this.Attachments_ListBox.MinimumSize = new System.Drawing.Size(4, 65);
      this.Attachments_ListBox.Name = "Attachments_ListBox";
      this.Attachments_ListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
      this.Attachments_ListBox.Size = new System.Drawing.Size(392, 65);
      this.Attachments_ListBox.TabIndex = 4;
      this.Main_ToolTip.SetToolTip(this.Attachments_ListBox, "List of all of the files attached to the email");
      // 
      // Subject_TextBox
      // 
      this.Subject_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Subject_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Subject_TextBox.Location = new System.Drawing.Point(82, 57);
      this.Subject_TextBox.Multiline = true;
      this.Subject_TextBox.Name = "Subject_TextBox";
      this.Subject_TextBox.Size = new System.Drawing.Size(392, 26);
      this.Subject_TextBox.TabIndex = 2;
      this.Main_ToolTip.SetToolTip(this.Subject_TextBox, "Enter the subject for the email");
      // 
      // Message_TextBox
      // 
      this.Message_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Message_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Message_TextBox.Location = new System.Drawing.Point(82, 89);
      this.Message_TextBox.Multiline = true;
      this.Message_TextBox.Name = "Message_TextBox";
      this.Message_TextBox.Size = new System.Drawing.Size(392, 59);
      this.Message_TextBox.TabIndex = 3;
      this.Main_ToolTip.SetToolTip(this.Message_TextBox, "Enter the message body of the email");
      // 
      // Buttons_FlowLayoutPanel
      // 
      this.Buttons_FlowLayoutPanel.AutoSize = true;
      this.Buttons_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Main_TableLayoutPanel.SetColumnSpan(this.Buttons_FlowLayoutPanel, 2);
      this.Buttons_FlowLayoutPanel.Controls.Add(this.Cancel_Button);
      this.Buttons_FlowLayoutPanel.Controls.Add(this.Email_Button);
      this.Buttons_FlowLayoutPanel.Controls.Add(this.SaveSettings_Button);
      this.Buttons_FlowLayoutPanel.Controls.Add(this.ReturnReceipt_CheckBox);
      this.Buttons_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.Buttons_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.Buttons_FlowLayoutPanel.Location = new System.Drawing.Point(3, 265);
      this.Buttons_FlowLayoutPanel.Name = "Buttons_FlowLayoutPanel";
      this.Buttons_FlowLayoutPanel.Size = new System.Drawing.Size(471, 36);
      this.Buttons_FlowLayoutPanel.TabIndex = 18;
      this.Buttons_FlowLayoutPanel.WrapContents = false;
      // 
      // AttachedFiles_FlowLayoutPanel
      // 
      this.AttachedFiles_FlowLayoutPanel.Controls.Add(this.Attachments_Label);
      this.AttachedFiles_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AttachedFiles_FlowLayoutPanel.Location = new System.Drawing.Point(3, 154);
      this.AttachedFiles_FlowLayoutPanel.Name = "AttachedFiles_FlowLayoutPanel";
      this.AttachedFiles_FlowLayoutPanel.Size = new System.Drawing.Size(73, 59);
      this.AttachedFiles_FlowLayoutPanel.TabIndex = 17;
      // 
      // Attachments_Label
      // 
      this.Attachments_Label.AutoSize = true;
      this.Attachments_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Attachments_Label.Location = new System.Drawing.Point(3, 0);
      this.Attachments_Label.Name = "Attachments_Label";
      this.Attachments_Label.Size = new System.Drawing.Size(67, 30);
      this.Attachments_Label.TabIndex = 15;
      this.Attachments_Label.Text = "0 Attached Files:";
      // 
      // Notification_Label
      // 
      this.Notification_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.Notification_Label.AutoSize = true;
      this.Notification_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Notification_Label.ForeColor = System.Drawing.Color.Navy;
      this.Notification_Label.Location = new System.Drawing.Point(88, 231);
      this.Notification_Label.Name = "Notification_Label";
      this.Notification_Label.Size = new System.Drawing.Size(380, 30);
      this.Notification_Label.TabIndex = 16;
      this.Notification_Label.Text = "*** Please check in your email application for any undelivered emails ***";
      this.Notification_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // Message_Label
      // 
      this.Message_Label.AutoSize = true;
      this.Message_Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Message_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Message_Label.Location = new System.Drawing.Point(3, 86);
      this.Message_Label.Name = "Message_Label";
      this.Message_Label.Size = new System.Drawing.Size(73, 65);
      this.Message_Label.TabIndex = 13;
      this.Message_Label.Text = "Message:";
      // 
      // CC_Label
      // 
      this.CC_Label.AutoSize = true;
      this.CC_Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CC_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.CC_Label.Location = new System.Drawing.Point(3, 27);
      this.CC_Label.Name = "CC_Label";
      this.CC_Label.Size = new System.Drawing.Size(73, 27);
      this.CC_Label.TabIndex = 11;
      this.CC_Label.Text = "CC:";
      // 
      // To_Label
      // 
      this.To_Label.AutoSize = true;
      this.To_Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.To_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.To_Label.Location = new System.Drawing.Point(3, 0);
      this.To_Label.Name = "To_Label";
      this.To_Label.Size = new System.Drawing.Size(73, 27);
      this.To_Label.TabIndex = 10;
      this.To_Label.Text = "To:";
      // 
      // Subject_Label
      // 
      this.Subject_Label.AutoSize = true;
      this.Subject_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Subject_Label.Location = new System.Drawing.Point(3, 54);
      this.Subject_Label.Name = "Subject_Label";
      this.Subject_Label.Size = new System.Drawing.Size(51, 15);
      this.Subject_Label.TabIndex = 12;
      this.Subject_Label.Text = "Subject:";
      // 
      // Main_TableLayoutPanel
      // 
      this.Main_TableLayoutPanel.AutoSize = true;
      this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Main_TableLayoutPanel.ColumnCount = 2;
      this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Main_TableLayoutPanel.Controls.Add(this.Message_TextBox, 1, 3);
      this.Main_TableLayoutPanel.Controls.Add(this.Subject_TextBox, 1, 2);
      this.Main_TableLayoutPanel.Controls.Add(this.Attachments_ListBox, 1, 4);
      this.Main_TableLayoutPanel.Controls.Add(this.CC_TextBox, 1, 1);
      this.Main_TableLayoutPanel.Controls.Add(this.Subject_Label, 0, 2);
      this.Main_TableLayoutPanel.Controls.Add(this.To_Label, 0, 0);
      this.Main_TableLayoutPanel.Controls.Add(this.CC_Label, 0, 1);
      this.Main_TableLayoutPanel.Controls.Add(this.Message_Label, 0, 3);
      this.Main_TableLayoutPanel.Controls.Add(this.To_TextBox, 1, 0);
      this.Main_TableLayoutPanel.Controls.Add(this.AttachedFiles_FlowLayoutPanel, 0, 4);
      this.Main_TableLayoutPanel.Controls.Add(this.Buttons_FlowLayoutPanel, 0, 7);
      this.Main_TableLayoutPanel.Controls.Add(this.Notification_Label, 1, 6);
      this.Main_TableLayoutPanel.Controls.Add(this.Status_Label, 0, 5);
      this.Main_TableLayoutPanel.Controls.Add(this.StatusText_Label, 1, 5);
      this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Main_TableLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Main_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
      this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
      this.Main_TableLayoutPanel.RowCount = 8;
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.Size = new System.Drawing.Size(477, 304);
      this.Main_TableLayoutPanel.TabIndex = 0;
      // 
      // Status_Label
      // 
      this.Status_Label.AutoSize = true;
      this.Status_Label.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Status_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.Status_Label.Location = new System.Drawing.Point(3, 216);
      this.Status_Label.Name = "Status_Label";
      this.Status_Label.Size = new System.Drawing.Size(73, 15);
      this.Status_Label.TabIndex = 19;
      this.Status_Label.Text = "Status:";
      // 
      // StatusText_Label
      // 
      this.StatusText_Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.StatusText_Label.AutoSize = true;
      this.StatusText_Label.Location = new System.Drawing.Point(82, 216);
      this.StatusText_Label.Name = "StatusText_Label";
      this.StatusText_Label.Size = new System.Drawing.Size(392, 15);
      this.StatusText_Label.TabIndex = 20;
      this.StatusText_Label.Text = "status text";
      // 
      // SendEmail_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(483, 310);
      this.Controls.Add(this.Main_TableLayoutPanel);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.MinimumSize = new System.Drawing.Size(499, 348);
      this.Name = "SendEmail_Form";
      this.Padding = new System.Windows.Forms.Padding(3);
      this.Text = "PriraTor - Send Email";
      this.Buttons_FlowLayoutPanel.ResumeLayout(false);
      this.Buttons_FlowLayoutPanel.PerformLayout();
      this.AttachedFiles_FlowLayoutPanel.ResumeLayout(false);
      this.AttachedFiles_FlowLayoutPanel.PerformLayout();
      this.Main_TableLayoutPanel.ResumeLayout(false);
      this.Main_TableLayoutPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolTip Main_ToolTip;
    private System.Windows.Forms.FlowLayoutPanel Buttons_FlowLayoutPanel;
    private System.Windows.Forms.Button Cancel_Button;
    private System.Windows.Forms.Button Email_Button;
    private System.Windows.Forms.Button SaveSettings_Button;
    private System.Windows.Forms.CheckBox ReturnReceipt_CheckBox;
    private System.Windows.Forms.FlowLayoutPanel AttachedFiles_FlowLayoutPanel;
    private System.Windows.Forms.Label Attachments_Label;
    private System.Windows.Forms.Label Notification_Label;
    private System.Windows.Forms.TextBox To_TextBox;
    private System.Windows.Forms.Label Message_Label;
    private System.Windows.Forms.Label CC_Label;
    private System.Windows.Forms.Label To_Label;
    private System.Windows.Forms.Label Subject_Label;
    private System.Windows.Forms.TextBox CC_TextBox;
    private System.Windows.Forms.ListBox Attachments_ListBox;
    private System.Windows.Forms.TextBox Subject_TextBox;
    private System.Windows.Forms.TextBox Message_TextBox;
    private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
    private System.Windows.Forms.Label Status_Label;
    private System.Windows.Forms.Label StatusText_Label;
  }
}
