/*
 * Shows a dialog that collects one or more workflow start requests, each made of a template, a
 * title and an optional next assignee, and returns them to the caller. ShowDialog stores the
 * proxy, context and settings, then SetupForm binds a copy of the incoming items to the grid and
 * fills the text boxes. GetWorkflowStartInfo turns the text boxes into a WorkflowStartInfo by
 * looking them up through the proxy, and Add, Update and OK use it to edit the binding list.
 * _nextAssigneeUri ties the assignee text to a location already resolved, and typing in the box
 * resets it to 0. When AllowMulti is off, OK replaces the list with the single item built from the
 * text boxes.
 */
using PriraTor.Connectors.HPRecordsManager.Common;
using PriraTor.Connectors.HPRecordsManager.Controls;
using PriraTor.Connectors.HPRecordsManager.Library;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.Sdk.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Connectors.HPRecordsManager.Forms
{
	internal partial class Workflow_Form : Form
	{
		private IRecordsManagerClient _clientProxy;
		private IContext _context;
		private WorkflowFormSettings _formSettings;
		/// <summary>
		/// Holds the caller's list, or a new empty list when null was passed; it is only read
		/// during setup.
		/// </summary>
		private List<WorkflowStartInfo> _workflowItems;
		private BindingList<WorkflowStartInfo> _bindingList;
		/// <summary>
		/// Set while SetupForm fills the text boxes, so the TextChanged raised there does not reset
		/// _nextAssigneeUri.
		/// </summary>
		private bool _isLoading = false;
		/// <summary>
		/// 0 means no resolved location; a positive value makes GetWorkflowStartInfo fetch the
		/// assignee by uri instead of by the typed name.
		/// </summary>
		private int _nextAssigneeUri = 0;
		/// <summary>
		/// True while the browse dialog writes the assignee text, so TextChanged keeps the uri that
		/// was just chosen.
		/// </summary>
		private bool _selectingNextAssignee;

		public Workflow_Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// workflow_items is overwritten only on OK, so on Cancel the caller keeps its own list;
		/// any exception is logged and Abort is returned with the ref left unchanged.
		/// </summary>
		public DialogResult ShowDialog(IRecordsManagerClient client_proxy, IContext context, WorkflowFormSettings form_settings, ref List<WorkflowStartInfo> workflow_items, IWin32Window owner)
		{
			try
			{
				_clientProxy = client_proxy;
				_context = context;
				_formSettings = form_settings;

				_workflowItems = workflow_items ?? new List<WorkflowStartInfo>();

				SetupForm();

				DialogResult dr = DialogHelper.ShowDialog(context, (Form)this, form_settings.PositionSetting, owner, WindowStartupLocation.CenterScreen, default(Rectangle), null, null);

				if (dr == DialogResult.OK)
				{
					workflow_items = _bindingList.ToList();
				}

				return dr;
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
				return DialogResult.Abort;
			}
		}

		private void SetupForm()
		{
			_isLoading = true;

			try
			{
				this.Text = "Micro Focus Content Manager - Run Workflow";

				// UpdateDropDownButtons shows and hides items of this button by index 1 and 2, so
				// adding or reordering items here changes what it toggles.
				WorkflowItem_DropDownButton.AddItem("Update", null, Update_Button_Click, null);
				WorkflowItem_DropDownButton.AddItem("Delete", null, Delete_Button_Click, null);

				WorkflowItem_DropDownButton.Visible = _formSettings.AllowMulti;
				Workflows_DataGridView.Visible = _formSettings.AllowMulti;

				UpdateDropDownButtons();

				// With auto-generation off, the grid shows only the three designer columns, each
				// bound to the property name set below.
				this.Workflows_DataGridView.AutoGenerateColumns = false;
				this.TemplateName_Column.DataPropertyName = "TemplateName";
				this.WorkflowTitle_Column.DataPropertyName = "Title";
				this.NextAssignee_Column.DataPropertyName = "NextAssigneeName";

				// BindingList wraps a copy of the list, so Add, Update and Delete leave the
				// caller's list alone until OK hands the edited one back.
				_bindingList = new BindingList<WorkflowStartInfo>(_workflowItems.ToList());

				this.Workflows_DataGridView.DataSource = _bindingList;

				// The last item fills the boxes, so with three items the third is shown; an empty
				// list falls back to the configured defaults.
				if (_workflowItems.Count > 0)
				{
					DisplayItem(_workflowItems.Last());
				}
				else
				{
					DisplayDefaults();
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
			}
			finally
			{
				_isLoading = false;
			}
		}

		private void UpdateDropDownButtons()
		{
			// Exactly one selected row shows the items; zero or several rows hide them.
			if (Workflows_DataGridView.SelectedRows.Count == 1)
			{
				WorkflowItem_DropDownButton.ShowItem(1);
				WorkflowItem_DropDownButton.ShowItem(2);
			}
			else
			{
				WorkflowItem_DropDownButton.HideItem(1);
				WorkflowItem_DropDownButton.HideItem(2);
			}
		}

		private void DisplayDefaults()
		{
			Workflow_TextBox.Text = _context.ReplacePlaceholders(_formSettings.DefaultWorkflowName);
			Title_TextBox.Text = _context.ReplacePlaceholders(_formSettings.DefaultWorkflowTitle);

			string location_fqn;
			// The expanded default string is split into a display name for the box and a uri for
			// _nextAssigneeUri.
			CommonFunctions.GetInfoFromLocationString(_context.ReplacePlaceholders(_formSettings.DefaultNextAssignee), out location_fqn,
				out _nextAssigneeUri);

			NextAssignee_TextBox.Text = location_fqn;
		}

		private void DisplayItem(WorkflowStartInfo start_info)
		{
			Workflow_TextBox.Text = start_info.Template.Name;
			Title_TextBox.Text = start_info.Title;
			// A null assignee clears the box and sets the uri to 0, because the assignee is
			// optional.
			NextAssignee_TextBox.Text = start_info.NextAssignee?.SortName;
			_nextAssigneeUri = start_info.NextAssignee?.Uri ?? 0;
		}

		/// <summary>
		/// Returns false after a message when the template is empty or not found, or when a typed
		/// assignee is not found; after an exception start_info is null. An empty assignee box
		/// leaves NextAssignee unset and still succeeds.
		/// </summary>
		private bool GetWorkflowStartInfo(out WorkflowStartInfo start_info)
		{
			try
			{
				start_info = new WorkflowStartInfo();

				if (string.IsNullOrEmpty(Workflow_TextBox.Text))
				{
					MessageBox.Show("Please select a workflow to run.");

					return false;
				}

				try
				{
					_context.LogDebugMessage(LogLevel.Debug, "Getting workflow template by name '{0}'", Workflow_TextBox.Text);

					start_info.Template = _clientProxy.GetWorkflowTemplate(Workflow_TextBox.Text);
				}
				finally
				{
					// The finally block passes the proxy's log messages on to the context even
					// when the template lookup throws.
					ProxyUtil.ProcessLogMessages(_context, _clientProxy);
				}

				if (start_info.Template == null)
				{
					MessageBox.Show("Could not find workflow template '" + Workflow_TextBox.Text + "'.");

					return false;
				}

				start_info.Title = Title_TextBox.Text;

				if (!string.IsNullOrEmpty(NextAssignee_TextBox.Text))
				{
					// After browsing, a uri such as 42 calls GetLocationByUri(42); after the user
					// types, the uri is 0 and the typed text is looked up by name.
					if (_nextAssigneeUri > 0)
					{
						_context.LogDebugMessage(LogLevel.Debug, "Getting location by uri '{0}'", _nextAssigneeUri);
						start_info.NextAssignee = _clientProxy.GetLocationByUri(_nextAssigneeUri);
						ProxyUtil.ProcessLogMessages(_context, _clientProxy);
					}
					else
					{
						_context.LogDebugMessage(LogLevel.Debug, "Getting location by name '{0}'", NextAssignee_TextBox.Text);
						start_info.NextAssignee = _clientProxy.GetLocation(NextAssignee_TextBox.Text);
						ProxyUtil.ProcessLogMessages(_context, _clientProxy);
					}

					if (start_info.NextAssignee == null)
					{
						MessageBox.Show("Could not find assignee '" + NextAssignee_TextBox.Text + "'.");

						return false;
					}
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
				start_info = null;
				return false;
			}

			return true;
		}

		private void SelectWorkflow_Button_Click(object sender, EventArgs e)
		{
			try
			{
				ProxyUtil.ForceWindowIntoForeground(_clientProxy);

				IWorkflowTemplateInfo template = _clientProxy.BrowseWorkflowTemplates(this.Handle);

				if (template != null)
				{
					Workflow_TextBox.Text = template.Name;
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
			}
			finally
			{
				ProxyUtil.ProcessLogMessages(_context, _clientProxy);
			}
		}

		private void SelectAssignee_Button_Click(object sender, EventArgs e)
		{
			// The flag is raised before the browse dialog opens, so setting the text below does
			// not zero the uri; finally clears it even when browsing fails.
			_selectingNextAssignee = true;

			try
			{
				ProxyUtil.ForceWindowIntoForeground(_clientProxy);

				ILocationInfo location = _clientProxy.BrowseLocations(_formSettings.LocationOptions, this.Handle);

				if (location != null)
				{
					NextAssignee_TextBox.Text = location.FullFormattedName;

					_nextAssigneeUri = location.Uri;
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
			}
			finally
			{
				_selectingNextAssignee = false;

				ProxyUtil.ProcessLogMessages(_context, _clientProxy);
			}
		}

		private void NextAssignee_TextBox_TextChanged(object sender, EventArgs e)
		{
			// Only edits the user makes reset the uri, so a typed name is resolved again on the
			// next lookup.
			if (!_isLoading && !_selectingNextAssignee)
			{
				if (_nextAssigneeUri > 0)
				{
					_context.LogDebugMessage(LogLevel.Trace, "User changed next assignee text, resetting Uri");
					_nextAssigneeUri = 0;
				}
			}
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			// In multi mode OK returns the list as it stands and ignores the text boxes, so values
			// that were never added are dropped.
			if (!_formSettings.AllowMulti)
			{
				WorkflowStartInfo start_info;

				if (!GetWorkflowStartInfo(out start_info))
				{
					return;
				}

				_bindingList.Clear();
				_bindingList.Add(start_info);
			}

			this.DialogResult = DialogResult.OK;
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void Add_Button_Click(object sender, EventArgs e)
		{
			WorkflowStartInfo start_info;

			if (GetWorkflowStartInfo(out start_info))
			{
				_bindingList.Add(start_info);
			}
		}

		private void Update_Button_Click(object sender, EventArgs e)
		{
			if (Workflows_DataGridView.SelectedRows.Count == 1)
			{
				WorkflowStartInfo start_info;

				if (GetWorkflowStartInfo(out start_info))
				{
					var existing_start_info = Workflows_DataGridView.SelectedRows[0].DataBoundItem as WorkflowStartInfo;

					// The new item replaces the selected one at the same index, so the row keeps
					// its position in the grid.
					int index = _bindingList.IndexOf(existing_start_info);

					_bindingList[index] = start_info;
				}
			}
		}

		private void Delete_Button_Click(object sender, EventArgs e)
		{
			if (Workflows_DataGridView.SelectedRows.Count == 1)
			{
				var start_info = Workflows_DataGridView.SelectedRows[0].DataBoundItem as WorkflowStartInfo;
				_bindingList.Remove(start_info);
			}
		}

		/// <summary>
		/// Selecting a row copies its values into the text boxes, where they can be edited and then
		/// applied with Update.
		/// </summary>
		private void Workflows_DataGridView_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (Workflows_DataGridView.CurrentCell != null && Workflows_DataGridView.CurrentCell.RowIndex > -1)
				{
					DisplayItem(Workflows_DataGridView.Rows[Workflows_DataGridView.CurrentCell.RowIndex].DataBoundItem as WorkflowStartInfo);
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
			}
		}

		private void Workflows_DataGridView_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// The '.' key removes the selected rows, or the current row when none is selected;
				// removing bound rows also removes their items from _bindingList.
				if (e.KeyChar == '.')
				{
					if (Workflows_DataGridView.SelectedRows.Count > 0)
					{
						Workflows_DataGridView.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(row => Workflows_DataGridView.Rows.Remove(row));
					}
					else if (Workflows_DataGridView.CurrentCell != null && Workflows_DataGridView.CurrentCell.RowIndex > -1)
					{
						DataGridViewRow row = Workflows_DataGridView.Rows[Workflows_DataGridView.CurrentCell.RowIndex];

						Workflows_DataGridView.Rows.Remove(row);
					}
				}
			}
			catch (Exception ex)
			{
				_context.LogException(LogLevel.Error, ex);
			}
		}

		private void Workflows_DataGridView_SelectionChanged(object sender, EventArgs e)
		{
			// Keeps Update and Delete available only while exactly one row is selected.
			UpdateDropDownButtons();
		}
	}
}
