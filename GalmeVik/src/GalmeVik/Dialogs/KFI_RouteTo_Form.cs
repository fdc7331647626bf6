/*
 * A modal dialog lets the user pick the job type a document is rerouted to and enter an exception
 * reason. ShowKFIRouteToForm stores the caller's settings and route type in fields, then calls
 * SetupForm to fill the job list and reason box before positioning and showing the dialog.
 * CloseForm is reached from the Route button or from a one-shot timer for automatic routing. It
 * checks the selection and reason, records the chosen job name and closes with OK. The caller gets
 * the job, reason and auto-reroute flag back through ref parameters.
 */
using PriraTor.Primitives.Extensions;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
	/// <summary>
	/// Modal dialog that picks the job type a failed document is routed to, with an optional or
	/// mandatory exception reason.
	/// </summary>
	public class KFI_RouteTo_Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// The route_type integer is cast straight to this enum, so the declared order must match
		/// the values callers pass.
		/// </summary>
		private enum RouteType_Enum
		{
			Standard_Type,
			FieldException_Type,
			RegoPointException_Type
		}

		private ZenviVia.PriraTorSettings_Class _settingsFile;
		/// <summary>
		/// A window handle kept as an int and used both to position the dialog and to show it.
		/// </summary>
		private int _parentFormHwnd;
		private RouteType_Enum _routeType;
		private GalmeVik.KFI.KfiCodeInterface _kfiCode;
		/// <summary>
		/// Copied in and written back on OK; nothing in this class changes it, so the caller gets
		/// its own value back.
		/// </summary>
		private bool _autoReroute;
		/// <summary>
		/// Set only when CloseForm accepts a selection, so it is null until then.
		/// </summary>
		private string _routeToJob;

		public KFI_RouteTo_Form()
		{
			InitializeComponent();
		}

		private void KFI_RouteTo_Form_Load(object sender, EventArgs e)
		{
			GalmeVik.Common.FormUtil.SetupPriraTorForm(this);
		}

		private void KFI_RouteTo_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Form settings are saved on every close, including Cancel.
			GalmeVik.Common.FormUtil.SaveFormSettings(this, _settingsFile);
		}

		/// <summary>
		/// Returns the dialog result. If an exception is raised, it returns whatever result had
		/// been reached by then, which is Cancel if the dialog had not yet returned.
		/// </summary>
		public DialogResult ShowKFIRouteToForm(ZenviVia.PriraTorSettings_Class settings_file, int parent_form_hwnd, int route_type, GalmeVik.KFI.KfiCodeInterface kfi_interface, ref bool auto_reroute, ref string route_to_job, ref string route_reason)
		{
			DialogResult showKFIRouteToForm = DialogResult.Cancel;

			try
			{
				_settingsFile = settings_file;
				_parentFormHwnd = parent_form_hwnd;
				// 0, 1 and 2 map to the enum in declared order; any other value matches no case
				// and leaves the valid list null.
				_routeType = (RouteType_Enum)route_type;
				_kfiCode = kfi_interface;
				_autoReroute = auto_reroute;

				// SetupForm must run before the dialog is shown, because it fills both lists and
				// may start the auto-route timer.
				SetupForm(route_reason);

				GalmeVik.Common.FormUtil.PositionFormFromSettings(_settingsFile, this, _parentFormHwnd);

				showKFIRouteToForm = GalmeVik.Common.FormUtil.ShowDialog(this, parent_form_hwnd);

				// The ref outputs are written only on OK, so Cancel leaves the caller's values
				// untouched.
				if (showKFIRouteToForm == DialogResult.OK)
				{
					route_reason = RouteReason_ComboBox.Text;
					auto_reroute = _autoReroute;
					route_to_job = _routeToJob;
				}

				return showKFIRouteToForm;
			}
			catch (Exception ex)
			{
				// Errors are logged, not rethrown.
				GalmeVik.Common.MireTo.DebugError(ex);

				return showKFIRouteToForm;
			}
		}

		private void SetupForm(string route_reason)
		{
			string[] routeToJobNames = null;
			string[] validRouteToJobNames = null;

			// The base title is set first so the cases below can add a suffix. For an application
			// named X with a field exception, the title becomes "X - KFI Route To (Field
			// Exception)".
			Text = string.Format("{0} - KFI Route To", _settingsFile.ApplicationName);

			// Standard and field-exception routes both use the data-exception job list; only rego
			// point exceptions use the rego list.
			switch (_routeType)
			{
				case RouteType_Enum.Standard_Type:
					validRouteToJobNames = GalmeVik.Common.ArrayUtil.NaturalSortArray(_settingsFile.CurrentKFI.JobsToRerouteDataExceptions);
					break;

				case RouteType_Enum.FieldException_Type:
					validRouteToJobNames = GalmeVik.Common.ArrayUtil.NaturalSortArray(_settingsFile.CurrentKFI.JobsToRerouteDataExceptions);
					this.Text = string.Format("{0} (Field Exception)", Text);
					break;

				case RouteType_Enum.RegoPointException_Type:
					validRouteToJobNames = GalmeVik.Common.ArrayUtil.NaturalSortArray(_settingsFile.CurrentKFI.JobsToRerouteRegoExceptions);
					this.Text = string.Format("{0} (Rego Point Exception)", Text);
					break;
			}

			// Whether this filtered list has any entries decides between the configured jobs and
			// the user's fallback list below.
			routeToJobNames = GalmeVik.KFI.KfiUtil.FilterValidRouteToJobNames(_settingsFile, validRouteToJobNames);

			if (GalmeVik.Common.ArrayUtil.Length(routeToJobNames) > 0)
			{
				Job_ListView.Fill(routeToJobNames, true);

				// A single candidate is preselected so the automatic attempt can succeed; with
				// several, the attempt warns and waits.
				if (routeToJobNames.Length == 1)
				{
					Job_ListView.Items[0].Selected = true;
				}
			}
			else
			{
				// Fallback list with nothing preselected, so an automatic attempt here always
				// stops at the job warning.
				routeToJobNames = GalmeVik.Common.ArrayUtil.NaturalSortArray(_settingsFile.UserSettings.Jobs.RouteToNames);
				Job_ListView.Fill(routeToJobNames, true);
			}

			string[] exceptionReasons = GalmeVik.Common.ArrayUtil.Clean(_settingsFile.CurrentKFI.ExceptionReasons);
			string[] recentExceptionReasons = GalmeVik.Common.ArrayUtil.Clean(_settingsFile.CurrentKFI.RecentExceptionReasons);

			// Recent reasons are capped at the configured maximum and listed before the fixed
			// reasons.
			if (recentExceptionReasons.Length > _settingsFile.CurrentKFI.MaxRecentExceptionReasons)
			{
				// For example, with 12 recent reasons and a maximum of 10, the first 10 are kept
				// and the last 2 dropped.
				Array.Resize(ref recentExceptionReasons, _settingsFile.CurrentKFI.MaxRecentExceptionReasons);
			}

			RouteReason_ComboBox.Items.Clear();
			RouteReason_ComboBox.Items.AddRange(recentExceptionReasons);
			// Items.AddRange does not remove duplicates, so a reason in both lists appears twice.
			RouteReason_ComboBox.Items.AddRange(exceptionReasons);

			if (_settingsFile.CurrentKFI.ExceptionReasonState != ZenviVia.ExceptionReasonStates.Disabled_State)
			{
				RouteReason_ComboBox.Text = route_reason.NonNull();
				RouteReason_ComboBox.Enabled = true;
			}
			else
			{
				// When reasons are disabled, the box's text is not set from route_reason, and on
				// OK the caller receives whatever text the disabled box holds.
				RouteReason_ComboBox.Enabled = false;
			}

			// Auto-routing is skipped when a reason is mandatory, so the user must confirm the
			// reason.
			if (_settingsFile.CurrentKFI.AutoRerouteExceptions || _settingsFile.CurrentKFI.AutoRouteOnPointFailure)
			{
				if (_settingsFile.CurrentKFI.ExceptionReasonState != ZenviVia.ExceptionReasonStates.Mandatory_State)
				{
					// The timer is started before the dialog is shown, so its tick runs only once
					// the modal loop is up.
					Route_Timer.Interval = 50;
					Route_Timer.Enabled = true;
					Route_Timer.Start();
				}
			}
		}

		private void Route_Button_Click(object sender, EventArgs e)
		{
			CloseForm();
		}

		private void CloseForm()
		{
			// The job is checked before the reason, so with no job selected only the job warning
			// is shown.
			if (Job_ListView.SelectedItems.Count > 0)
			{
				// The reason is checked after path-character replacement because it is added to
				// the filename.
				if (_settingsFile.CurrentKFI.ExceptionReasonState != ZenviVia.ExceptionReasonStates.Mandatory_State || GalmeVik.Common.FileSystemUtil.ReplaceInvalidPathChars(RouteReason_ComboBox.Text).Trim() != "")
				{
					// The list view has MultiSelect off, so the first selected item is the only
					// one.
					_routeToJob = Job_ListView.SelectedItems[0].Text;

					// Setting DialogResult and then closing ends the modal loop, and ShowDialog
					// returns OK to ShowKFIRouteToForm.
					DialogResult = DialogResult.OK;
					this.Close();
				}
				else
				{
					GalmeVik.Common.MireTo.LogWarningAndShowUser("Please provide a exception reason.", "No exception reason provided", CydaRix.MessageSeverity.InfoNormal);
				}
			}
			else
			{
				GalmeVik.Common.MireTo.LogWarningAndShowUser("Please select a job type first.", "No job type selected", CydaRix.MessageSeverity.InfoNormal);
			}
		}

		private void Route_Timer_Tick(object sender, EventArgs e)
		{
			// Stop before trying so auto-routing is attempted once only; if CloseForm rejects it,
			// the dialog stays open for the user.
			Route_Timer.Stop();
			CloseForm();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Disposing the components container also releases the timer and tooltip, which were
		/// created inside it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cancel_Button carries DialogResult.Cancel, so it closes the dialog without going through
		/// CloseForm. Only Route_Button is wired to a handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.RouteTo_GroupBox = new System.Windows.Forms.GroupBox();
			this.Job_ListView = new System.Windows.Forms.ListView();
			this.RouteTo_ColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.Cancel_Button = new System.Windows.Forms.Button();
			this.Route_Button = new System.Windows.Forms.Button();
			this.Route_Timer = new System.Windows.Forms.Timer(this.components);
			this.Form_ToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.RouteReason_ComboBox = new System.Windows.Forms.ComboBox();
			this.Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.RouteReason_GroupBox = new System.Windows.Forms.GroupBox();
			this.RouteTo_GroupBox.SuspendLayout();
			this.Main_TableLayoutPanel.SuspendLayout();
			this.RouteReason_GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// RouteTo_GroupBox
			// 
			this.Main_TableLayoutPanel.SetColumnSpan(this.RouteTo_GroupBox, 2);
			this.RouteTo_GroupBox.Controls.Add(this.Job_ListView);
			this.RouteTo_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteTo_GroupBox.Location = new System.Drawing.Point(3, 3);
			this.RouteTo_GroupBox.Name = "RouteTo_GroupBox";
			this.RouteTo_GroupBox.Size = new System.Drawing.Size(328, 281);
			this.RouteTo_GroupBox.TabIndex = 0;
			this.RouteTo_GroupBox.TabStop = false;
			this.RouteTo_GroupBox.Text = "Route to one of these job types:";
			// 
			// Job_ListView
			// 
			this.Job_ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Job_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RouteTo_ColumnHeader});
			this.Job_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.Job_ListView.Location = new System.Drawing.Point(6, 22);
			this.Job_ListView.MultiSelect = false;
			this.Job_ListView.Name = "Job_ListView";
			this.Job_ListView.Size = new System.Drawing.Size(316, 232);
			this.Job_ListView.TabIndex = 0;
			this.Job_ListView.UseCompatibleStateImageBehavior = false;
			this.Job_ListView.View = System.Windows.Forms.View.Details;
			// 
			// RouteTo_ColumnHeader
			// 
			this.RouteTo_ColumnHeader.Width = 306;
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.AutoSize = true;
			this.Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new System.Drawing.Point(236, 359);
			this.Cancel_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new System.Drawing.Size(95, 30);
			this.Cancel_Button.TabIndex = 0;
			this.Cancel_Button.Text = "&Cancel";
			this.Form_ToolTip.SetToolTip(this.Cancel_Button, "Cancel the routing to another job type");
			this.Cancel_Button.UseVisualStyleBackColor = true;
			// 
			// Route_Button
			// 
			this.Route_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Route_Button.AutoSize = true;
			this.Route_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Route_Button.Location = new System.Drawing.Point(135, 359);
			this.Route_Button.MinimumSize = new System.Drawing.Size(95, 30);
			this.Route_Button.Name = "Route_Button";
			this.Route_Button.Size = new System.Drawing.Size(95, 30);
			this.Route_Button.TabIndex = 1;
			this.Route_Button.Text = "&Route";
			this.Form_ToolTip.SetToolTip(this.Route_Button, "Route to the selected job type");
			this.Route_Button.UseVisualStyleBackColor = true;
			this.Route_Button.Click += new System.EventHandler(this.Route_Button_Click);
			// 
			// Route_Timer
			// 
			this.Route_Timer.Interval = 50;
			this.Route_Timer.Tick += new System.EventHandler(this.Route_Timer_Tick);
			// 
			// RouteReason_ComboBox
			// 
			this.RouteReason_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.RouteReason_ComboBox.FormattingEnabled = true;
			this.RouteReason_ComboBox.Location = new System.Drawing.Point(6, 20);
			this.RouteReason_ComboBox.MaxLength = 100;
			this.RouteReason_ComboBox.Name = "RouteReason_ComboBox";
			this.RouteReason_ComboBox.Size = new System.Drawing.Size(316, 23);
			this.RouteReason_ComboBox.TabIndex = 0;
			this.Form_ToolTip.SetToolTip(this.RouteReason_ComboBox, "Enter or select the reason why this document is being routed");
			// 
			// Main_TableLayoutPanel
			// 
			this.Main_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.ColumnCount = 2;
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Main_TableLayoutPanel.Controls.Add(this.Route_Button, 0, 2);
			this.Main_TableLayoutPanel.Controls.Add(this.RouteTo_GroupBox, 0, 0);
			this.Main_TableLayoutPanel.Controls.Add(this.Cancel_Button, 1, 2);
			this.Main_TableLayoutPanel.Controls.Add(this.RouteReason_GroupBox, 0, 1);
			this.Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Main_TableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
			this.Main_TableLayoutPanel.RowCount = 3;
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.Main_TableLayoutPanel.Size = new System.Drawing.Size(334, 392);
			this.Main_TableLayoutPanel.TabIndex = 2;
			// 
			// RouteReason_GroupBox
			// 
			this.RouteReason_GroupBox.AutoSize = true;
			this.RouteReason_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Main_TableLayoutPanel.SetColumnSpan(this.RouteReason_GroupBox, 2);
			this.RouteReason_GroupBox.Controls.Add(this.RouteReason_ComboBox);
			this.RouteReason_GroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.RouteReason_GroupBox.Location = new System.Drawing.Point(3, 290);
			this.RouteReason_GroupBox.Name = "RouteReason_GroupBox";
			this.RouteReason_GroupBox.Size = new System.Drawing.Size(328, 63);
			this.RouteReason_GroupBox.TabIndex = 2;
			this.RouteReason_GroupBox.TabStop = false;
			this.RouteReason_GroupBox.Text = "Exception Reason (added to the filename)";
			// 
			// KFI_RouteTo_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(334, 392);
			this.Controls.Add(this.Main_TableLayoutPanel);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 430);
			this.Name = "KFI_RouteTo_Form";
			this.Text = "KFI Route To";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KFI_RouteTo_Form_FormClosing);
			this.Load += new System.EventHandler(this.KFI_RouteTo_Form_Load);
			this.RouteTo_GroupBox.ResumeLayout(false);
			this.Main_TableLayoutPanel.ResumeLayout(false);
			this.Main_TableLayoutPanel.PerformLayout();
			this.RouteReason_GroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.GroupBox RouteTo_GroupBox;
		private System.Windows.Forms.ListView Job_ListView;
		private System.Windows.Forms.Button Cancel_Button;
		private System.Windows.Forms.Button Route_Button;
		/// <summary>
		/// Created disabled with a 50 ms interval; only SetupForm starts it.
		/// </summary>
		private System.Windows.Forms.Timer Route_Timer;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip Form_ToolTip;
		private System.Windows.Forms.ColumnHeader RouteTo_ColumnHeader;
		private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
		private System.Windows.Forms.GroupBox RouteReason_GroupBox;
		private System.Windows.Forms.ComboBox RouteReason_ComboBox;
		#endregion
	}
}
