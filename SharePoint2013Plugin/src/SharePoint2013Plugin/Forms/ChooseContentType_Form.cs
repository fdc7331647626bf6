/*
 * Shows a dialog that lists the visible content types of a SharePoint folder, grouped by their
 * group name, and returns the one the user picks. The constructor stores the proxy, the folder URL
 * and the current choice. The Shown handler loads the list and preselects the current choice. OK
 * or a double-click copies the selected item's text into the choice, which callers read through
 * ContentType after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;
using SharePoint_Library;
using SharePoint2013Plugin.Plugin;

namespace SharePoint2013Plugin.Forms
{
	internal partial class ChooseContentType_Form : BaseForm
	{
		private const string DEFAULT_GROUP = "Default";

		private string _chosenType = "";
		private ISharePointProxy _sharepoint;
		private string _folderUrl;
		private SPContentTypeCollection _contentTypes;

		internal ChooseContentType_Form( Connection connection, string folder_url, string current_content_type )
		{
			InitializeComponent();
			SettingsStore = SettingStores.PluginJob;

			_sharepoint = connection.SharePoint;
			_folderUrl = folder_url;
			// Seeding the choice with the caller's value means ContentType still returns it if the
			// dialog is cancelled.
			_chosenType = current_content_type;

			Message_Label.Text = "";
		}

		public string ContentType { get { return _chosenType; } }

		private void ChooseContentType_Form_Shown( object sender, EventArgs e )
		{
			try
			{
				FormCode.SetWaitCursor( this );
				FormCode.DisableControl( this );

				// On failure the early return still runs the finally block, so the form is
				// re-enabled and OK stays disabled.
				if ( !_sharepoint.GetContentTypes( _folderUrl, ref _contentTypes ) )
				{
					PluginLogger.LogWarnSevere( "SPChooseContentTypeDialog_Load: Could not get content types" );
					Message_Label.Text = "Error: Could not get content types";
					return;
				}

				bool found = false;
				foreach ( var ct in _contentTypes.Where( x => !x.IsHidden ) )
				{
					string group_name = ct.Group;
					ListViewGroup ct_group = null;

					// Content types with a null or empty group are listed under the Default group.
					if ( string.IsNullOrEmpty( group_name ) )
					{
						group_name = DEFAULT_GROUP;
					}

					// Group names match case-insensitively, so "Sales" and "sales" share one
					// group, whose header keeps the first spelling seen.
					foreach ( ListViewGroup lv in ContentTypes_ListView.Groups )
					{
						if ( string.Equals( lv.Name, group_name, StringComparison.CurrentCultureIgnoreCase ) )
						{
							ct_group = lv;
							break;
						}
					}

					if ( ct_group == null )
					{
						PluginLogger.LogInfoDetail( "Adding group: {0}", group_name );
						ct_group = ContentTypes_ListView.Groups.Add( group_name, group_name );
						ct_group.HeaderAlignment = HorizontalAlignment.Left;
					}

					PluginLogger.LogInfoDetail( "Adding content type: {0}", ct.Name );
					var item = new ListViewItem( new string[] { ct.Name }, ct_group );
					ContentTypes_ListView.Items.Add( item );

					// This match is case-sensitive, and only the first matching item is selected.
					if ( !string.IsNullOrEmpty( _chosenType ) && !found && string.Equals( _chosenType, ct.Name ) )
					{
						item.Selected = true;
						item.EnsureVisible();
						found = true;
					}
				}
				// A width of -1 sizes the column to its longest item text.
				Name_ColumnHeader.Width = -1;

				if ( !string.IsNullOrEmpty( _chosenType ) && !found )
				{
					Message_Label.Text = string.Format( "Content type '{0}' was not found", _chosenType );
				}
			}
			catch ( Exception ex )
			{
				PluginLogger.LogException( ex );
				Message_Label.Text = "Error: Could not get content types";
			}
			finally
			{
				UpdateOkButtion();

				FormCode.EnableControl( this );
				FormCode.SetDefaultCursor( this );
			}
		}

		private void OK_Button_Click( object sender, EventArgs e )
		{
			// This reads the first selected item; UpdateOkButtion leaves this button enabled only
			// while an item is selected.
			_chosenType = ContentTypes_ListView.SelectedItems[0].Text;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ContentTypes_ListView_DoubleClick( object sender, EventArgs e )
		{
			if ( ContentTypes_ListView.SelectedItems.Count == 0 )
			{
				return;
			}
			_chosenType = ContentTypes_ListView.SelectedItems[0].Text;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void ContentTypes_ListView_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Clears any not-found or error message once the selection changes.
			Message_Label.Text = "";
			UpdateOkButtion();
		}

		private void UpdateOkButtion()
		{
			OK_Button.Enabled = ContentTypes_ListView.SelectedItems.Count > 0;
		}

		private void ContentTypes_ListView_Resize( object sender, EventArgs e )
		{
			Name_ColumnHeader.Width = -1;
		}
	}
}
