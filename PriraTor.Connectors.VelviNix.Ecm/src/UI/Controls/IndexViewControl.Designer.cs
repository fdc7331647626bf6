using PriraTor.Connectors.VelviNix.Ecm.UI.Controls;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Controls
{
    partial class IndexViewControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) 
            {
                components.Dispose();
            }
            
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SearchResults_ListView = new System.Windows.Forms.ListView();
            this.Index_ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddIndex_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditIndex_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Properties_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchResults_TreeView = new Controls.CustomTreeView();
            this.ShowLinks_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Index_ContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // SearchResults_ListView
            // 
            this.SearchResults_ListView.ContextMenuStrip = this.Index_ContextMenuStrip;
            this.SearchResults_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchResults_ListView.FullRowSelect = true;
            this.SearchResults_ListView.HideSelection = false;
            this.SearchResults_ListView.Location = new System.Drawing.Point(0, 0);
            this.SearchResults_ListView.Name = "SearchResults_ListView";
            this.SearchResults_ListView.Size = new System.Drawing.Size(301, 159);
            this.SearchResults_ListView.TabIndex = 1;
            this.SearchResults_ListView.UseCompatibleStateImageBehavior = false;
            this.SearchResults_ListView.View = System.Windows.Forms.View.Details;
            this.SearchResults_ListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchResults_ListView_KeyDown);
            this.SearchResults_ListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SearchResults_ListView_MouseDoubleClick);
            // 
            // Index_ContextMenuStrip
            // 
            this.Index_ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddIndex_ToolStripMenuItem,
            this.EditIndex_ToolStripMenuItem,
            this.ShowLinks_ToolStripMenuItem,
            this.Properties_ToolStripMenuItem});
            this.Index_ContextMenuStrip.Name = "Index_ContextMenuStrip";
            this.Index_ContextMenuStrip.Size = new System.Drawing.Size(153, 114);
            this.Index_ContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.Index_ContextMenuStrip_Opening);
            // 
            // AddIndex_ToolStripMenuItem
            // 
            this.AddIndex_ToolStripMenuItem.Name = "AddIndex_ToolStripMenuItem";
            this.AddIndex_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.AddIndex_ToolStripMenuItem.Text = "Add Index";
            this.AddIndex_ToolStripMenuItem.Click += new System.EventHandler(this.AddIndex_ToolStripMenuItem_Click);
            // 
            // EditIndex_ToolStripMenuItem
            // 
            this.EditIndex_ToolStripMenuItem.Name = "EditIndex_ToolStripMenuItem";
            this.EditIndex_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.EditIndex_ToolStripMenuItem.Text = "Edit Index";
            this.EditIndex_ToolStripMenuItem.Click += new System.EventHandler(this.EditIndex_ToolStripMenuItem_Click);
            // 
            // Properties_ToolStripMenuItem
            // 
            this.Properties_ToolStripMenuItem.Name = "Properties_ToolStripMenuItem";
            this.Properties_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.Properties_ToolStripMenuItem.Text = "Properties";
            this.Properties_ToolStripMenuItem.Click += new System.EventHandler(this.Properties_ToolStripMenuItem_Click);
            // 
            // SearchResults_TreeView
            // 
            this.SearchResults_TreeView.AutoExpandNodeOnDoubleClick = false;
            this.SearchResults_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchResults_TreeView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchResults_TreeView.Location = new System.Drawing.Point(0, 0);
            this.SearchResults_TreeView.Name = "SearchResults_TreeView";
            this.SearchResults_TreeView.Size = new System.Drawing.Size(301, 159);
            this.SearchResults_TreeView.TabIndex = 2;
            this.SearchResults_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.SearchResults_TreeView_NodeMouseDoubleClick);
            this.SearchResults_TreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchResults_TreeView_KeyDown);
            // 
            // ShowLinks_ToolStripMenuItem
            // 
            this.ShowLinks_ToolStripMenuItem.Name = "ShowLinks_ToolStripMenuItem";
            this.ShowLinks_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ShowLinks_ToolStripMenuItem.Text = "Show Links";
            this.ShowLinks_ToolStripMenuItem.Click += new System.EventHandler(this.ShowLinks_ToolStripMenuItem_Click);
            // 
            // IndexViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SearchResults_TreeView);
            this.Controls.Add(this.SearchResults_ListView);
            this.Name = "IndexViewControl";
            this.Size = new System.Drawing.Size(301, 159);
            this.Index_ContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView SearchResults_ListView;
        private CustomTreeView SearchResults_TreeView;
        private System.Windows.Forms.ContextMenuStrip Index_ContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Properties_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddIndex_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditIndex_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowLinks_ToolStripMenuItem;
    }
}
