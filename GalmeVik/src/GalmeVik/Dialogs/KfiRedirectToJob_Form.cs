/*
 * Shows a modal dialog where the user picks a job type to route a KFI document to and gives an
 * exception reason. ShowDialog copies its inputs into fields and calls the base ShowDialog with
 * SetupForm as the pre-show step. On OK it writes the chosen job, the reason and the auto flag
 * back through its ref parameters. SetupForm fills the job list and the reason list and may start
 * a timer. The Route button and that timer both end in CloseForm, which checks the input before
 * closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Extensions;
using GalmeVik.KFI;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
	public partial class KfiRedirectToJob_Form : OIForm
	{
		/// <summary>
		/// Set by ShowDialog before SetupForm runs; SetupForm and CloseForm both read these fields.
		/// </summary>
		private  PriraTor.Models.Kfi _kfi;
		private  DocumentRedirectTriggers _redirectTrigger;

		/// <summary>
		/// Assigned only in CloseForm, just before the result becomes OK.
		/// </summary>
		private string _redirectToJob;
		private string _redirectReason;
		private bool _autoRedirect;

		/// -------------------------------------------------------------------------------------------------
		/// <summary>	Initializes a new instance of the &lt;seealso class="cref" cref="KfiRedirectToJob_Form"/&gt; class.
		/// 			</summary>
		/// -------------------------------------------------------------------------------------------------

		public KfiRedirectToJob_Form()
		{
			this.InitializeComponent();
		}

		/// -------------------------------------------------------------------------------------------------
		/// <summary>	Executes the redirect to job dialog action. </summary>
		/// <param name="context">			 	The context. </param>
		/// <param name="owner">			 	The owner. </param>
		/// <param name="kfi">				 	The kfi. </param>
		/// <param name="redirect_trigger">  	The redirect trigger. </param>
		/// <param name="redirect_to_job">   	[in,out] The redirect to job. </param>
		/// <param name="auto_redirect">	 	[in,out] True if user opted to auto redirect. </param>
		/// <param name="redirect_reason">   	[in,out] The redirect reason. </param>
		/// <returns>	A DialogResult. </returns>
		/// -------------------------------------------------------------------------------------------------

		public DialogResult ShowDialog(AppContext context, IWin32Window owner, Kfi kfi, DocumentRedirectTriggers redirect_trigger, ref bool auto_redirect, ref string redirect_to_job, ref string redirect_reason)
		{
			// Starts as Cancel, so a failure before the dialog returns reports Cancel.
			var dialog_Result = DialogResult.Cancel;

			try
			{
				_kfi = kfi;
				_redirectTrigger = redirect_trigger;
				_autoRedirect = auto_redirect;
				_redirectReason = redirect_reason;

				// SetupForm runs before the form is displayed, so the lists are filled when it
				// appears.
				dialog_Result = ShowDialog(context: context, owner: owner, pre_show_event: SetupForm);

				// The ref parameters are written only on OK, so after Cancel the caller keeps its
				// own values. The reason comes from the combo text the user edited, not from
				// _redirectReason.
				if (dialog_Result == DialogResult.OK)
				{
					redirect_reason = RedirectReason_ComboBox.Text;
					auto_redirect = _autoRedirect;
					redirect_to_job = _redirectToJob;
				}

				return dialog_Result;
			}
			catch (Exception ex)
			{
				// The error is logged and not rethrown, and the last known result is returned.
				MireTo.DebugError(ex);

				return dialog_Result;
			}
		}

		/// -------------------------------------------------------------------------------------------------
		/// <summary>	Sets up the redirect to job dialog. </summary>
		/// <returns>	True if succees otherwise false. </returns>
		/// -------------------------------------------------------------------------------------------------

		private bool SetupForm()
		{
            try
            {
				this.Text = string.Format("{0} - KFI Route To", ApplicationInstance.ApplicationName);

				IEnumerable<string> exceptions_job_names = null;

				// The trigger chooses the source list and the title suffix. UserInitiated and
				// FieldException use the same list, and any other trigger leaves the list null.
				switch (_redirectTrigger)
				{
					case DocumentRedirectTriggers.UserInitiated:
						exceptions_job_names = _kfi.JobsToRerouteDataExceptions.NonNull().NaturalSort();
						break;

					case DocumentRedirectTriggers.FieldException:
						exceptions_job_names = _kfi.JobsToRerouteDataExceptions.NonNull().NaturalSort();
						this.Text = string.Format("{0} (Field Exception)", this.Text);
						break;

					case DocumentRedirectTriggers.RegoPointException:
						exceptions_job_names = _kfi.JobsToRerouteRegoExceptions.NonNull().NaturalSort();
						this.Text = string.Format("{0} (Rego Point Exception)", this.Text);
						break;

					default:
						break;
				}

				// When filtering returns null or an empty list, the else branch falls back to the
				// route-to names from user settings.
				var valid_job_names = KfiUtil.FilterValidRedirectToJobNames(_context.Settings, exceptions_job_names);

				if (valid_job_names != null && valid_job_names.Any())
				{
					Job_ListView.Fill(valid_job_names);

					// A single candidate is preselected, so CloseForm finds a selection when the
					// timer fires.
					if (valid_job_names.Count() == 1)
					{
						Job_ListView.Items[0].Selected = true;
					}
				}
				else
				{
					valid_job_names = UserSettings.Jobs.RouteToNames().NaturalSort();
					Job_ListView.Fill(valid_job_names);
				}
                
				//Recent Exceptions and Exception Reasons
				var exception_reasons = _kfi.ExceptionReasons.NonNull();
				var recent_exception_reasons = _kfi.RecentExceptionReasons.NonNull();

                // Caps the recent reasons: with a maximum of 5 and 8 recent entries, only the
                // first 5 are kept.
                if (recent_exception_reasons.Count() > _kfi.MaxRecentExceptionReasons)
                {
					recent_exception_reasons = recent_exception_reasons.Take(count: _kfi.MaxRecentExceptionReasons).ToList();
                }
                
				RedirectReason_ComboBox.Items.Clear();
				// Recent reasons are listed before the configured ones, and duplicates between the
				// two lists are not removed.
				RedirectReason_ComboBox.Items.AddRange(items: recent_exception_reasons.ToArray());
				RedirectReason_ComboBox.Items.AddRange(items: exception_reasons.ToArray());

				// When the state is NoExceptions, reason entry is disabled. In any other state the
				// earlier reason is shown for editing.
				if (_kfi.ExceptionReasonState != ExceptionReasonStates.NoExceptions)
				{
					RedirectReason_ComboBox.Text =  _redirectReason.NonNull();
					RedirectReason_ComboBox.Enabled = true;
				}
				else
				{
					RedirectReason_ComboBox.Enabled = false;
				}

				// Auto routing starts only if either auto flag is set, the state is not
				// UserSelection and there is exactly one job name.
				if (_kfi.AutoRerouteExceptions == true || _kfi.AutoRouteOnPointFailure == true)
				{
					if (_kfi.ExceptionReasonState != ExceptionReasonStates.UserSelection && valid_job_names.Count() == 1)
					{
						// The timer is started before the form is shown, so the 50 ms tick runs
						// CloseForm after the dialog appears.
						Redirect_Timer.Interval = 50;
						Redirect_Timer.Enabled = true;
						Redirect_Timer.Start();
					}
				}
				
                return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);

				return false;
			}
		}
		#region #Events

		private void Redirect_Button_Click(object sender, EventArgs e)
		{
			CloseForm();
        }

        /// <summary>
        /// Both the button and the timer call this. It needs a selected job and, in the
        /// UserSelection state, a reason that is still non-blank after invalid filename characters
        /// are removed and the text is trimmed.
        /// </summary>
        private void CloseForm()
        {
            if (Job_ListView.SelectedItems.Count > 0)
            {
                if (_kfi.ExceptionReasonState != ExceptionReasonStates.UserSelection  || PathUtil.RemoveInvalidFilenameChars(RedirectReason_ComboBox.Text).Trim() != "")
                {
                    _redirectToJob = Job_ListView.SelectedItems[0].Text;

                    // Setting OK and closing ends the modal loop, and ShowDialog then copies the
                    // results out.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MireTo.LogWarningAndShowUser(
                        "Please provide a exception reason.",
                        "No exception reason provided", MessageSeverity.InfoNormal);
                }
            }
            else
            {
                MireTo.LogWarningAndShowUser(
                    "Please select a job type first.",
                    "No job type selected", MessageSeverity.InfoNormal);
            }
        }

		private void Redirect_Timer_Tick(object sender, EventArgs e)
		{
			// The timer is disabled first, so it fires only once, even if CloseForm shows a
			// warning and keeps the form open.
			Redirect_Timer.Enabled = false;
            CloseForm();
		}
		#endregion
	}
}
