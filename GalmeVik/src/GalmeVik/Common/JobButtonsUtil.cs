/*
 * Shows the job button screen and carries out the button the user picks. LoadJobButtonNames is the
 * entry point: it shows the WPF or WinForms button window in a loop, reads back the selected
 * index, dialog result and window bounds through shared variables, and hands each selection to
 * RunJobButton, which dispatches on the button type. The button layout and the current selection
 * live in the user settings' JobButtons. The globals ShowingJobButtons and JobButtonsWereVisible
 * carry the screen's state across calls. Other helpers keep each button's referenced uid in step
 * with its name, import button images and pick a font size that fits a button's text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PriraTor.Collections.Extensions;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.UI.Wpf;
using PriraTor.UI.Wpf.Presenters;
using PriraTor.UI.Wpf.Views;
using PriraTor.Windows.Wpf;
using GalmeVik.Controls;
using GalmeVik.Dialogs;
using GalmeVik.KFI;
using GalmeVik.Legacy;
using GalmeVik.Recognition;
using GalmeVik.Settings;
using GalmeVik.Uploads;
using NodaTime.Text;
using MessageBox = System.Windows.MessageBox;
using IWin32Window = System.Windows.Forms.IWin32Window;
using Microsoft.Win32;
using GalmeVik.Jobs;

namespace GalmeVik.Common
{
	/// <summary>
	/// Most entry points below catch Exception and report failure as false or Undefined, so callers
	/// see a result instead of an exception.
	/// </summary>
	[SuppressMessage("ReSharper", "CA1031", Justification = "Compatibility.")]
	internal static class JobButtonsUtil
	{
		/// <summary>
		/// Each filter entry is a label|patterns pair; FilterIndex 1 in ChooseNewImageFile selects
		/// the first entry, the combined one.
		/// </summary>
		private const string DIALOG_IMAGE_FILES_FILTER = "All supported image files|*.gif;*.jpg;*.jpeg;*.png;*.bmp|GIF files|*.gif|JPEG files|*.jpg;*.jpeg|Bitmap files|*.bmp";
		/// <summary>
		/// Bounds for CalculateDesiredFontSize: the shrinking loop stops once it reaches the
		/// minimum, and the result is clamped into this range.
		/// </summary>
		private const double MIN_BUTTON_FONT_SIZE = 14f;
        private const double MAX_BUTTON_FONT_SIZE = 28f;

        /// <summary>
        /// Resets the job button layout in the user settings to empty and saves it. Page and index
        /// go back to 1, the column names, page colours and column logo paths are replaced by new
        /// empty lists, and the header logo path becomes an empty string. Any exception, including
        /// one from saving, is swallowed and gives false, and changes already made in memory stay
        /// in place.
        /// </summary>
        internal static bool ClearJobButtons(AppContext context)
		{
			try
			{
				var buttons = context.Settings.UserSettings.JobButtons;

				buttons.Buttons.Clear();
				buttons.JobButtonPage = 1;
				buttons.JobButtonIndex = 1;

                buttons.ColumnNames = new List<string>();
                buttons.PageColours = new List<string>();
                buttons.ColumnLogoPaths = new List<string>();
                buttons.CommonHeaderLogoPath = "";

				SettingsUtil.SerialiseAndSaveAppSettings(context);
				return true;
			}
			catch (Exception) { }
			return false;
		}

		/// <summary>
		/// Null settings or an empty list give false. The result is true once at least one button
		/// has a type other than Undefined, so a layout made only of placeholders counts as not
		/// defined.
		/// </summary>
		internal static bool AreJobButtonsDefined(JobButtons job_buttons)
		{
			if (job_buttons == null)
				return false;
			return job_buttons.Buttons.Any(button => button.ButtonType != JobButtonTypes.Undefined);
		}

		/// <summary>
		/// Both branches require UseJobButtonInterface. Without the append prototype, the buttons
		/// show only while no document is loaded. With it, they also show over a loaded document
		/// when ShowJobButtonsToAppendOrInsert is set; for example, interface on, document loaded
		/// and flag off gives false.
		/// </summary>
		internal static bool JobButtonsShouldBeShown(AppContext context, IMainViewer main_viewer)
		{
			var user_settings = context.Settings.UserSettings;
			if (context.Prototype.JobButtonsAppend)
			{
				return user_settings.UseJobButtonInterface &&
					(!main_viewer.DocumentInterface.DocumentIsLoaded() ||
					user_settings.JobButtons.ShowJobButtonsToAppendOrInsert);
			}
			else
			{
				return user_settings.UseJobButtonInterface && !main_viewer.DocumentInterface.DocumentIsLoaded();
			}
		}

		/// <summary>
		/// Runs the button at a zero-based index and returns whether its action succeeded. A Lite
		/// license with more than 14 jobs blocks every button before anything else. The method then
		/// records the button's page and index in the settings and dispatches on ButtonType. Named
		/// targets are looked up by name, and a missing one is reported to the user; where a
		/// licence is needed, it is checked before the name. Any exception is logged and gives
		/// false.
		/// </summary>
		internal static bool RunJobButton(int button_index, AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
		{
			try
			{
				var success = false;
				var config = context.Settings.UserSettings;
				if (context.License.IsLite && config.Jobs.Count > 14)
				{
					MireTo.LogWarningAndShowUser($"This {ApplicationInstance.ApplicationName} workstation is running on a LITE license and has more than the maximum allowed number of jobs. Running jobs has been disabled.\n\nTo fix this problem, please delete jobs until there are 14 or less, or re-license the workstation.", "Job limit exceeded");
                    return false;
				}
				var settings = config.JobButtons;
				if (button_index >= 0 && button_index < settings.Buttons.Count)
				{
					// Pages are 1-based: with 12 buttons per page, index 13 gives 13 / 12 + 1 = 2.
					settings.JobButtonPage = (button_index / settings.ButtonsPerPage) + 1;
					settings.JobButtonIndex = button_index;
					// The range check above guarantees the slot exists, but the entry in it may
					// still be null, which the else branch below handles.
					var button = settings.Buttons.ElementAtOrDefault(button_index);
					if (button != null)
					{
						var button_alias_notation = string.IsNullOrEmpty(button.ButtonAlias) ? "" : (" (alias '" + button.ButtonAlias + "')");
						MireTo.DebugMessage($"Button mode: Running job button {button_index}, job '{button.Name}'{button_alias_notation}");
						// Records that the buttons were on screen when this action started;
						// LoadJobButtonNames clears the flag when jobs access is granted after a
						// cancel.
						context.Globals.JobButtonsWereVisible = true;
						if (main_viewer.LegacyViewerInterface != null)
						    main_viewer.LegacyViewerInterface.ShowHiddenStatusPanels();
						switch (button.ButtonType)
						{
							case JobButtonTypes.Job:
							case JobButtonTypes.JobQueue:
								MireTo.DebugMessage($"Selected button index {button_index}: run job '{button.Name}', action {button.JobAction} with scan profile '{button.ScanProfileName}'");
								if (config.Jobs.ContainsName(button.Name))
								{
									// The action chosen here is stored in the globals as well as
									// passed to the launch, so a job started over an open document
									// appends to it.
									if (main_viewer.DocumentInterface.DocumentIsLoaded())
										context.Globals.DocumentAction = DocumentAction_Enum.ActionAppend;
									else
										context.Globals.DocumentAction = DocumentAction_Enum.ActionNone;
									// A job queue button runs the job on its input queue.
									var job_action = button.ButtonType == JobButtonTypes.JobQueue ? DocumentSources.Queue : button.JobAction;
									success = JobUtil.LaunchJobFromJobButtons(button.Name, job_action, context.Globals.DocumentAction, button.ScanProfileName, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
								}
								else
								{
									MireTo.LogWarningAndShowUser("The job named '" + button.Name + "' does not exist.\nReturning you to job buttons...", "Error running button");
								}
								break;

							case JobButtonTypes.Upload:
								MireTo.DebugMessage($"Selected button index {button_index}: run upload '{button.Name}'");
								if (context.License.LicensedForUpload)
								{
									if (config.Uploads.ContainsName(button.Name))
									{
										UploadUtil.RunUploadForm(
											button.Name,
											string.Empty,
											true,
											context,
											main_viewer.DocumentInterface,
											main_viewer.JobButtonsInterface,
											main_viewer.LegacyViewerInterface,
											progress_manager,
											owner
										);
										success = true;
									}
									else
									{
										MireTo.LogWarningAndShowUser("The upload named '" + button.Name + "' does not exist.\nReturning you to job buttons...", "Error running button");
									}
								}
								else
								{
									MireTo.LogWarningAndShowUser("This workstation is not licensed to run uploads", "Not licensed for Upload");
								}
								break;

							case JobButtonTypes.CommandLine:
								MireTo.DebugMessage($"Selected button index {button_index}: run command line '{button.Name}'");
								// Placeholders are filled from the current job and the page count
								// of the document in the viewer; button.Name is only logged for
								// this type.
								var job = SettingsUtil.CurrentJob(context);
								string exe_args = null;
								{
									exe_args = button.CommandAction;
									var replace_settings = KfiUtil.GetJobReplaceSettings(
										context,
										job,
										JobUtil.CurrentDocumentOutputPageCount(job, main_viewer.DocumentInterface)
									);
									exe_args = KfiUtil.ReplacePlaceholders(exe_args, replace_settings);
								}
								// Blocks until the process exits. The process result becomes the
								// button's result, and the out value is discarded.
								var ret = WindowsProcessUtil.ExecuteCommandAndWait(exe_args, WindowStates.SW_SHOW, out _);
								success = ret;
								break;

							case JobButtonTypes.Keystrokes:
								MireTo.DebugMessage($"Selected button index {button_index}: send keystrokes");
								// A null list and an empty list both take the else branch, which
								// only logs and leaves success false.
								if (button.Keystrokes?.Any() ?? false)
								{
									var keystrokes = new KeySequence();
									success = keystrokes.SendKeystrokes(button.Keystrokes.ToArray());
								}
								else
								{
									MireTo.DebugMessage("No keystroke sequence has been set for this job button", MessageSeverity.InfoNormal);
								}
								break;

							case JobButtonTypes.Url:
								MireTo.DebugMessage($"Selected button index {button_index}: open URL '{button.Name}'");
								// For URL buttons, the target comes from CommandAction; Name is
								// only logged.
								WindowsProcessUtil.LaunchPath(button.CommandAction);
								success = true;
								break;
							case JobButtonTypes.Print:
								MireTo.DebugMessage($"Selected button index {button_index}: show Barcode Printing form");
								if (context.License.LicensedForBarcodePrinting)
								{
									var name = button.Name;
									if (config.Barcodes.ContainsName(name))
									{
										// The chosen barcode is made current and saved before the
										// modal form opens.
										config.CurrentBarcodeName = name;
										SettingsUtil.SerialiseAndSaveAppSettings(context);
										BarcodePrinting_Form.ShowDialog(context, SimpleNativeWindow.FromHandle(main_viewer.Handle), KfiUtil.GetSystemOnlyReplaceSettings(context), name, "", "", "");
										success = true;
									}
									else
									{
										MireTo.LogWarningAndShowUser("The barcode named '" + button.Name + "' does not exist.\nReturning you to job buttons...", "Error running button");
									}
								}
								else
								{
									MireTo.LogWarningAndShowUser("This workstation is not licensed to print barcodes", "Not licensed for barcodes");
								}
								break;
							case JobButtonTypes.LoadDocuments:
								MireTo.DebugMessage($"Selected button index {button_index}: load docs for job '{button.Name}'");
								if (config.Jobs.ContainsName(button.Name))
								{
									// The job is made current by name and then fetched through
									// CurrentJob, so the validation and folder load below act on
									// the button's job.
									config.CurrentJobName = button.Name;

									var job_to_load = SettingsUtil.CurrentJob(context);
									SettingsUtil.ValidateNameReferencesOnJob(context.Settings.UserSettings, job_to_load);

									JobUtil.LoadDocumentsFromFolder(job_to_load, context, progress_manager, owner);
								}
								else
								{
									MireTo.LogWarningAndShowUser("The job named '" + button.Name + "' does not exist.\nReturning you to job buttons...", "Error running button");
								}
								break;

							case JobButtonTypes.AuditReport:
								MireTo.DebugMessage($"Selected button index {button_index}: run audit report '{button.Name}'");
								if (context.License.LicensedForAudit)
								{
									if (config.Reports.ContainsName(button.Name))
									{
										// The report is made current, its name references are
										// validated and the settings are saved, all before the
										// reporting form opens.
										config.CurrentReportName = button.Name;

										var report = SettingsUtil.CurrentReport(context);
										SettingsUtil.ValidateNameReferencesOnReport(context.Settings.UserSettings, report);

										SettingsUtil.SerialiseAndSaveAppSettings(context);
                                        AuditReporting.RunAuditReportingForm(context, main_viewer.LegacyViewerInterface, owner);
                                        success = true;
									}
									else
									{
										MireTo.LogWarningAndShowUser("The report named '" + button.Name + "' does not exist.\nReturning you to job buttons...", "Error running button");
									}
								}
								else
								{
									MireTo.LogWarningAndShowUser("This workstation is not licensed to run audit reports", "Not licensed for Audit");
								}
								success = true;
								break;
							case JobButtonTypes.Lookup:
								MireTo.DebugMessage($"Selected button index {button_index}: open KFI lookup '{button.Name}'");
								if (context.License.LicensedForKfi)
								{
									// Lookups must load first; a failed load is only written to
									// the debug log, not shown to the user, and leaves success
									// false.
									if (context.Lookups.Load(false))
									{
										if (context.Lookups.Contains(button.Name))
										{
											// The name reaches the lookups form only through
											// LastEditedLookup, because the call below takes no
											// name.
											config.LastEditedLookup = button.Name;
											KfiUtil.RunKfiLookupsForm(context.Settings, context, main_viewer.LegacyViewerInterface, owner);
										}
										else
										{
											MireTo.LogWarningAndShowUser("The lookup named '" + button.Name + "' does not exist.\nReturning you to job buttons...", "Error running button");
										}
										success = true;
									}
									else
									{
										MireTo.DebugMessage(string.Format("Could not open KFI Lookups while running job button {0}", button_index), MessageSeverity.WarnNormal);
									}
								}
								else
								{
									MireTo.LogWarningAndShowUser("This workstation is not licensed to run KFI Lookups", "Not licensed for KFI");
								}
								break;

							// Undefined and unrecognised types are only logged, so the method
							// returns false for them.
							case JobButtonTypes.Undefined:
								MireTo.DebugMessage($"Selected button index {button_index}: undefined", MessageSeverity.WarnNormal);
								break;

							default:
								MireTo.DebugMessage($"Selected button index {button_index}: unknown button type", MessageSeverity.InfoNormal);
								break;
						}
                    }
                    else
                    {
						MireTo.DebugMessage($"Job button error: No such button at index {button_index}", MessageSeverity.InfoNormal);
					}
				}
				else
				{
					MireTo.DebugMessage($"Job button error: No such button at index {button_index}", MessageSeverity.InfoNormal);
				}
				return success;
			}
			catch (Exception x)
			{
				MireTo.DebugError(x);
				return false;
			}
		}

		/// <summary>
		/// Drives the job button screen until the user leaves it with a usable outcome. The inner
		/// loop shows the buttons and runs in place every type that returns to them; only Job and
		/// Upload buttons, or a result other than OK, end it. The outer loop repeats the whole
		/// screen when jobs access is refused after a cancel. Window bounds and state travel in
		/// client_rect and iWindowState between the screen and the main viewer.
		/// </summary>
		internal static void LoadJobButtonNames(AppContext context, IMainViewer main_viewer, ILiveFieldInfo field_info, IKfiFieldPanel field_panel, OcrUtil_Class ocr_util, IProgressManager progress_manager, IWin32Window owner)
		{
            try
			{
				int iWindowState = 0;
				Rect rect = new Rect();
				// The button screen opens over the main window's current bounds and state, and the
				// same variables carry the final bounds back.
				main_viewer.GetWindowInfo(ref rect, ref iWindowState);
				Rectangle client_rect = rect.ToRectangle();

				var user_settings = context.Settings.UserSettings;
				var button_index = 0;
				var dialog_result = System.Windows.Forms.DialogResult.Cancel;

				bool success;
				do
				{
					success = true;

					// ShowingJobButtons keeps the inner loop running; the result handling below
					// sets it again on every pass.
					context.Globals.ShowingJobButtons = true;
					while (context.Globals.ShowingJobButtons)
					{
						// The prototype flag selects the WPF screen. Otherwise the WinForms form
						// is created and disposed on each pass.
						if (context.Prototype.JobButtons)
						{
							ShowWpfJobButtons(context, main_viewer, progress_manager, ref client_rect, ref iWindowState, ref button_index, ref dialog_result);
						}
						else
						{
							using (var dialog = new JobButtons_Form())
							{
								MireTo.DebugMessage("Showing job buttons");
								try
								{
									dialog_result = dialog.ShowJobButtons(user_settings.JobButtons, owner, ref client_rect, ref iWindowState, context, main_viewer, progress_manager);
									button_index = dialog.SelectedIndex;
								}
								finally
								{
									MireTo.DebugMessage("Job Buttons Closed");
								}
							}
						}

						if (main_viewer.LegacyViewerInterface != null)
							main_viewer.LegacyViewerInterface.RefreshLogOutMenu();

					    // In kiosk mode, the viewer's controls are re-enabled after every pass
					    // over the screen.
					    if (user_settings.KioskMode != KioskModes.KioskModeNone)
							if (main_viewer.LegacyViewerInterface != null)
							    main_viewer.LegacyViewerInterface.EnableControls(true);

						MireTo.DebugMessage($"Job button form returns {dialog_result}", MessageSeverity.InfoDetail);
						// Any result other than OK, including Cancel and Abort, ends the inner
						// loop.
						if (dialog_result != System.Windows.Forms.DialogResult.OK)
						{
							context.Globals.ShowingJobButtons = false;
						}
						else
						{
							// An index past the end gives Undefined, which falls to the default
							// case and shows the buttons again.
							var job_button_type = JobButtonType(button_index, user_settings);
							switch (job_button_type)
							{
								// Job and Upload buttons leave the screen and run after the loop,
								// in the OK case below, once the main window has been restored.
								case JobButtonTypes.Job:
								case JobButtonTypes.Upload:
									context.Globals.ShowingJobButtons = false;
									break;
								// These types run while the button window is closed, and the
								// screen comes back afterwards; the result of RunJobButton is not
								// used here.
								case JobButtonTypes.CommandLine:
								case JobButtonTypes.Print:
								case JobButtonTypes.JobQueue:
								case JobButtonTypes.AuditReport:
								case JobButtonTypes.Lookup:
								case JobButtonTypes.Url:
								case JobButtonTypes.Keystrokes:
								case JobButtonTypes.LoadDocuments:
									RunJobButton(button_index, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
									context.Globals.ShowingJobButtons = true;
									break;
								default:
									MireTo.DebugMessage($"Button {button_index} is an unknown button type", MessageSeverity.InfoNormal);
									context.Globals.ShowingJobButtons = true;
									break;
							}
						}
					}

					// A pending application exit turns any result into Abort, which closes the
					// main viewer below and skips restoring its window.
					if (context.Globals.ExitingPriraTor)
						dialog_result = System.Windows.Forms.DialogResult.Abort;

					MireTo.DebugMessage($"Job buttons return code: {dialog_result}");
					// The last bounds are stored in twips under the Main key whatever the result,
					// Abort included.
					var log_rect = FormUtil.PixelToTwipsRectangle(client_rect);
					FormUtil.SaveFormPositionSettings("Main", log_rect, (System.Windows.Forms.FormWindowState)iWindowState, true, context.ConfigFile);
					if (dialog_result != System.Windows.Forms.DialogResult.Abort)
					{
						// The main viewer takes the screen's last bounds and state, so it
						// reappears where the buttons were.
						rect = Rect.FromRectangle(client_rect);
						main_viewer.ApplyWindowInfo(ref rect, iWindowState);
						if (main_viewer.LegacyViewerInterface != null)
						    main_viewer.LegacyViewerInterface.SetMousePointerToCross();
					}
					switch (dialog_result)
					{
						case System.Windows.Forms.DialogResult.OK:
							RunJobButton(button_index, context, main_viewer, field_info, field_panel, ocr_util, progress_manager, owner);
							break;
						case System.Windows.Forms.DialogResult.Cancel:
						default:
							// Cancel, or any other result that is neither OK nor Abort, asks for
							// jobs access. A refusal sets success false, so the outer loop shows
							// the buttons again.
							if (context.UserSession.ApplyForAccess(AccessTypes.Jobs, context, owner, out var login_cancelled))
							{
								context.Globals.JobButtonsWereVisible = false;
							}
							else
							{
								success = false;
							}

						    if (main_viewer.LegacyViewerInterface != null)
						        main_viewer.LegacyViewerInterface.RefreshLogOutMenu();

						    break;
						case System.Windows.Forms.DialogResult.Abort:
							main_viewer.CloseFull();
							break;
					}
                    if (dialog_result != System.Windows.Forms.DialogResult.Abort)
					{
						if (main_viewer.LegacyViewerInterface != null)
							main_viewer.LegacyViewerInterface.SetMousePointerToCross();
					}
				} while (!success);

				// The hint appears only when the user has left the buttons by cancelling and
				// access was granted.
				if (dialog_result == System.Windows.Forms.DialogResult.Cancel)
					main_viewer.JobButtonsInterface?.ShowJobButtonsHint();
			}
			catch (Exception x)
			{
				MireTo.DebugError(x);
				// Clearing the flag keeps a failure from leaving the globals saying the buttons
				// are still shown.
				context.Globals.ShowingJobButtons = false;
			}
		}

		// The WPF job buttons stand in their own method, so that the WinForms path never loads WPF (which Mono does not have).
		private static void ShowWpfJobButtons(AppContext context, IMainViewer main_viewer, IProgressManager progress_manager, ref Rectangle client_rect, ref int iWindowState, ref int button_index, ref System.Windows.Forms.DialogResult dialog_result)
		{
			MireTo.DebugMessage("Showing WPF job buttons");
			try
			{
				// The presenter is bound to the view and its events before the window opens, so
				// the selection can be read from the presenter once the modal dialog returns.
				var view = new JobButtonsView();
				var presenter = new JobButtonsPresenter(context, progress_manager);
				presenter.AttachView(view);
				presenter.AttachToViewEvents();

				var screen_rect = new System.Windows.Rect(
					client_rect.X,
					client_rect.Y,
					client_rect.Width,
					client_rect.Height
				);
				// iWindowState is shared with the WinForms path and is saved as FormWindowState.
				// The WPF and WinForms enums use the same numbers (Normal 0, Minimized 1,
				// Maximized 2), so the cast keeps the meaning in both directions.
				var window_state = (System.Windows.WindowState)iWindowState;
				WindowManager.AttachLoggerKeyBindings(view);
                                WindowUtil.PositionWindow(
					view,
					new WindowHelper(view),
                                    IntPtr.Zero, // Parent
					WindowStartPositions.UserApplicationSettings,
					screen_rect,
					System.Windows.Rect.Empty,
					window_state
				);

                                main_viewer.Hide();
                                bool? ok = view.ShowDialog();
                                bool return_ok = true;
                                // A true dialog result with a selected index becomes OK. True with
                                // no selection becomes Cancel with index 0. False or null, meaning
                                // the window closed without accepting, becomes Abort.
                                if (ok ==  return_ok)
                                {
                                int? selected_index = presenter.SelectedIndex;
                                if (selected_index  != null)
                                {
                                int? new_index = presenter.SelectedIndex;
                                button_index = new_index ?? default(int);
                                dialog_result = System.Windows.Forms.DialogResult.OK;
                                }
                                else
                                {
                                button_index = 0;
                                dialog_result = System.Windows.Forms.DialogResult.Cancel;
                                    }
				}
                                else
                                {
                                    dialog_result = System.Windows.Forms.DialogResult.Abort;
                                }

                                // A normal window reports its own bounds; a maximised or minimised
                                // window hands back the bounds it was opened with.
                                iWindowState = Convert.ToInt32(view.WindowState);
                                switch (view.WindowState)
                                {
                                case System.Windows.WindowState.Normal:
                                    client_rect = new Rectangle(Convert.ToInt32(view.Left), Convert.ToInt32(view.Top), Convert.ToInt32(view.Width), Convert.ToInt32(view.Height));
                                break;
                                case System.Windows.WindowState.Maximized:
                                case System.Windows.WindowState.Minimized:
                                {
                                var restore_rect = view.RestoreBounds;
                                client_rect = new Rectangle(Convert.ToInt32(screen_rect.Left), Convert.ToInt32(screen_rect.Top), Convert.ToInt32(screen_rect.Width), Convert.ToInt32(screen_rect.Height));
                                break;
                                }
                                }
					
			}
			finally
			{
				MireTo.DebugMessage("Job buttons closed");
			}
		}


		/// <summary>
		/// The upper bound is checked explicitly, and anything the indexer rejects is caught; both
		/// cases give Undefined.
		/// </summary>
		internal static JobButtonTypes JobButtonType(int button_index, UserSettings user_settings)
		{
			try
			{
				if (button_index < user_settings.JobButtons.Buttons.Count)
				{
					return user_settings.JobButtons.Buttons[button_index].ButtonType;
				}
				else
				{
					MireTo.DebugMessage($"No such job button: {button_index}", MessageSeverity.InfoDetail);
				}
			}
			catch (Exception x)
			{
				MireTo.DebugError(x);
			}
			return JobButtonTypes.Undefined;
		}

		/// <summary>
		/// Refreshes the referenced uid on every non-null button. Results are combined with &amp;=,
		/// so one failure makes the total false without stopping the remaining buttons.
		/// </summary>
		internal static bool ApplySelectedItemUidToJobButtons(UserSettings user_settings)
		{
			try
			{
				var success = true;

				foreach (var button in user_settings.JobButtons.Buttons.ExceptNulls())
				{
					success &= ApplySelectedItemUidToButton(user_settings, button);
				}

				return success;
			}
			catch (Exception x)
			{
				MireTo.DebugError(x);
				return false;
			}
		}

		/// <summary>
		/// Copies the uid of the item the button names into ReferencedUid, choosing the collection
		/// by button type: jobs for Job, JobQueue and LoadDocuments, otherwise reports, uploads or
		/// barcodes. Other types, and names with no match, give null and so clear ReferencedUid. A
		/// null button or an empty name is left alone and counts as success.
		/// </summary>
		internal static bool ApplySelectedItemUidToButton(UserSettings user_settings, JobButton job_button)
		{
			try
			{
				if (job_button == null || string.IsNullOrEmpty(job_button.Name))
				{
					return true;
				}

				string updated_uid = null;

				switch (job_button.ButtonType)
				{
					case JobButtonTypes.Job:
					case JobButtonTypes.JobQueue:
					case JobButtonTypes.LoadDocuments:
						updated_uid = user_settings.Jobs.ItemOrNullByName(job_button.Name)?.Meta.Uid;
						break;
					case JobButtonTypes.AuditReport:
						updated_uid = user_settings.Reports.ItemOrNullByName(job_button.Name)?.Meta.Uid;
						break;
					case JobButtonTypes.Upload:
						updated_uid = user_settings.Uploads.ItemOrNullByName(job_button.Name)?.Meta.Uid;
						break;
					case JobButtonTypes.Print:
						updated_uid = user_settings.Barcodes.ItemOrNullByName(job_button.Name)?.Meta.Uid;
						break;
				}

				if (!string.Equals(updated_uid, job_button.ReferencedUid))
				{
					job_button.ReferencedUid = updated_uid;
				}

				return true;
			}
			catch (Exception x)
			{
				MireTo.DebugError(x);
				return false;
			}
		}

        /// <summary>
        /// Lets the user pick an image and adds it to the image folder through the manager,
        /// returning the new file through new_file. A name clash is settled by asking the user: Yes
        /// overwrites, No adds the image under a suffixed name, and Cancel gives up.
        /// </summary>
        public static bool ChooseNewImageFile(JobButtonsManager job_buttons_manager, JobButtonsImageFolder image_folder, out FileInfo new_file)
        {
            new_file = null;

            try
            {
                var open_file = new OpenFileDialog
                {
                    InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures),
                    Filter = DIALOG_IMAGE_FILES_FILTER,
                    FilterIndex = 1,
                    Title = "Select Image",
                };

                // This is the dialog from Microsoft.Win32, whose ShowDialog returns a nullable
                // bool, so only an explicit true counts as a choice.
                var dialog_result = open_file.ShowDialog();
                if (dialog_result == true)
                {
                    var source_image_path = new FileInfo(open_file.FileName);
                    var result = job_buttons_manager.AddImageFile(image_folder, source_image_path, JobButtonsImageNamingStratergy.None, out new_file);
                    // Result values not listed here fall out of the switch to the final return
                    // false.
                    switch (result)
                    {
                        case JobButtonsAddImageResult.Success:
                            return true;

                        case JobButtonsAddImageResult.FileAlreadyExists:
                            var confirm_result = MessageBox.Show(
                                "A file by this name already exists in the collection. \nDo you want to overwrite it? \n\n Yes to overwrite, or No to keep both images.",
                                "Overwrite existing file?", System.Windows.MessageBoxButton.YesNoCancel,
                                System.Windows.MessageBoxImage.Warning);
                            switch (confirm_result)
                            {
                                case System.Windows.MessageBoxResult.Yes:
                                    result = job_buttons_manager.AddImageFile(image_folder, source_image_path, JobButtonsImageNamingStratergy.Overwrite, out new_file);
                                    return (result == JobButtonsAddImageResult.Success);

                                case System.Windows.MessageBoxResult.No:
                                    result = job_buttons_manager.AddImageFile(image_folder, source_image_path, JobButtonsImageNamingStratergy.AppendSuffix, out new_file);
                                    return (result == JobButtonsAddImageResult.Success);

                                case System.Windows.MessageBoxResult.Cancel:
                                default:
                                    return false;
                            }

                        case JobButtonsAddImageResult.UnsupportedType:
                            MessageBox.Show("Only image files can be added.");
                            return false;

                        case JobButtonsAddImageResult.UnknownError:
                            MessageBox.Show("Could not add image file.");
                            return false;
                    }
                }
            }
            catch (Exception x)
            {
                MireTo.DebugError(x);
            }

            return false;
        }

        // Calculate the maximum font size that the given text will fit in the client area
        //  - Start at MaxFontSize (or the client height if smaller) and scale down,
        //    by at least 0.25 each time, until MinFontSize or the text will fit
        public static double CalculateDesiredFontSize(System.Windows.Controls.TextBlock textblock, System.Windows.Size client_area)
        {
            // Example: a client area 10 high starts at 10, already below the minimum, so the loop
            // never runs and the clamp returns 14. An area 40 high starts at the 28 maximum.
            var font_size = Math.Min(RoundFontSize(client_area.Height), MAX_BUTTON_FONT_SIZE);
            for (var text_size = MeasureTextBlock(textblock, font_size);
                font_size > MIN_BUTTON_FONT_SIZE && (text_size.Height > client_area.Height || text_size.Width > client_area.Width);
                text_size = MeasureTextBlock(textblock, font_size))
            {
                var last_size = font_size;
                // Height is corrected first, and width is scaled only once the height fits. The
                // new size is the current size scaled by the overflow ratio and rounded to a
                // quarter: text 140 wide at size 28 in a width of 100 gives 28 * 100 / 140 = 20.
                if (text_size.Height > client_area.Height)
                {
                    font_size = RoundFontSize(font_size * client_area.Height/ text_size.Height);
                }
                else if (text_size.Width > client_area.Width)
                {
                    font_size = RoundFontSize(font_size * client_area.Width / text_size.Width);
                }
                // When rounding lands back on the same size, the forced 0.25 step keeps the loop
                // moving: 20 * 100 / 100.5 rounds back to 20, so the next try is 19.75.
                if (font_size == last_size)
                    font_size -= 0.25;
            }
            // Scaling can jump below the minimum, for example 16 * 0.5 = 8, and the clamp lifts
            // that back to 14; the text may still overflow at that size.
            return font_size.Clamp(MIN_BUTTON_FONT_SIZE, MAX_BUTTON_FONT_SIZE);
        }

        /// <summary>
        /// Measures the block's text at a trial size using its own font family, style, weight,
        /// stretch and flow direction. The margins are then added on both axes, so the result
        /// compares directly with the whole client area. The brush does not affect the measured
        /// size, and pixels per dip is fixed at 1.
        /// </summary>
        private static System.Windows.Size MeasureTextBlock(System.Windows.Controls.TextBlock textblock, double font_size)
        {
            var formatted_text = new System.Windows.Media.FormattedText(
                textblock.Text,
                System.Globalization.CultureInfo.CurrentCulture,
                textblock.FlowDirection,
                new System.Windows.Media.Typeface(
                    textblock.FontFamily,
                    textblock.FontStyle,
                    textblock.FontWeight,
                    textblock.FontStretch
                ),
                font_size,
                System.Windows.Media.Brushes.Black,
                new System.Windows.Media.NumberSubstitution(),
                1
            );

            return new System.Windows.Size {
                Width = formatted_text.Width + textblock.Margin.Left + textblock.Margin.Right,
                Height = formatted_text.Height + textblock.Margin.Top + textblock.Margin.Bottom
            };
        }

        /// <summary>
        /// Rounds to the nearest quarter, with halves going away from zero: 19.9 gives 79.6, which
        /// rounds to 80, so 20; 19.875 gives 79.5, which also rounds to 80, so 20.
        /// </summary>
        private static double RoundFontSize(double value) => Math.Round(value * 4, MidpointRounding.AwayFromZero) / 4;
    }
}
