/*
 * Shows a dialog listing the aspects returned by an Alfresco connection, where the user can check
 * any number of them and view the property titles of the highlighted one. When the form is first
 * shown, it fetches all aspects, lists those that have a title, and stores each aspect struct in
 * its list item's Tag. Highlighting a single row rebuilds the property list from that Tag. OK or
 * Cancel sets DialogResult and closes the form, after which the caller reads SelectedItems to get
 * the checked aspects.
 */
using Alfresco.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PriraTor.Plugins.Alfresco
{
	class BrowseAspects_Form : Form
	{
		private IContainer components = null;
		private TableLayoutPanel tableLayoutPanel1;
		private Button Cancel_Button;
		private Button OK_Button;
		private ListView Aspects_ListView;
		private ColumnHeader Name_ColumnHeader;
		private ColumnHeader Title_ColumnHeader;
		private ListView Properties_ListView;
		private ColumnHeader columnHeader2;
		private Label Aspects_Label;
		private Label Properties_Label;
		private TableLayoutPanel tableLayoutPanel2;

		PriraTor.Interfaces.ILogging _pluginLogger = null;
		private IAlfrescoConnection _alfrescoProxy = null;

		internal BrowseAspects_Form( PriraTor.Interfaces.ILogging plugin_logger, IAlfrescoConnection alfresco_proxy )
		{
			InitializeComponent();
			_pluginLogger = plugin_logger;
			_alfrescoProxy = alfresco_proxy;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer Layout

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( BrowseAspects_Form ) );
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.Cancel_Button = new Button();
			this.OK_Button = new Button();
			this.Aspects_ListView = new ListView();
			this.Title_ColumnHeader = new ColumnHeader();
			this.Name_ColumnHeader = new ColumnHeader();
			this.Properties_ListView = new ListView();
			this.columnHeader2 = new ColumnHeader();
			this.Aspects_Label = new Label();
			this.Properties_Label = new Label();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
			this.tableLayoutPanel1.Controls.Add( this.Cancel_Button, 1, 0 );
			this.tableLayoutPanel1.Controls.Add( this.OK_Button, 0, 0 );
			this.tableLayoutPanel1.Location = new Point( 636, 233 );
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 50F ) );
			this.tableLayoutPanel1.Size = new Size( 172, 36 );
			this.tableLayoutPanel1.TabIndex = 2;
			//
			// Cancel_Button
			//
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.Location = new Point( 89, 3 );
			this.Cancel_Button.MinimumSize = new Size( 80, 30 );
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size( 80, 30 );
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.UseVisualStyleBackColor = true;
			this.Cancel_Button.Click += new EventHandler( this.Cancel_Button_Click );
			//
			// OK_Button
			//
			this.OK_Button.AutoSize = true;
			this.OK_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.OK_Button.Location = new Point( 3, 3 );
			this.OK_Button.MinimumSize = new Size( 80, 30 );
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size( 80, 30 );
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			this.OK_Button.UseVisualStyleBackColor = true;
			this.OK_Button.Click += new EventHandler( this.OK_Button_Click );
			//
			// Aspects_ListView
			//
			this.Aspects_ListView.CheckBoxes = true;
			this.Aspects_ListView.Columns.AddRange( new ColumnHeader[] {
				this.Title_ColumnHeader,
				this.Name_ColumnHeader } );
			this.Aspects_ListView.Cursor = Cursors.Default;
			this.Aspects_ListView.Dock = DockStyle.Fill;
			this.Aspects_ListView.GridLines = true;
			this.Aspects_ListView.HideSelection = false;
			this.Aspects_ListView.Location = new Point( 3, 19 );
			this.Aspects_ListView.Name = "Aspects_ListView";
			this.Aspects_ListView.ShowGroups = false;
			this.Aspects_ListView.Size = new Size( 537, 193 );
			this.Aspects_ListView.TabIndex = 3;
			this.Aspects_ListView.UseCompatibleStateImageBehavior = false;
			this.Aspects_ListView.View = View.Details;
			this.Aspects_ListView.SelectedIndexChanged += new EventHandler( this.Aspects_ListView_SelectedIndexChanged );
			//
			// Title_ColumnHeader
			//
			this.Title_ColumnHeader.Text = "Title";
			this.Title_ColumnHeader.Width = 140;
			//
			// Name_ColumnHeader
			//
			this.Name_ColumnHeader.Text = "Name";
			this.Name_ColumnHeader.Width = 393;
			//
			// Properties_ListView
			//
			this.Properties_ListView.Columns.AddRange( new ColumnHeader[] {
				this.columnHeader2 } );
			this.Properties_ListView.Cursor = Cursors.Default;
			this.Properties_ListView.Dock = DockStyle.Fill;
			this.Properties_ListView.GridLines = true;
			this.Properties_ListView.HideSelection = false;
			this.Properties_ListView.Location = new Point( 566, 19 );
			this.Properties_ListView.MultiSelect = false;
			this.Properties_ListView.Name = "Properties_ListView";
			this.Properties_ListView.ShowGroups = false;
			this.Properties_ListView.Size = new Size( 227, 193 );
			this.Properties_ListView.TabIndex = 4;
			this.Properties_ListView.UseCompatibleStateImageBehavior = false;
			this.Properties_ListView.View = View.Details;
			//
			// columnHeader2
			//
			this.columnHeader2.Text = "Title";
			this.columnHeader2.Width = 223;
			//
			// Aspects_Label
			//
			this.Aspects_Label.AutoSize = true;
			this.Aspects_Label.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0 );
			this.Aspects_Label.Location = new Point( 3, 0 );
			this.Aspects_Label.Name = "Aspects_Label";
			this.Aspects_Label.Size = new Size( 57, 16 );
			this.Aspects_Label.TabIndex = 5;
			this.Aspects_Label.Text = "Aspects";
			//
			// Properties_Label
			//
			this.Properties_Label.AutoSize = true;
			this.Properties_Label.Font = new Font( "Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0 );
			this.Properties_Label.Location = new Point( 566, 0 );
			this.Properties_Label.Name = "Properties_Label";
			this.Properties_Label.Size = new Size( 140, 16 );
			this.Properties_Label.TabIndex = 6;
			this.Properties_Label.Text = "Properties (View Only)";
			//
			// tableLayoutPanel2
			//
			this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 70F ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20F ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 30F ) );
			this.tableLayoutPanel2.Controls.Add( this.Aspects_Label, 0, 0 );
			this.tableLayoutPanel2.Controls.Add( this.Aspects_ListView, 0, 1 );
			this.tableLayoutPanel2.Controls.Add( this.Properties_ListView, 2, 1 );
			this.tableLayoutPanel2.Controls.Add( this.Properties_Label, 2, 0 );
			this.tableLayoutPanel2.Location = new Point( 12, 12 );
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel2.Size = new Size( 796, 215 );
			this.tableLayoutPanel2.TabIndex = 7;
			//
			// BrowseAspects_Form
			//
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size( 820, 281 );
			this.Controls.Add( this.tableLayoutPanel2 );
			this.Controls.Add( this.tableLayoutPanel1 );
			this.Icon = ( Icon )resources.GetObject( "$this.Icon" );
			this.Name = "BrowseAspects_Form";
			this.Text = "Select an aspect";
			this.Shown += new EventHandler( this.BrowseAspects_Form_Shown );
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout( false );
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private void BrowseAspects_Form_Shown( object sender, EventArgs e )
		{
			// Shows the wait cursor during the GetAspects call, which runs on the UI thread; it is
			// reset after either branch.
			this.Cursor = Cursors.WaitCursor;
			this.UseWaitCursor = true;
			_pluginLogger.LogPluginMessage( "BrowseAspects_Form Shown", PriraTor.Interfaces.PluginDebugLevel.High );
			_pluginLogger.LogPluginMessage( "Getting Aspects list", PriraTor.Interfaces.PluginDebugLevel.High );
			AspectInfo_Struct[] aspects = null;
			bool r = _alfrescoProxy.GetAspects( out aspects );
			if( r )
			{
				Aspects_ListView.BeginUpdate();
				Aspects_ListView.Items.Clear();
				foreach( AspectInfo_Struct aspect in aspects )
				{
					// Aspects without a title are never listed, so they can never be checked or
					// returned by SelectedItems.
					if( !String.IsNullOrEmpty( aspect.Title ) )
					{
						ListViewItem item = new ListViewItem( aspect.Title );
						item.SubItems.Add( aspect.Name );
						// The Tag keeps the whole struct so the selection handler and
						// SelectedItems can read it back without another call to the connection.
						item.Tag = aspect;
						Aspects_ListView.Items.Add( item );
					}
				}
				// Sorts on the item text, which is the Title column.
				Aspects_ListView.Sorting = SortOrder.Ascending;
				Aspects_ListView.Sort();
				Aspects_ListView.EndUpdate();
			}
			else
			{
				_pluginLogger.LogPluginMessage( "BrowseAspects_Form_Shown: Get Aspects Failed!", PriraTor.Interfaces.PluginDebugLevel.Critical );
				MessageBox.Show( "Unable to get Aspects!" );
			}
			this.Cursor = Cursors.Default;
			this.UseWaitCursor = false;
		}

		private void Aspects_ListView_SelectedIndexChanged( object sender, EventArgs e )
		{
			Properties_ListView.BeginUpdate();
			Properties_ListView.Items.Clear();
			// If no row or several rows are highlighted, the property list stays empty.
			if( Aspects_ListView.SelectedItems.Count == 1 )
			{
				AspectInfo_Struct aspect = (AspectInfo_Struct)Aspects_ListView.SelectedItems[ 0 ].Tag;
				foreach( PropertyInfo_Struct property in aspect.Properties )
				{
					ListViewItem item = new ListViewItem( property.Title );
					Properties_ListView.Items.Add( item );
				}
			}
			Properties_ListView.Sorting = SortOrder.Ascending;
			Properties_ListView.Sort();
			Properties_ListView.EndUpdate();
		}


		#region Dialog Buttons

		private void OK_Button_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		/// <summary>
		/// Returns an empty array when nothing is checked, never null.
		/// </summary>
		internal AspectInfo_Struct[] SelectedItems
		{
			get
			{
				AspectInfo_Struct[] selected_aspects = new AspectInfo_Struct[ 0 ];
				int selected_index = 0;
				foreach( ListViewItem item in Aspects_ListView.Items )
				{
					if( item.Checked )
					{
						// Grows the array by one for each checked item, so three checked items
						// produce lengths 1, 2 and 3, in the list's sorted order.
						Array.Resize( ref selected_aspects, ( selected_index + 1 ) );
						selected_aspects[ selected_index ] = ( AspectInfo_Struct )item.Tag;
						selected_index++;
					}
				}
				return selected_aspects;
			}
		}

	}
}
