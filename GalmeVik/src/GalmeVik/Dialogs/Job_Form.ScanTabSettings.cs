/*
 * Moves scan settings between the Scan tab controls and the job's current scan profile, and
 * between the enhancement controls and a named enhancement profile. Loading picks a profile, works
 * out the scanner name (possibly the workstation default), and re-initialises the scanner only
 * when the scanner-and-mode key differs from the previous pass. It then trims the colour and
 * halftone choices to what the returned scanner details report. The two save methods write the
 * controls back and return false on a failure. The loads and saves share form fields: the previous
 * scanner key, the scanner details, one pages-to-scan count per document action, custom paper
 * dimensions, resize settings and split lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Email;
using PriraTor.Xml;
using PriraTor.Collections.Extensions;
using PriraTor.Settings.Models.Extensions;
using PriraTor.Primitives.Extensions;


using PriraTor.Models;
using GalmeVik.Scanning;

namespace GalmeVik.Dialogs
{
	public partial class Job_Form : OIForm
	{
		#region Scan Tab UI Fields and Methods
		/// <summary>
		/// Fills the Scan tab from the job's current scan profile. Only the LoadSettings behaviour
		/// reloads the scanner-processing checkbox from the job, so other behaviours can re-run
		/// this load without undoing that user choice. Any exception is logged, and the controls
		/// not yet reached keep their old values.
		/// </summary>
		private void LoadScanTabSettings(LoadScanTab_Enum behaviour)
		{
			MireTo.DebugMessage("LoadScanTabSettings", MessageSeverity.InfoDetail);

			try
			{
				// Captured once so every step below reads and updates the same job object.
				var job = _currentJob;

				ScanProfile currentScanProfile;
				// With profiles enabled, the combo lists every non-null profile name in natural
				// order, case-insensitively, so "Profile 2" sorts before "Profile 10", and the
				// job's current profile is selected.
				if (UserSettings.UseScanProfiles)
				{
					currentScanProfile = job.CurrentScanProfile();
					ScanProfile_Combo.Items.Clear();
					ScanProfile_Combo.Items.AddRange(job.ScanProfiles.NonNull().Names().NaturalSort(StringComparison.CurrentCultureIgnoreCase).ToArray());
					ScanProfile_Combo.SelectedItem = currentScanProfile.Name;
				}
				else
				{
					// The null-conditional sends a job with no profile collection to the fallback
					// branch instead of throwing here.
					if (job.ScanProfiles?.ContainsName(ApplicationConstants.DEFAULT_PROFILE_NAME) == true)
					{
						currentScanProfile = job.ScanProfiles.ItemByName(ApplicationConstants.DEFAULT_PROFILE_NAME);
					}
					else
					{
						// The Default profile was not found, so just use the first profile as a last resort
						currentScanProfile = job.ScanProfiles.ElementAtOrDefault(0);
					}

					// The chosen profile becomes the job's current profile, so a later save
					// through CurrentScanProfile() updates this same profile.
					job.CurrentScanProfileName = currentScanProfile.Name;
					// Extra profiles stay in the job but are only reported in the log; the combo
					// below holds just the one name.
					if (job.ScanProfiles.Count > 1)
					{
						MireTo.DebugMessage(string.Format("This job has {0} scan profiles defined. Scan profiles are not enabled, so only the '{1}' profile is available", job.ScanProfiles.Count, currentScanProfile.Name), MessageSeverity.WarnNormal);
					}

					ScanProfile_Combo.Items.Clear();
					ScanProfile_Combo.Items.Add(currentScanProfile.Name);
					ScanProfile_Combo.SelectedItem = currentScanProfile.Name;

					Main_ToolTip.SetToolTip(ScanProfile_Combo, NO_SCAN_PROFILES_TOOLTIP);
				}

				MireTo.DebugMessage($"Using scan profile '{currentScanProfile.Name}'", MessageSeverity.InfoNormal);

				// A null scanner name becomes an empty string, so the empty-string test further
				// down also covers a profile with no scanner.
				string currentScanner = currentScanProfile.Scanner.NonNull();
				// This colour mode may still be swapped for a fixed mode later if the scanner's
				// auto modes are not offered.
				string currentColourMode = ColourNameFromColourSetting(currentScanProfile.UseColour);
				// Kept in a field so other handlers on the form can see that the workstation
				// default overrides the profile's scanner.
				_usingDefaultScanner = UserSettings.UseDefaultScanner;

				// Only load these here on initial job load - need to preserve user/form changes made by other handlers after this
				if (behaviour == LoadScanTab_Enum.LoadSettings)
				{
					EnableScannerProcessing_CheckBox.Checked = job.EnableScannerProcessing;
				}

				// The workstation default replaces the profile's scanner, and the scanner box and
				// both of its buttons get a tooltip saying so.
				if (_usingDefaultScanner)
				{
					currentScanner = UserSettings.DefaultScanner.NonNull();

					// Note: A blank scanner setting in local config means use the profile setting.
					// However, we need to support <<DEFAULTSCANNER>> being stored in local config for backwards compatibility
					if (currentScanner == "<<DEFAULTSCANNER>>")
					{
						// The stored placeholder is turned into a real scanner name by the scanner
						// manager, using the profile's driver type.
						currentScanner = _context.ScannerManager.GetDefaultScanner(currentScanProfile, currentScanProfile.ScannerDriverType, _context);
					}

					MireTo.DebugMessage($"Using the workstation default scanner: '{currentScanner}'", MessageSeverity.InfoNormal);

					Main_ToolTip.SetToolTip(SelectScanner_Button, DEFAULT_SCANNER_TOOLTIP);
					Main_ToolTip.SetToolTip(Scanner_Box, DEFAULT_SCANNER_TOOLTIP);
					Main_ToolTip.SetToolTip(ClearScanner_Button, DEFAULT_SCANNER_TOOLTIP);
				}

				// An empty name clears the scanner box through ClearScannerName instead of writing
				// empty text into it.
				if (currentScanner != "")
				{
					Scanner_Box.Text = currentScanner;
				}
				else
				{
					ClearScannerName();
					MireTo.DebugMessage("LoadScanTabSettings: No scanner selected for this job", MessageSeverity.InfoDetail);
				}

				// If scanning is disabled, don't bother setting the scanner now, do it lazily if the user clicks scan
				if (EnableScannerProcessing_CheckBox.Checked && Scanner_Box.Text != "NONE")
				{
					// Starts false and is written to the profile at the end of this branch, so the
					// profile records the result of this pass.
					bool wasInitialised = false;

					MireTo.DebugMessage("LoadScanTabSettings: Initialising scanner", MessageSeverity.InfoDetail);

					// The scanner is re-initialised only when the key built from the scanner box
					// text and the colour combo text differs from the key saved by the previous
					// pass.
					if (_previousScannerAndMode != ScannerAndMode(Scanner_Box.Text, UseColour_Combo.Text))
					{
						// Scanner has been changed
						currentScanProfile.ScannerHasBeenInitialised = wasInitialised;

						// Note: Scanner will re-read settings from job
						_currentScannerDetails = new ScannerDetails();
						// The scanner manager re-reads the job and profile and returns the scanner
						// details through the out parameter. Those details later decide the
						// auto-colour entries and the halftone list. On failure, the profile stays
						// marked as not initialised.
						if (_context.ScannerManager.SetScannerFromCurrentJob(job, currentScanProfile, _context, out _currentScannerDetails))
						{
							MireTo.DebugMessage("LoadScanTabSettings: Scanner successfully initialised", MessageSeverity.InfoDetail);
							wasInitialised = true;
						}
						else
						{
							MireTo.DebugMessage("LoadScanTabSettings: Scanner initialisation FAILED", MessageSeverity.InfoDetail);
						}
					}
					else
					{
						MireTo.DebugMessage("LoadScanTabSettings: Scanner has not changed from " + _previousScannerAndMode, MessageSeverity.InfoDetail);
						// The scanner is as the last initialisation left it.
						wasInitialised = currentScanProfile.ScannerHasBeenInitialised;
					}

					// Used to determine if we need to update the scanner when this method is called with different settings
					_previousScannerAndMode = ScannerAndMode(Scanner_Box.Text, UseColour_Combo.Text);
					MireTo.DebugMessage("LoadScanTabSettings: Previous scanner set to " + _previousScannerAndMode, MessageSeverity.InfoDetail);

					currentScanProfile.ScannerHasBeenInitialised = wasInitialised;
				}
				else
				{
					MireTo.DebugMessage("LoadScanTabSettings: Scanning is not enabled for this job", MessageSeverity.InfoDetail);
					// The remembered key is reset while scanning is off, so the next enabled pass
					// compares against an empty key.
					_previousScannerAndMode = "";
				}

				// The radio buttons follow the profile's driver type. An ISIS profile without an
				// ISIS licence shows TWAIN, and because the save reads the radios, the next save
				// stores TWAIN in the profile.
				if (currentScanProfile.ScannerDriverType == ScannerDriverTypes.ISIS)
				{
					if (_context.License.LicensedForIsis)
					{
						ScannerTypeISIS_Radio.Checked = true;
						MireTo.DebugMessage("TODO LoadScanTabSettings: Do we still need to set these ISIS properties here?", MessageSeverity.ErrorSevere);
						currentScanProfile.ScannerHasBrightness = true;
						currentScanProfile.ScannerHasContrast = true;
					}
					else
					{
						// Fall back to TWAIN driver
						MireTo.DebugMessage("Forcing this job to use TWAIN as ISIS is not licensed.", MessageSeverity.WarnNormal);
						ScannerTypeTWAIN_Radio.Checked = true;
						Main_ToolTip.SetToolTip(ScannerTypeTWAIN_Radio, "Using TWAIN as ISIS is currently not licensed");
						Main_ToolTip.SetToolTip(ScannerTypeISIS_Radio, "Using TWAIN as ISIS is currently not licensed");
					}
				}
				else if (currentScanProfile.ScannerDriverType == ScannerDriverTypes.WIA)
				{
					ScannerTypeWIA_Radio.Checked = true;
				}
				else
				{
					ScannerTypeTWAIN_Radio.Checked = true;
				}
				
				// The auto modes are offered when the scanner reports support for them, or when it
				// is not online. Each entry is added only if absent, so repeated loads never
				// duplicate it. With scanning disabled, both auto entries are removed.
				if (EnableScannerProcessing_CheckBox.Checked)
				{
					if (_currentScannerDetails.SupportsAutoColour || !_currentScannerDetails.IsOnline)
					{
						MireTo.DebugMessage("Scanner supports auto-colour mode.", MessageSeverity.InfoDetail);
						if (!UseColour_Combo.Items.Contains("Auto Colour"))
						{
							UseColour_Combo.Items.Add("Auto Colour");
						}

						if (!UseColour_Combo.Items.Contains("Auto Grayscale"))
						{
							UseColour_Combo.Items.Add("Auto Grayscale");
						}
					}
					else
					{
						MireTo.DebugMessage("Scanner does not support auto-colour mode.", MessageSeverity.InfoDetail);
						if (UseColour_Combo.Items.Contains("Auto Colour"))
						{
							UseColour_Combo.Items.Remove("Auto Colour");
						}
						if (UseColour_Combo.Items.Contains("Auto Grayscale"))
						{
							UseColour_Combo.Items.Remove("Auto Grayscale");
						}
					}
				}
				else
				{
					MireTo.DebugMessage("Scanner does not support auto-colour mode.", MessageSeverity.InfoDetail);
					if (UseColour_Combo.Items.Contains("Auto Colour"))
					{
						UseColour_Combo.Items.Remove("Auto Colour");
					}
					if (UseColour_Combo.Items.Contains("Auto Grayscale"))
					{
						UseColour_Combo.Items.Remove("Auto Grayscale");
					}
				}

				// Check for unsupported colour mode
				if (EnableScannerProcessing_CheckBox.Checked && currentColourMode == "Auto Colour" && !UseColour_Combo.Items.Contains("Auto Colour"))
				{
					MireTo.DebugMessage("This scanner does not support auto-colour mode, falling back to colour mode.", MessageSeverity.WarnNormal);
					currentColourMode = "Colour (24 Bit)";
				}

				if (EnableScannerProcessing_CheckBox.Checked && currentColourMode == "Auto Grayscale" && !UseColour_Combo.Items.Contains("Auto Grayscale"))
				{
					MireTo.DebugMessage("This scanner does not support auto-grayscale mode, falling back to grayscale mode.", MessageSeverity.WarnNormal);
					currentColourMode = "Grayscale";
				}

				// Set only after the item list is final, so any fallback chosen above is the value
				// shown.
				UseColour_Combo.Text = currentColourMode;

				ScanningUtil.UpdateScannerNamePanel(_context.Globals.ScannerName, job, _mainViewer.LegacyViewerInterface);

				ScanningEnhancementProfile_Combo.Text = currentScanProfile.UseEnhancementProfile;

				UseUISettings_CheckBox.Checked = currentScanProfile.UseTwainSettings;
				AutoAppend_CheckBox.Checked = currentScanProfile.AutoAppend;
				CloseTwainAfterScan_CheckBox.Checked = currentScanProfile.CloseTwainAfterScan;
				ScanDelaySeconds_UpDown.Value = currentScanProfile.ScanDelaySeconds;
				DisplayScanFormIfUsingJobButtons_CheckBox.Checked = currentScanProfile.DisplayScanFormIfUsingJobButtons;
				DisplayScanCount_CheckBox.Checked = currentScanProfile.DisplayScanCount;
				DisplayImagesForHighSpeedQA_CheckBox.Checked = currentScanProfile.DisplayImagesForHighSpeedQA;
				QAEveryNthImage_UpDown.Value = currentScanProfile.QAEveryNthImage;
				UseFastQARendering_CheckBox.Checked = currentScanProfile.UseFastQARendering;
				// The MFD box is ticked only when the profile asks for it and the licence allows
				// it. The save writes the box back, so saving without the licence stores false.
				UseNMFD_CheckBox.Checked = currentScanProfile.UseNMFD && _context.License.LicensedForMfd;
				UseADF_CheckBox.Checked = currentScanProfile.UseADF;
				UseDuplex_CheckBox.Checked = currentScanProfile.UseDuplex;
				// Flip-rear-page shows ticked only when duplex is also on, matching the save,
				// which clears flip whenever duplex is off.
				DuplexFlipRearPage_CheckBox.Checked = currentScanProfile.DuplexFlipRearPage && currentScanProfile.UseDuplex;
				UseLandscape_CheckBox.Checked = currentScanProfile.UseLandscape;
				UseScannerScanAhead_CheckBox.Checked = currentScanProfile.UseScannerScanAhead;
				ISISScannerSpeed_Combo.Text = currentScanProfile.IsisScannerSpeed.ToString();
				UseScannerDynamicThreshold_CheckBox.Checked = currentScanProfile.UseScannerDynamicThreshold;
				EnableJpegTransferScanMode_CheckBox.Checked = currentScanProfile.EnableJpegTransferScanMode;
				ScannerJpegQualityFactor_UpDown.Value = currentScanProfile.ScannerJpegQualityFactor;
				FormUtil.SafeComboBoxTextSelect_Deprecated(Density_Combo, currentScanProfile.Density.ToString(), "300", 0, StringComparison.CurrentCultureIgnoreCase);

				// Cached in fields before the paper size is selected and LoadPaperSizeDimensions
				// runs, so anything that reads these fields during those steps sees this profile's
				// values.
				_customPaperSizeHeight = currentScanProfile.CustomHeight;
				_customPaperSizeWidth = currentScanProfile.CustomWidth;
				_customPaperSizeX = currentScanProfile.CustomX;
				_customPaperSizeY = currentScanProfile.CustomY;

				// This is required to prevent a form load event causing the paper size 
				// to always be saved as Custom
				_paperSizeWasSetToCustom = false;
				
				// A paper size that is not in the known options falls back to "A4"; this includes
				// a null size, which NonNull turns into an empty string.
				if (ArrayUtil.Contains(ApplicationConstants.PAPER_SIZE_OPTIONS, StringExtensions.NonNull(currentScanProfile.PaperSize)))
				{
					PaperSize_Combo.SelectedItem = StringExtensions.NonNull(currentScanProfile.PaperSize);
				}
				else
				{
					PaperSize_Combo.SelectedItem = "A4";
				}

				LoadPaperSizeDimensions();

				// The halftone list is rebuilt on every load with "(None)" first, so entries from
				// a previously loaded scanner do not linger.
				HalfTones_Combo.Items.Clear();
				HalfTones_Combo.Items.Add("(None)");
				if (_currentScannerDetails.SupportsHalftones)
				{
					var halftones = _currentScannerDetails.Halftones.Select(i => i.HalftoneName).ToArray();
					var currentHalftone = currentScanProfile.HalfTones.NonNull();

					HalfTones_Combo.Items.AddRange(halftones);
					// A profile saved with "Adaptive Thresholding (ATP)", in any letter case, is
					// mapped to "Auto ATP" before it is selected.
					if (string.Compare(currentHalftone, "Adaptive Thresholding (ATP)", ignoreCase: true) == 0)
					{
						// Different scanners name their ATP thresholding option different names
						currentHalftone = "Auto ATP";
					}

					FormUtil.SafeComboBoxTextSelect(HalfTones_Combo, currentHalftone, 0);
				}
				else
				{
					var currentHalftone = currentScanProfile.HalfTones.NonNull();
					// A scanner that reports no halftones still gets the profile's own value as an
					// extra entry, so it can be selected and saved back unchanged; for example, a
					// stored value X gives the list "(None)", X.
					if (!string.IsNullOrEmpty(currentHalftone) && currentHalftone != "(None)")
					{
						HalfTones_Combo.Items.Add(currentHalftone);
					}
					// "(None)" is selected too, so an unchanged profile reads back unchanged.
					HalfTones_Combo.SelectedItem = currentHalftone;
				}

				// A dropout value not in the known options leaves the combo on whatever it already
				// showed.
				if (ArrayUtil.Contains(ApplicationConstants.DROPOUT_OPTIONS, StringExtensions.NonNull(currentScanProfile.Dropout)))
				{
					Dropout_Combo.SelectedItem = StringExtensions.NonNull(currentScanProfile.Dropout);
				}

				Brightness_UpDown.Value = currentScanProfile.Brightness;
				Threshold_UpDown.Value = currentScanProfile.Threshold;
				Contrast_UpDown.Value = currentScanProfile.Contrast;

				// One count is cached per document action, and the up-down shows only the current
				// action's count; for example, during an insert it shows PagesToScanInsert.
				_pagesToScanAppend = job.PagesToScan;
				_pagesToScanInsert = job.PagesToScanInsert;
				_pagesToScanReplace = job.PagesToScanReplace;

				MireTo.DebugMessage($"Pages to scan: Append {_pagesToScanAppend}, Insert {_pagesToScanInsert}, Replace {_pagesToScanReplace}", MessageSeverity.InfoDetail);

				// This flag brackets the programmatic change to the up-down and is cleared again
				// once the switch has set the value.
				_updatingPagesToScan = true;
				switch (_documentAction)
				{
					case DocumentAction_Enum.ActionNone:
					case DocumentAction_Enum.ActionAppend:
						PagesToScan_UpDown.Value = _pagesToScanAppend;
						break;
					case DocumentAction_Enum.ActionInsert:
						PagesToScan_UpDown.Value = _pagesToScanInsert;
						break;
					case DocumentAction_Enum.ActionReplace:
						PagesToScan_UpDown.Value = _pagesToScanReplace;
						break;
				}

				_updatingPagesToScan = false;
				// A missing or non-numeric stored value becomes -1, which SaveScanTabSettings
				// treats as nothing to write back.
				_previousADFPagesToScan = CommonFunctions.ForceConvertToInt32(job.PreviousADFPagesToScan, -1);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}
		#endregion

		#region Enhancement Profile UI Field and Methods
		/// <summary>
		/// Fills the enhancement controls from the named profile of the current job and records the
		/// name in _currentEnhancementProfile. If a step after the name is recorded throws, the
		/// error is logged twice, and the controls not yet reached keep their old values.
		/// </summary>
		private void LoadEnhancementProfile(string profile_name)
		{
			MireTo.DebugMessage($"Loading enhancement profile '{profile_name}'", MessageSeverity.InfoNormal);

			try
			{
				var enhance = _currentJob.EnhancementProfiles?.ItemByName(profile_name);
				_currentEnhancementProfile = profile_name;

				CropBorder_CheckBox.Checked = enhance.CropBorder;
				CropBorderPixels_UpDown.Value = enhance.CropBorderPixels;
				MinBorderFillPercent_NumericUpDown.Value = enhance.AutoCropBorderMinimumFillPercent;
				EraseBorder_CheckBox.Checked = enhance.EraseBorder;
				EraseBorderPixels_UpDown.Value = enhance.EraseBorderPixels;
				DeskewType_Combo.SelectedValue = enhance.DeskewType;
				Despeckle1_CheckBox.Checked = enhance.Despeckle1;
				Despeckle3_CheckBox.Checked = enhance.Despeckle3;
				DespeckleBitonalImagesOnly_CheckBox.Checked = enhance.DespeckleBitonalImagesOnly;
				Negate_CheckBox.Checked = enhance.Negate;
				Mirror_CheckBox.Checked = enhance.Mirror;
				DeleteBlankPages_CheckBox.Checked = enhance.DeleteBlankPages;
				ImproveBlankColouredPageDeletion_CheckBox.Checked = enhance.ImproveBlankColouredPageDeletion;
				BlankPageWhitePercent_UpDown.Value = enhance.BlankPageWhitePercent;
				BlankPageHorizontalAreaPercent_UpDown.Value = enhance.BlankPageHorizontalAreaPercent;
				BlankPageVerticalAreaPercent_UpDown.Value = enhance.BlankPageVerticalAreaPercent;
				AdjustBrightness_UpDown.Value = enhance.AdjustBrightness;

				// Load Rotation Profile Settings
				var rotateSetting = RotationMethodStringFromValue(enhance.RotationMethod);

				//If the project used OCR back when it was a feature
				//and it has been left in the settings then force it off.
				if (enhance.RotationMethod == RotationMethods.RotateUsingOCR
					&& !_context.License.LicensedForAdvancedOcr
					&& !_context.License.IsLite)
				{
					rotateSetting = "(None)";
				}
				// A stored BCR rotation is shown as "(None)" without a BCR licence, the same way
				// OCR rotation is hidden above.
				if (enhance.RotationMethod == RotationMethods.RotateUsingBCR
					&& !_context.License.LicensedForBcr)
				{
					rotateSetting = "(None)";
				}
				Rotate_Combo.Text = rotateSetting;
				// The three radios are all set from one value, so at most one is checked; a value
				// other than All, First or Subsequent leaves all three unchecked.
				RotatePagesAdvancedAll_Radio.Checked = enhance.RotatePagesAdvanced == EnhancePagesRanges.All;
				RotatePagesAdvancedFPO_Radio.Checked = enhance.RotatePagesAdvanced == EnhancePagesRanges.First;
				RotatePagesAdvancedFOP_Radio.Checked = enhance.RotatePagesAdvanced == EnhancePagesRanges.Subsequent;
				RotateFirstPageCount_UpDown.Value = enhance.RotateFirstPageCount;
				UseAutoRotateEnhanced_CheckBox.Checked = enhance.UseAutoRotateEnhanced;

				RemoveExtraSeparators_CheckBox.Checked = enhance.RemoveExtraSeparators;
				
				Resize_CheckBox.Checked = enhance.Resize;

				// Kept as one object; the save copies its fields back one by one, so edits made to
				// this object elsewhere on the form reach the profile.
				_currentResizeSettings = enhance.CurrentResizeSettings();
				ResizeSettings_Label.Text = ImageUtil.ResizeSettingsToString(_currentResizeSettings);

				// The combo index is the enum's integer value, and the save casts it back the same
				// way, so the item order must match the enum order.
				Binarise_Combo.SelectedIndex = (int)enhance.BinariseImage;
				AutoBinariseThreshold_UpDown.Value = enhance.AutoBinariseThreshold;

				SplitPages_CheckBox.Checked = enhance.SplitImage;
				// Null split lists become empty lists. The save assigns these same list instances
				// back to the profile.
				_rowSplits = enhance.RowSplits ?? new List<decimal>();
				_columnSplits = enhance.ColumnSplits ?? new List<decimal>();

				PageOrder_Combo.SelectedIndex = (int)enhance.PageOrder;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				MireTo.DebugMessage($"LoadEnhancementProfile failed with error {ex.GetType().ToString()}: {ex.Message}", MessageSeverity.ErrorSevere);
			}
		}
		#endregion

		#region Save Methods
		/// <summary>
		/// Writes the Scan tab controls into the job and its current scan profile. It returns false
		/// without writing anything when a Custom paper size lacks a width or height. It also
		/// returns false, after a partial write, when any step throws; for example, non-numeric
		/// density or ISIS speed text makes int.Parse throw.
		/// </summary>
		private bool SaveScanTabSettings()
		{
			try
			{
				var job = _currentJob;
				var currentScanProfile = job.CurrentScanProfile();

				// Save user settings for Scan Tab
				MireTo.DebugMessage("Saving scan tab settings", MessageSeverity.InfoNormal);

				// Validate Custom paper size option
				if (PaperSize_Combo.Text == "Custom")
				{
					// Focus goes to the empty height box first, otherwise to the width box, and
					// only when the Scan tab is present in the tab control.
					if (CustomHeight_Box.Text == "" || CustomWidth_Box.Text == "")
					{
						MireTo.LogWarningAndShowUser("Custom paper size is missing a width or height value.", "Invalid Custom Paper Size", MessageSeverity.WarnNormal);
						if (Job_Tabs.TabPages.Contains(Scan_Tab))
						{
							Job_Tabs.SelectTab(Scan_Tab);
							if (CustomHeight_Box.Text == "")
							{
								CustomHeight_Box.Focus();
							}
							else
							{
								CustomWidth_Box.Focus();
							}
						}

						return false;
					}
				}

				job.EnableScannerProcessing = EnableScannerProcessing_CheckBox.Checked;
				currentScanProfile.Scanner = Scanner_Box.Text;
				currentScanProfile.UseEnhancementProfile = ScanningEnhancementProfile_Combo.Text;

				// TWAIN is stored whenever neither the ISIS nor the WIA radio is checked.
				var scannerDriverType = ScannerDriverTypes.TWAIN;
				if (ScannerTypeISIS_Radio.Checked)
				{
					scannerDriverType = ScannerDriverTypes.ISIS;
				}
				else if (ScannerTypeWIA_Radio.Checked)
				{
					scannerDriverType = ScannerDriverTypes.WIA;
				}

				currentScanProfile.ScannerDriverType = scannerDriverType;

				// The speed is parsed only for ISIS; other driver types keep whatever speed the
				// profile already held.
				if (scannerDriverType == ScannerDriverTypes.ISIS)
				{
					var speed = int.Parse(ISISScannerSpeed_Combo.Text);
					currentScanProfile.IsisScannerSpeed = speed;
				}

				currentScanProfile.UseTwainSettings = UseUISettings_CheckBox.Checked;
				currentScanProfile.AutoAppend = AutoAppend_CheckBox.Checked;
				currentScanProfile.CloseTwainAfterScan = CloseTwainAfterScan_CheckBox.Checked;
				currentScanProfile.ScanDelaySeconds = (int)ScanDelaySeconds_UpDown.Value;
				currentScanProfile.DisplayScanFormIfUsingJobButtons = DisplayScanFormIfUsingJobButtons_CheckBox.Checked;
				currentScanProfile.DisplayScanCount = DisplayScanCount_CheckBox.Checked;
				currentScanProfile.DisplayImagesForHighSpeedQA = DisplayImagesForHighSpeedQA_CheckBox.Checked;
				currentScanProfile.QAEveryNthImage = (int)QAEveryNthImage_UpDown.Value;
				currentScanProfile.UseFastQARendering = UseFastQARendering_CheckBox.Checked;
				currentScanProfile.UseNMFD = UseNMFD_CheckBox.Checked;
				currentScanProfile.UseADF = UseADF_CheckBox.Checked;
				currentScanProfile.UseDuplex = UseDuplex_CheckBox.Checked;

				// Unticking duplex also clears flip in the UI before it is saved, so this save
				// never stores flip-rear-page with duplex off.
				if (UseDuplex_CheckBox.Checked == false)
				{
					DuplexFlipRearPage_CheckBox.Checked = false;
				}

				currentScanProfile.DuplexFlipRearPage = DuplexFlipRearPage_CheckBox.Checked;
				currentScanProfile.UseLandscape = UseLandscape_CheckBox.Checked;
				currentScanProfile.UseScannerScanAhead = UseScannerScanAhead_CheckBox.Checked;
				currentScanProfile.UseScannerDynamicThreshold = UseScannerDynamicThreshold_CheckBox.Checked;
				currentScanProfile.EnableJpegTransferScanMode = EnableJpegTransferScanMode_CheckBox.Checked;
				currentScanProfile.ScannerJpegQualityFactor = (int)ScannerJpegQualityFactor_UpDown.Value;
				currentScanProfile.UseColour = ColourSettingFromColourName(UseColour_Combo.Text);
				
				// The same value is stored as both the density and the last density. Text that
				// int.Parse rejects throws here, and the fields already written above stay
				// changed.
				var density = int.Parse(Density_Combo.Text);
				currentScanProfile.Density = density;
				currentScanProfile.LastDensity = density;
				
				currentScanProfile.PaperSize = PaperSize_Combo.Text;
				currentScanProfile.CustomHeight = CurrentCustomPaperHeight();
				currentScanProfile.CustomWidth = CurrentCustomPaperWidth();
				currentScanProfile.CustomX = CurrentCustomPaperX();
				currentScanProfile.CustomY = CurrentCustomPaperY();
				currentScanProfile.HalfTones = HalfTones_Combo.Text;
				currentScanProfile.Dropout = Dropout_Combo.Text;
				currentScanProfile.Brightness = (int)Brightness_UpDown.Value;
				currentScanProfile.Threshold = (int)Threshold_UpDown.Value;
				currentScanProfile.Contrast = (int)Contrast_UpDown.Value;

				// Save the current pages to scan can be saved before updated the scan tab ui
				switch (_documentAction)
				{
					case DocumentAction_Enum.ActionNone:
					case DocumentAction_Enum.ActionAppend:
						_pagesToScanAppend = (int)PagesToScan_UpDown.Value;
						break;
					case DocumentAction_Enum.ActionInsert:
						_pagesToScanInsert = (int)PagesToScan_UpDown.Value;
						break;
					case DocumentAction_Enum.ActionReplace:
						_pagesToScanReplace = (int)PagesToScan_UpDown.Value;
						break;
				}

				// All three counts are written, not just the visible one, so counts entered under
				// other document actions are kept.
				job.PagesToScan = _pagesToScanAppend;
				job.PagesToScanInsert = _pagesToScanInsert;
				job.PagesToScanReplace = _pagesToScanReplace;
				// A value of -1 means nothing usable was loaded, and the job's stored value is
				// left as it was.
				if (_previousADFPagesToScan > -1)
				{
					job.PreviousADFPagesToScan = _previousADFPagesToScan.ToString();
				}

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		/// <summary>
		/// Writes the enhancement controls into the named profile of the current job. A null or
		/// empty name returns false before any logging. Any exception during the write is logged,
		/// and the method returns false.
		/// </summary>
		private bool SaveEnhancementProfile(string profile_name)
		{
			if (string.IsNullOrEmpty(profile_name)) return false;

			MireTo.DebugMessage("Saving enhancement profile '" + profile_name + "'", MessageSeverity.InfoNormal);

			try
			{
				var enhance = _currentJob.EnhancementProfiles.ItemByName(profile_name);

				// Update values from UI
				enhance.CropBorder = CropBorder_CheckBox.Checked;
				enhance.CropBorderPixels = (int)CropBorderPixels_UpDown.Value;
				enhance.AutoCropBorderMinimumFillPercent = MinBorderFillPercent_NumericUpDown.Value;
				enhance.EraseBorder = EraseBorder_CheckBox.Checked;
				enhance.EraseBorderPixels = (int)EraseBorderPixels_UpDown.Value;
				enhance.DeskewType = (DeskewTypes) DeskewType_Combo.SelectedValue;
				enhance.Despeckle1 = Despeckle1_CheckBox.Checked;
				enhance.Despeckle3 = Despeckle3_CheckBox.Checked;
				enhance.DespeckleBitonalImagesOnly = DespeckleBitonalImagesOnly_CheckBox.Checked;
				enhance.Negate = Negate_CheckBox.Checked;
				enhance.Mirror = Mirror_CheckBox.Checked;
				enhance.DeleteBlankPages = DeleteBlankPages_CheckBox.Checked;
				enhance.ImproveBlankColouredPageDeletion = ImproveBlankColouredPageDeletion_CheckBox.Checked;
				enhance.BlankPageWhitePercent = BlankPageWhitePercent_UpDown.Value;
				enhance.BlankPageHorizontalAreaPercent = BlankPageHorizontalAreaPercent_UpDown.Value;
				enhance.BlankPageVerticalAreaPercent = BlankPageVerticalAreaPercent_UpDown.Value;

				// An unlicensed OCR or BCR rotation is only logged below; the selected method is
				// still saved as it is.
				var rotateEnhanced = RotationMethodValueFromString(Rotate_Combo.Text);
			
				if(rotateEnhanced == RotationMethods.RotateUsingOCR
					&& !_context.License.LicensedForAdvancedOcr
					&& !_context.License.IsLite)
				{
					MireTo.DebugMessage("Attempted to save RotateUsingOCR true, not licensed for Advanced OCR.", MessageSeverity.WarnNormal);
				}
				if(rotateEnhanced == RotationMethods.RotateUsingBCR
					&& !_context.License.LicensedForBcr)
				{
					MireTo.DebugMessage("Attempted to save RotateUsingBCR true, not licensed for BCR.", MessageSeverity.WarnNormal);		
				}
				
				enhance.RotationMethod = rotateEnhanced;

				enhance.UseAutoRotateEnhanced = UseAutoRotateEnhanced_CheckBox.Checked;
				enhance.RotatePagesAdvanced = GetRotatePagesAdvancedValue();
				enhance.RotateFirstPageCount = (int)RotateFirstPageCount_UpDown.Value;

				enhance.RemoveExtraSeparators = RemoveExtraSeparators_CheckBox.Checked;

				// Enhancement Resizing
				enhance.Resize = Resize_CheckBox.Checked;
				// Resize values come from the cached settings object, not from controls, field by
				// field.
				enhance.ResizeImageMode = _currentResizeSettings.ResizeMode;
				enhance.ResizeImagePaperSize = _currentResizeSettings.PaperSize;
				enhance.ResizeImageLockRatio = _currentResizeSettings.ResizeLockRatio;
				enhance.ResizeImageWidth = _currentResizeSettings.ResizeWidth;
				enhance.ResizeImageHeight = _currentResizeSettings.ResizeHeight;
				enhance.RescaleDPI = _currentResizeSettings.RescaleDpi;
				enhance.RescaleDPIHorizontal = _currentResizeSettings.RescaleDpiHorizontal;
				enhance.RescaleDPIVertical = _currentResizeSettings.RescaleDpiVertical;
				
				// The reverse of the load mapping: the combo index is cast back to the enum.
				enhance.BinariseImage = (BinariseOption)Binarise_Combo.SelectedIndex;
				enhance.AutoBinariseThreshold = (int)AutoBinariseThreshold_UpDown.Value;
				enhance.AdjustBrightness = (int)AdjustBrightness_UpDown.Value;

				enhance.SplitImage = SplitPages_CheckBox.Checked;
				// The form's list instances are assigned by reference, so later edits to
				// _rowSplits or _columnSplits also show in the profile.
				enhance.RowSplits = _rowSplits;
				enhance.ColumnSplits = _columnSplits;

				// The combo index is cast to the page-order enum, mirroring the load.
				enhance.PageOrder = (PageOrderTypes)PageOrder_Combo.SelectedIndex;

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}
		#endregion
	}
}
