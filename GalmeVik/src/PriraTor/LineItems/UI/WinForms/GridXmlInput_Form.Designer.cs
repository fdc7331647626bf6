using System.Windows.Forms;

namespace PriraTor.LineItems.UI.WinForms
{
  partial class GridXmlInput_Form
  {
    private System.ComponentModel.IContainer components;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridXmlInput_Form));
      this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      FilePath_TextBox = new System.Windows.Forms.TextBox();
      XPath_Label = new System.Windows.Forms.Label();
      FilePath_Label = new System.Windows.Forms.Label();
      XPath_TextBox = new System.Windows.Forms.TextBox();
      this.Button_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      OK_Button = new System.Windows.Forms.Button();
      Cancel_Button = new System.Windows.Forms.Button();
      Main_ToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.Main_TableLayoutPanel.SuspendLayout();
      this.Button_FlowLayoutPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // Main_TableLayoutPanel
      // 
      this.Main_TableLayoutPanel.ColumnCount = 2;
      this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
      this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Main_TableLayoutPanel.Controls.Add(FilePath_TextBox, 1, 1);
      this.Main_TableLayoutPanel.Controls.Add(XPath_Label, 0, 0);
      this.Main_TableLayoutPanel.Controls.Add(FilePath_Label, 0, 1);
      this.Main_TableLayoutPanel.Controls.Add(XPath_TextBox, 1, 0);
      this.Main_TableLayoutPanel.Controls.Add(this.Button_FlowLayoutPanel, 1, 2);
      this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
      this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
      this.Main_TableLayoutPanel.RowCount = 3;
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.Main_TableLayoutPanel.Size = new System.Drawing.Size(800, 154);
      this.Main_TableLayoutPanel.TabIndex = 0;
      // 
      // FilePath_TextBox
      // 
      FilePath_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      FilePath_TextBox.Location = new System.Drawing.Point(131, 29);
      FilePath_TextBox.Name = "FilePath_TextBox";
      FilePath_TextBox.Size = new System.Drawing.Size(666, 20);
      FilePath_TextBox.TabIndex = 3;
      Main_ToolTip.SetToolTip(FilePath_TextBox, "Specify a path to an the XML file or leave blank to use any imported XML index fi" +
        "le");
      // 
      // XPath_Label
      // 
      XPath_Label.AutoSize = true;
      XPath_Label.Location = new System.Drawing.Point(6, 6);
      XPath_Label.Margin = new System.Windows.Forms.Padding(6);
      XPath_Label.Name = "XPath_Label";
      XPath_Label.Size = new System.Drawing.Size(87, 13);
      XPath_Label.TabIndex = 1;
      XPath_Label.Text = "Line Items XPath";
      // 
      // FilePath_Label
      // 
      FilePath_Label.AutoSize = true;
      FilePath_Label.Location = new System.Drawing.Point(6, 32);
      FilePath_Label.Margin = new System.Windows.Forms.Padding(6);
      FilePath_Label.Name = "FilePath_Label";
      FilePath_Label.Size = new System.Drawing.Size(116, 13);
      FilePath_Label.TabIndex = 0;
      FilePath_Label.Text = "Override XML File Path";
      // 
      // XPath_TextBox
      // 
      XPath_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      XPath_TextBox.Location = new System.Drawing.Point(131, 3);
      XPath_TextBox.Name = "XPath_TextBox";
      XPath_TextBox.Size = new System.Drawing.Size(666, 20);
      XPath_TextBox.TabIndex = 2;
      Main_ToolTip.SetToolTip(XPath_TextBox, "The XPath query used to return the line item nodes");
      // 
      // Button_FlowLayoutPanel
      // 
      this.Button_FlowLayoutPanel.AutoSize = true;
      this.Button_FlowLayoutPanel.Controls.Add(Cancel_Button);
      this.Button_FlowLayoutPanel.Controls.Add(OK_Button);
      this.Button_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Button_FlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.Button_FlowLayoutPanel.Location = new System.Drawing.Point(131, 115);
      this.Button_FlowLayoutPanel.Name = "Button_FlowLayoutPanel";
      this.Button_FlowLayoutPanel.Size = new System.Drawing.Size(666, 36);
      this.Button_FlowLayoutPanel.TabIndex = 4;
      // 
      // OK_Button
      // 
      OK_Button.AutoSize = true;
      OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      OK_Button.Location = new System.Drawing.Point(467, 3);
      OK_Button.MinimumSize = new System.Drawing.Size(95, 30);
      OK_Button.Name = "OK_Button";
      OK_Button.Size = new System.Drawing.Size(95, 30);
      OK_Button.TabIndex = 24;
      OK_Button.Text = "&OK";
      OK_Button.UseVisualStyleBackColor = true;
      OK_Button.Click += new System.EventHandler(OK_Button_Click);
      // 
      // Cancel_Button
      // 
      Cancel_Button.AutoSize = true;
      Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Cancel_Button.Location = new System.Drawing.Point(568, 3);
      Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
      Cancel_Button.Name = "Cancel_Button";
      Cancel_Button.Size = new System.Drawing.Size(95, 30);
      Cancel_Button.TabIndex = 25;
      Cancel_Button.Text = "&Cancel";
      Cancel_Button.UseVisualStyleBackColor = true;
      Cancel_Button.Click += new System.EventHandler(Cancel_Button_Click);
      // 
      // GridXmlInput_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 154);
      this.Controls.Add(this.Main_TableLayoutPanel);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "GridXmlInput_Form";
      this.Text = "Line Items XML Input - Configuration";
      this.Main_TableLayoutPanel.ResumeLayout(false);
      this.Main_TableLayoutPanel.PerformLayout();
      this.Button_FlowLayoutPanel.ResumeLayout(false);
      this.Button_FlowLayoutPanel.PerformLayout();
      this.ResumeLayout(false);
    }

    private TableLayoutPanel Main_TableLayoutPanel;
    private TextBox FilePath_TextBox;
    private Label XPath_Label;
    private Label FilePath_Label;
    private TextBox XPath_TextBox;
    private Button OK_Button;
    private ToolTip Main_ToolTip;
    private Button Cancel_Button;
    private FlowLayoutPanel Button_FlowLayoutPanel;

    #endregion
  }
}
