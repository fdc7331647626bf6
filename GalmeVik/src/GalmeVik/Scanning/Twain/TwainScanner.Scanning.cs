/*
 * Scans a batch through a TWAIN driver in one pass, or in two passes for manual duplex, and
 * returns a ScanBatchResult. StartScanning picks the output path for each pass and calls
 * ScanBatchInternal. With manual duplex on and NMFD off, the front and back go to two temporary
 * TIFF files, which AppendManualDuplexScans then combines into the final file; otherwise the
 * single pass writes straight to the final file. ScanBatchInternal stores the save path and
 * options in instance fields, applies vendor or custom ini settings, and sets the DSM version and
 * transfer mode while no session is open. It then opens a session, configures capabilities and
 * runs StartSession. Exceptions in either method become a ScannerError result, and the `finally`
 * blocks close the session and delete the temporary files.
 */
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PriraTor.IO;
using Extensions = PriraTor.Collections.Extensions;

namespace GalmeVik.Scanning.Twain
{
	internal partial class TwainScanner : ScannerInterface, IDisposable
	{
		#region TWAIN CAPABILITIES

		/// <summary>
		/// Specifies the container types for each scanner capability
		/// </summary>
		private enum CapabilityContainerTypes
		{
			OneValue,
			Array,
			Enum,
			Range
		}


		#endregion

		public ScanBatchResult StartScanning(string scan_file_path,
			ScanProfile scan_profile, ReplacePlaceholderSettings replace_settings,
			ScanSaveOptions save_options, DocumentAction_Enum document_action, int pages_to_scan,
			IProgressManager progress_dialog, IWin32Window owner)
		{
			// These are declared outside the `try` so the `finally` block can reach them on every
			// exit path.
			string scan_front_path = null;
			string scan_back_path = null;

			try
			{
				MireTo.DebugMessage("Commenced Scan Button Processing", MessageSeverity.InfoDetail);

				// Create a temporary file to hold the scanned pages
				scan_front_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
				// Any file already at the new temp path is removed before scanning, so page counts
				// read from it later come only from this scan.
				FileSystemUtil.DeleteUntilGone(scan_front_path);

				scan_back_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
				FileSystemUtil.DeleteUntilGone(scan_back_path);

				ScanBatchResult aggregate_result = null;
				// num_side is 0 for the front pass and 1 for the back pass; page_count is the
				// running total of pages over both passes.
				int num_side = 0;
				int page_count = 0;

				// First round we scan side one of the document, second round we scan the back (if a manual duplex)
				do
				{
					string filepath;
					// This is the same condition that ends the loop, so the two temp files are
					// used only when a second pass will also run.
					if (scan_profile.ScannerHasManualDuplex && scan_profile.UseManualDuplex && !scan_profile.UseNMFD)
					{
						filepath = (num_side == 0) ? scan_front_path : scan_back_path;
					}
					else
					{
						filepath = scan_file_path;
					}
					MireTo.DebugMessage($"Using scan file path: {filepath}", MessageSeverity.InfoDetail);

					// On the back pass this is true, and it goes into ScanBatchInternal's
					// scanned_side_one parameter, which is passed on to
					// ConfigureBasicScanSettings.
					bool reverse_order = num_side > 0;

					// Do the actual scanning
					ScanBatchResult outcome = ScanBatchInternal(filepath, save_options, scan_profile,
						replace_settings, document_action, pages_to_scan, reverse_order, owner);

					// Merge in any previous results to the aggregation
					if (aggregate_result == null)
					{
						aggregate_result = outcome;
					}
					else
					{
						// On the second pass, the new outcome is merged into aggregate_result.
						// aggregate_result still refers to the first pass's object, and
						// that object is what gets returned.
						outcome.MergeWith(aggregate_result);
					}
					// The count is read from whichever file this pass wrote, so in single-pass
					// mode it counts the final output file.
					page_count += ImageUtil.GetPageCount(filepath);

					// If we've scanned 0 pages, this is equivalent to the user trying to cancel
					// Picking up the spare cards is expected to be part of this process
					if (aggregate_result.Result == ScannerResult.Success && page_count == 0)
					{
						MireTo.DebugMessage("No pages were saved, cancelling scan", MessageSeverity.InfoDetail);
						// Because page_count is cumulative, on the back pass this fires only if
						// the front pass also saved nothing. The break skips the back pass and
						// leaves both temp files empty, so the merge below is skipped.
						aggregate_result.Result = ScannerResult.UserCancelled;
						break;
					}

					// The loop runs at most twice, and a second time only in manual duplex mode.
					num_side++;
				} while (num_side < 2 && scan_profile.ScannerHasManualDuplex && scan_profile.UseManualDuplex &&
						 !scan_profile.UseNMFD);

				if (scan_profile.ScannerHasManualDuplex)
				{
					if (scan_profile.UseManualDuplex && !scan_profile.UseNMFD)
					{
						// Merge final results from 2 files if needed
						int count_scan_front = Math.Max(0, ImageUtil.GetPageCount(scan_front_path, false));
						int count_scan_back = Math.Max(0, ImageUtil.GetPageCount(scan_back_path, false));

						// With no front pages there is no merge, and aggregate_result is returned
						// as it stands.
						if (count_scan_front > 0)
						{
							// Every front page needs exactly one back page; for example, 5 fronts
							// and 4 backs produce ScannerError, and the `finally` block deletes
							// both temp files.
							if (count_scan_back != count_scan_front)
							{
								MireTo.LogWarningAndShowUser(
									"Scan Front Count does not equal Scan Back Count, the pages will be deleted");
								aggregate_result.Result = ScannerResult.ScannerError;
								return aggregate_result;
							}
							else
							{
								// This separates a cancel during the append (UserCancelled) from
								// an append that failed (ScannerError).
								bool appended_user_cancelled; 
								if (!AppendManualDuplexScans(scan_front_path, scan_back_path, scan_file_path, 
									save_options.ImageOptions, progress_dialog, owner, out appended_user_cancelled))
								{
									if (appended_user_cancelled)
									{
										MireTo.DebugMessage("Cancelled append manual duplex scaned",
											MessageSeverity.InfoDetail);
										aggregate_result.Result = ScannerResult.UserCancelled;
										return aggregate_result;
									}

									MireTo.LogWarningAndShowUser("Merge manual duplex scans failed");
									aggregate_result.Result = ScannerResult.ScannerError;
									return aggregate_result;
								}
							}
						}
					}
				}

				return aggregate_result;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				// An error result from here carries no file pages and no scan source.
				return new ScanBatchResult(ScannerResult.ScannerError, null, null);
			}
			finally
			{
				// This runs after every return, including the early ones above; in single-pass
				// mode these paths were cleared but never written.
				FileUtil.SafeDelete(scan_front_path,null);
				FileUtil.SafeDelete(scan_back_path, null);
			}
		}

		private ScanBatchResult ScanBatchInternal(string file_path, ScanSaveOptions save_options,
			ScanProfile scan_profile, ReplacePlaceholderSettings replace_settings, DocumentAction_Enum document_action,
			int pages_to_scan, bool scanned_side_one, IWin32Window owner)
		{
			try
			{
				// These fields are set before any session opens, so each pass starts with
				// indicators disabled and its own save path and options.
				_capIndicatorsEnabled = false;
				_saveFilePath = file_path;
				_saveOptions = save_options;

				// Check to see if the job requests an auto-colour scan
				bool auto_colour_detection = false;
				// Vendor ini settings apply only when the profile uses TWAIN settings, and at most
				// one vendor branch runs. Fujitsu fi scanners on the PaperStream IP driver skip
				// the Fujitsu ini step.
				if (scan_profile.UseTwainSettings)
				{
					auto_colour_detection = (scan_profile.UseColour == ScanColourModes.AutoColourDetectionColour ||
											 scan_profile.UseColour == ScanColourModes.AutoColourDetectionGrey);
					MireTo.DebugMessage($"Using TWAIN Auto Colour Detection = {auto_colour_detection}");

					if (_scannerOverrides.IsCanonDrSeries)
					{
						SetCanonScannerSettingsViaIniFile(scan_profile, _scannerName);
					}
					else if (_scannerOverrides.IsFujitsuFiSeries && !_scannerOverrides.IsFujitsuPaperStreamIpDriver)
					{
						SetFujitsuScannerSettingsViaIniFile(scan_profile, _scannerName, auto_colour_detection);
					}
					else if (_scannerOverrides.IsPanasonicKvSeries)
					{
						SetPanasonicScannerSettingsViaIniFile(scan_profile, _scannerName);
					}
					else if (_scannerOverrides.IsEpsonSupportedSeries)
					{
						SetEpsonScannerSettingsViaIniFile(scan_profile, _scannerName, _scannerOverrides);
					}

					// Custom ini settings are applied after the vendor ones, and only when the
					// list has entries and the ini path is non-empty.
					if (scan_profile.UseCustomScannerSettings &&
						PriraTor.Collections.Extensions.ListExtensions.NonNull(scan_profile.TwainIniSettings).Any() &&
						!string.IsNullOrEmpty(scan_profile.TwainIniPath))
					{
						SetSettingsViaIniFile(scan_profile, replace_settings);
					}
				}

				// Any open session is closed before the DSM version and transfer mode are set and
				// a new session is opened.
				CloseSession();
				SetDsmVersion(scan_profile, _scannerOverrides);
				SetTransferMode(scan_profile);

				// Profiles without TWAIN settings always show the driver UI; with TWAIN settings,
				// only scanner names matching the Colortrac pattern show it.
				bool show_ui;
				if (scan_profile.UseTwainSettings)
				{
					// Always show the UI for a Colortrac SmartLF Cx40 scanner
					// Impossible to control all of the settings otherwise
					if (Regex.IsMatch(_scannerName, "^Colortrac SmartLF TWAIN", RegexOptions.IgnoreCase))
					{
						MireTo.DebugMessage("Scanner does not support non-UI mode, forcing show UI", MessageSeverity.InfoDetail);
						show_ui = true;
					}
					else
					{
						show_ui = false;
					}
				}
				else
				{
					show_ui = true;
				}

				// A failed open with an empty error message returns ScannerError without a message
				// to the user.
				if (!OpenSession(out string error))
				{
					if (!string.IsNullOrEmpty(error))
					{
						MireTo.LogWarningAndShowUser(error);
					}
					return new ScanBatchResult(ScannerResult.ScannerError, null, null);
				}

				// DoEvents processes pending window messages before the device online check.
				Application.DoEvents();
				if (!IsDeviceOnline())
				{
					MireTo.LogWarningAndShowUser(
						string.Format(SCANNER_OFFLINE_TIPS, _scannerName));
					return new ScanBatchResult(ScannerResult.ScannerError, null, null);
				}

				if (scan_profile.UseTwainSettings)
				{
					// A negative page limit is raised to 0 before it reaches the capability setup.
					pages_to_scan = Math.Max(0, pages_to_scan);
					// With NMFD on, neither the basic nor the advanced settings are applied.
					if (!scan_profile.UseNMFD)
					{
						if (!ConfigureBasicScanSettings(replace_settings, scan_profile, scanned_side_one,
								out bool was_cancel))
						{
							// A cancel during basic configuration is reported as UserCancelled
							// rather than as a scanner error.
							return new ScanBatchResult(was_cancel ? ScannerResult.UserCancelled : ScannerResult.ScannerError,
								null, null);
						}

						ConfigureAdvancedScanSettings(scan_profile, replace_settings, document_action, auto_colour_detection,
							pages_to_scan);
					}
				}
				else
				{
					// Without TWAIN settings, only these two capabilities are set, to 1 or 0
					// depending on the scanner checks.
					if (DoesCurrentScannerRequireUndefinedImageSize(_scannerName, _scannerOverrides))
					{
						SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 1,
							"ICAP_UNDEFINEDIMAGESIZE");
					}
					else
					{
						SetScannerCapabilityValue(TwainCapabilities.ICAP_UNDEFINEDIMAGESIZE, true, 0,
							"ICAP_UNDEFINEDIMAGESIZE");
					}

					if (DoesCurrentScannerNeedAutoBorderDetection(_scannerName))
					{
						SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 1,
							"ICAP_AUTOMATICBORDERDETECTION");
					}
					else
					{
						SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOMATICBORDERDETECTION, true, 0,
							"ICAP_AUTOMATICBORDERDETECTION");
					}
				}

				Application.DoEvents();
				ScanSource scan_source = ScanningUtil.CreateScanSource(scan_profile);
				ReadScannerGlobals(scan_source);

				// StartSession's result and page list are wrapped together with the scan source
				// built from the profile.
				var (batch_result, file_pages) =
					StartSession(file_path, save_options, show_ui, owner);
				
				return new ScanBatchResult(batch_result, file_pages, scan_source);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return new ScanBatchResult(ScannerResult.ScannerError, null, null);
			}
			finally
			{
				// The session is closed on every exit, whether the scan succeeded, returned early
				// or threw.
				CloseSession();
			}
		}
	}
}
