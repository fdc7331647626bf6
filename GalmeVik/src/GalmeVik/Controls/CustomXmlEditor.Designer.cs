namespace GalmeVik.Controls
{
    partial class CustomXmlEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomXmlEditor));
            this.CustomXml_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.AddComment_Button = new DropDownButton();
            this.AddElementWithValue_Button = new DropDownButton();
            this.AddAttribute_Button = new DropDownButton();
            this.AddElement_Button = new DropDownButton();
            this.AddValue_Button = new DropDownButton();
            this.Xml_TreeView = new System.Windows.Forms.TreeView();
            this.DeleteNode_Button = new System.Windows.Forms.Button();
            this.Xml_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.NewXml_ToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.ImportXml_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportKfi_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewXml_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyFromKFI_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearAll_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Export_ToolStripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.ExportEscapePlaceholders_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportWithRawPlaceholders_MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XmlEditor_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CustomXml_TableLayoutPanel.SuspendLayout();
            this.Xml_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // CustomXml_TableLayoutPanel
            // 
            this.CustomXml_TableLayoutPanel.ColumnCount = 2;
            this.CustomXml_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CustomXml_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.CustomXml_TableLayoutPanel.Controls.Add(this.AddComment_Button, 1, 5);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.AddElementWithValue_Button, 1, 3);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.AddAttribute_Button, 1, 4);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.AddElement_Button, 1, 1);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.AddValue_Button, 1, 2);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.Xml_TreeView, 0, 1);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.DeleteNode_Button, 1, 6);
            this.CustomXml_TableLayoutPanel.Controls.Add(this.Xml_ToolStrip, 0, 0);
            this.CustomXml_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomXml_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomXml_TableLayoutPanel.Name = "CustomXml_TableLayoutPanel";
            this.CustomXml_TableLayoutPanel.RowCount = 7;
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.CustomXml_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CustomXml_TableLayoutPanel.Size = new System.Drawing.Size(438, 428);
            this.CustomXml_TableLayoutPanel.TabIndex = 9;
            // 
            // AddComment_Button
            // 
            this.AddComment_Button.AutoSize = true;
            this.AddComment_Button.Location = new System.Drawing.Point(340, 182);
            this.AddComment_Button.Name = "AddComment_Button";
            this.AddComment_Button.Size = new System.Drawing.Size(95, 30);
            this.AddComment_Button.TabIndex = 10;
            this.AddComment_Button.Text = "+ Comment";
            this.XmlEditor_ToolTip.SetToolTip(this.AddComment_Button, "Add an comment node (e.g. <!-- a note -->)");
            this.AddComment_Button.UseVisualStyleBackColor = true;
            this.AddComment_Button.Click += new System.EventHandler(this.AddComment_Button_Click);
            // 
            // AddElementWithValue_Button
            // 
            this.AddElementWithValue_Button.AutoSize = true;
            this.AddElementWithValue_Button.Location = new System.Drawing.Point(340, 100);
            this.AddElementWithValue_Button.Name = "AddElementWithValue_Button";
            this.AddElementWithValue_Button.Size = new System.Drawing.Size(95, 40);
            this.AddElementWithValue_Button.TabIndex = 7;
            this.AddElementWithValue_Button.Text = "+ Element\r\nwith value";
            this.XmlEditor_ToolTip.SetToolTip(this.AddElementWithValue_Button, "Add an element node with a value (e.g. <name>value</name>)");
            this.AddElementWithValue_Button.UseVisualStyleBackColor = true;
            this.AddElementWithValue_Button.Click += new System.EventHandler(this.AddElementWithValue_Button_Click);
            // 
            // AddAttribute_Button
            // 
            this.AddAttribute_Button.AutoSize = true;
            this.AddAttribute_Button.Location = new System.Drawing.Point(340, 146);
            this.AddAttribute_Button.Name = "AddAttribute_Button";
            this.AddAttribute_Button.Size = new System.Drawing.Size(95, 30);
            this.AddAttribute_Button.TabIndex = 5;
            this.AddAttribute_Button.Text = "+ Attribute";
            this.XmlEditor_ToolTip.SetToolTip(this.AddAttribute_Button, "Add an attribute to an element node (e.g. <name id='value'>)");
            this.AddAttribute_Button.UseVisualStyleBackColor = true;
            this.AddAttribute_Button.Click += new System.EventHandler(this.AddAttribute_Button_Click);
            // 
            // AddElement_Button
            // 
            this.AddElement_Button.AutoSize = true;
            this.AddElement_Button.Location = new System.Drawing.Point(340, 28);
            this.AddElement_Button.Name = "AddElement_Button";
            this.AddElement_Button.Size = new System.Drawing.Size(95, 30);
            this.AddElement_Button.TabIndex = 3;
            this.AddElement_Button.Text = "+ Element";
            this.XmlEditor_ToolTip.SetToolTip(this.AddElement_Button, "Add an element node (e.g. <name />)");
            this.AddElement_Button.UseVisualStyleBackColor = true;
            this.AddElement_Button.Click += new System.EventHandler(this.AddElement_Button_Click);
            // 
            // AddValue_Button
            // 
            this.AddValue_Button.AutoSize = true;
            this.AddValue_Button.Location = new System.Drawing.Point(340, 64);
            this.AddValue_Button.Name = "AddValue_Button";
            this.AddValue_Button.Size = new System.Drawing.Size(95, 30);
            this.AddValue_Button.TabIndex = 4;
            this.AddValue_Button.Text = "+ Value";
            this.XmlEditor_ToolTip.SetToolTip(this.AddValue_Button, "Add a value to an element node (only 1 value can be attached to each element node)");
            this.AddValue_Button.UseVisualStyleBackColor = true;
            this.AddValue_Button.Click += new System.EventHandler(this.AddValue_Button_Click);
            // 
            // Xml_TreeView
            // 
            this.Xml_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Xml_TreeView.Location = new System.Drawing.Point(3, 28);
            this.Xml_TreeView.Name = "Xml_TreeView";
            this.CustomXml_TableLayoutPanel.SetRowSpan(this.Xml_TreeView, 6);
            this.Xml_TreeView.Size = new System.Drawing.Size(331, 397);
            this.Xml_TreeView.TabIndex = 0;
            this.Xml_TreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.Xml_TreeView_AfterLabelEdit);
            this.Xml_TreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.Xml_TreeView_BeforeCollapse);
            this.Xml_TreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.Xml_TreeView_BeforeExpand);
            this.Xml_TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Xml_TreeView_AfterSelect);
            this.Xml_TreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Xml_TreeView_NodeMouseClick);
            this.Xml_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Xml_TreeView_NodeMouseDoubleClick);
            this.Xml_TreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Xml_TreeView_MouseDown);
            // 
            // DeleteNode_Button
            // 
            this.DeleteNode_Button.AutoSize = true;
            this.DeleteNode_Button.Location = new System.Drawing.Point(340, 218);
            this.DeleteNode_Button.Name = "DeleteNode_Button";
            this.DeleteNode_Button.Size = new System.Drawing.Size(95, 36);
            this.DeleteNode_Button.TabIndex = 6;
            this.DeleteNode_Button.Text = "Delete\r\nSelected";
            this.XmlEditor_ToolTip.SetToolTip(this.DeleteNode_Button, "Delete the selected node");
            this.DeleteNode_Button.UseVisualStyleBackColor = true;
            this.DeleteNode_Button.Click += new System.EventHandler(this.DeleteNode_Button_Click);
            // 
            // Xml_ToolStrip
            // 
            this.CustomXml_TableLayoutPanel.SetColumnSpan(this.Xml_ToolStrip, 2);
            this.Xml_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewXml_ToolStripDropDownButton,
            this.Export_ToolStripButton});
            this.Xml_ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.Xml_ToolStrip.Name = "Xml_ToolStrip";
            this.Xml_ToolStrip.Size = new System.Drawing.Size(438, 25);
            this.Xml_ToolStrip.TabIndex = 9;
            this.Xml_ToolStrip.Text = "toolStrip1";
            // 
            // NewXml_ToolStripDropDownButton
            // 
            this.NewXml_ToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImportXml_ToolStripMenuItem,
            this.ImportKfi_ToolStripMenuItem,
            this.NewXml_ToolStripMenuItem,
            this.CopyFromKFI_MenuItem,
            this.ClearAll_MenuItem});
            this.NewXml_ToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.White;
            this.NewXml_ToolStripDropDownButton.Name = "NewXml_ToolStripDropDownButton";
            this.NewXml_ToolStripDropDownButton.Size = new System.Drawing.Size(44, 22);
            this.NewXml_ToolStripDropDownButton.Text = "New";
            this.NewXml_ToolStripDropDownButton.ToolTipText = "Generate a new definition for custom XML output";
            // 
            // ImportXml_ToolStripMenuItem
            // 
            this.ImportXml_ToolStripMenuItem.Name = "ImportXml_ToolStripMenuItem";
            this.ImportXml_ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.ImportXml_ToolStripMenuItem.Text = "Create from an existing XML file";
            this.ImportXml_ToolStripMenuItem.ToolTipText = "Select an existing XML file to use as a template for the custom XML definition";
            this.ImportXml_ToolStripMenuItem.Click += new System.EventHandler(this.ImportXml_ToolStripMenuItem_Click);
            // 
            // ImportKfi_ToolStripMenuItem
            // 
            this.ImportKfi_ToolStripMenuItem.Name = "ImportKfi_ToolStripMenuItem";
            this.ImportKfi_ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.ImportKfi_ToolStripMenuItem.Text = "Create from the KFI";
            this.ImportKfi_ToolStripMenuItem.ToolTipText = "Generate default custom XML based on the current KFI";
            this.ImportKfi_ToolStripMenuItem.Click += new System.EventHandler(this.ImportKfi_ToolStripMenuItem_Click);
            // 
            // NewXml_ToolStripMenuItem
            // 
            this.NewXml_ToolStripMenuItem.Name = "NewXml_ToolStripMenuItem";
            this.NewXml_ToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.NewXml_ToolStripMenuItem.Text = "Create New";
            this.NewXml_ToolStripMenuItem.ToolTipText = "Generate an empty custom XML definition";
            this.NewXml_ToolStripMenuItem.Click += new System.EventHandler(this.NewXml_ToolStripMenuItem_Click);
            // 
            // CopyFromKFI_MenuItem
            // 
            this.CopyFromKFI_MenuItem.Name = "CopyFromKFI_MenuItem";
            this.CopyFromKFI_MenuItem.Size = new System.Drawing.Size(242, 22);
            this.CopyFromKFI_MenuItem.Text = "Copy from the KFI custom XML";
            this.CopyFromKFI_MenuItem.ToolTipText = "Copy the custom XML already defined for the current KFI";
            this.CopyFromKFI_MenuItem.Click += new System.EventHandler(this.CopyFromKFI_MenuItem_Click);
            // 
            // ClearAll_MenuItem
            // 
            this.ClearAll_MenuItem.Name = "ClearAll_MenuItem";
            this.ClearAll_MenuItem.Size = new System.Drawing.Size(242, 22);
            this.ClearAll_MenuItem.Text = "Clear All";
            this.ClearAll_MenuItem.ToolTipText = "Clear the custom XML";
            this.ClearAll_MenuItem.Click += new System.EventHandler(this.ClearAll_MenuItem_Click);
            // 
            // Export_ToolStripButton
            // 
            this.Export_ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Export_ToolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportEscapePlaceholders_MenuItem,
            this.ExportWithRawPlaceholders_MenuItem});
            this.Export_ToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("Export_ToolStripButton.Image")));
            this.Export_ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Export_ToolStripButton.Name = "Export_ToolStripButton";
            this.Export_ToolStripButton.Size = new System.Drawing.Size(53, 22);
            this.Export_ToolStripButton.Text = "Export";
            // 
            // ExportEscapePlaceholders_MenuItem
            // 
            this.ExportEscapePlaceholders_MenuItem.Name = "ExportEscapePlaceholders_MenuItem";
            this.ExportEscapePlaceholders_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ExportEscapePlaceholders_MenuItem.Text = "Export (escape placeholders)";
            this.ExportEscapePlaceholders_MenuItem.ToolTipText = "Export the XML escaping any placeholders allowing for import into other systems or XML editors";
            this.ExportEscapePlaceholders_MenuItem.Click += new System.EventHandler(this.Export_ToolStripButton_Click);
            // 
            // ExportWithRawPlaceholders_MenuItem
            // 
            this.ExportWithRawPlaceholders_MenuItem.Name = "ExportWithRawPlaceholders_MenuItem";
            this.ExportWithRawPlaceholders_MenuItem.Size = new System.Drawing.Size(233, 22);
            this.ExportWithRawPlaceholders_MenuItem.Text = "Export (with raw placeholders)";
            this.ExportWithRawPlaceholders_MenuItem.ToolTipText = "Export the XML keeping the placeholders unescaped for easy hand editting (note: this file will not be valid XML)";
            this.ExportWithRawPlaceholders_MenuItem.Click += new System.EventHandler(this.ExportWithRawPlaceholders_MenuItem_Click);
            // 
            // CustomXmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CustomXml_TableLayoutPanel);
            this.Name = "CustomXmlEditor";
            this.Size = new System.Drawing.Size(438, 428);
            this.CustomXml_TableLayoutPanel.ResumeLayout(false);
            this.CustomXml_TableLayoutPanel.PerformLayout();
            this.Xml_ToolStrip.ResumeLayout(false);
            this.Xml_ToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel CustomXml_TableLayoutPanel;
        private DropDownButton AddElementWithValue_Button;
        private DropDownButton AddAttribute_Button;
        private DropDownButton AddElement_Button;
        private DropDownButton AddValue_Button;
        private System.Windows.Forms.TreeView Xml_TreeView;
        private System.Windows.Forms.Button DeleteNode_Button;
        private System.Windows.Forms.ToolStrip Xml_ToolStrip;
        private System.Windows.Forms.ToolStripDropDownButton NewXml_ToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem ImportXml_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportKfi_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NewXml_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyFromKFI_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearAll_MenuItem;
        private System.Windows.Forms.ToolTip XmlEditor_ToolTip;
        private DropDownButton AddComment_Button;
        private System.Windows.Forms.ToolStripDropDownButton Export_ToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem ExportWithRawPlaceholders_MenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportEscapePlaceholders_MenuItem;
    }
}
