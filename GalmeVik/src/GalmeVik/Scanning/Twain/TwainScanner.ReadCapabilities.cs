/*
 * Probes a TWAIN data source for what it can do and then pushes one scan profile's settings into
 * it. ReadScannerCapabilities opens a session, checks that the device is online, and reads feeder
 * and duplex support. It then probes each pixel type through ReadPixelTypeDetails and hands off to
 * ReadScannerBTCCapabilities, which writes brightness, contrast, threshold and halftone flags back
 * onto the ScanProfile. SetPixelTypeDependentCapabilities applies the pixel type first and re-runs
 * ReadScannerBTCCapabilities, so those flags match the mode actually selected before brightness,
 * contrast and threshold are sent. Most methods catch every exception and pass it to
 * MireTo.DebugError, returning false or leaving their outputs as first built.
 */
using Drarivan.TwainProSdk;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Settings;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Scanning.Twain
{
	internal partial class TwainScanner : ScannerInterface, IDisposable
	{
		/// <summary>
		/// Probes one pixel type as a side effect: when the type is supported, it is written to the
		/// device, so after the caller's BW, Gray, RGB sequence the device is left in the last
		/// supported type. The out value is created before the try, so on an exception the caller
		/// still gets an object holding only the fields set so far.
		/// </summary>
		private void ReadPixelTypeDetails(PixelType pixel_type, out PixelTypeDetails pixel_type_details)
		{
			pixel_type_details = new PixelTypeDetails();

			try
			{
				MireTo.DebugMessage(string.Concat("Checking if pixel type is supported: ", GetPixelTypeName(pixel_type)), MessageSeverity.InfoDetail);
				// Checks that the type is listed in ICAP_PIXELTYPE's enumeration before setting
				// it. An unsupported type returns with IsSupported false and no brightness,
				// contrast or threshold probe.
				pixel_type_details.IsSupported = IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_PIXELTYPE, Convert.ToSingle((int)pixel_type));
				if (!pixel_type_details.IsSupported)
				{
					MireTo.DebugMessage("Pixel type is not supported", MessageSeverity.InfoDetail);
				}
				else
				{

					// Selecting the pixel type must happen before the support checks below,
					// because those capabilities are queried against whatever mode the device is
					// currently in.
					SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, false, Convert.ToSingle((int)pixel_type), "ICAP_PIXELTYPE");
					MireTo.DebugMessage("Reading pixel type capabilities", MessageSeverity.InfoDetail);
					// Bit depth reduction is reset to 0 (the value a later log line calls
					// TWBR_THRESHOLD) only if the device lists it. This keeps a leftover dithering
					// or dynamic mode from changing what the following queries report.
					if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTHREDUCTION, 0f))
					{
						SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTHREDUCTION, false, 0f, "ICAP_BITDEPTHREDUCTION");
					}
					pixel_type_details.SupportsBrightness = IsCapabilitySupported(TwainCapabilities.ICAP_BRIGHTNESS);
					pixel_type_details.SupportsContrast = IsCapabilitySupported(TwainCapabilities.ICAP_CONTRAST);
					// Threshold is only queried for bitonal; for Gray and RGB, SupportsThreshold
					// keeps whatever the new PixelTypeDetails held.
					if (pixel_type == PixelType.BW)
					{
						pixel_type_details.SupportsThreshold = IsCapabilitySupported(TwainCapabilities.ICAP_THRESHOLD);
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Returns true only when the session opens, the device reports online, and every probe
		/// below finishes without throwing; any other path returns false with scanner_details
		/// holding the defaults set here plus whatever was filled before the failure.
		/// </summary>
		public bool ReadScannerCapabilities(ScanProfile scan_profile, out ScannerDetails scanner_details)
		{
			scanner_details = new ScannerDetails();
			scanner_details.ScannerName = _scannerName;
			scanner_details.IsOnline = false;
			scanner_details.SupportsHalftones = false;
			// Auto colour and auto greyscale are reported as supported without asking the device.
			scanner_details.SupportsAutoColour = true;
			scanner_details.SupportsAutoGrayscale = true;

			try
			{
				// The DSM version has to be chosen before OpenSession, since opening uses it.
				SetDsmVersion(scan_profile, _scannerOverrides);

				string disabled_reason;
				if (!OpenSession(out disabled_reason))
				{
					MireTo.LogWarningAndShowUser(string.Format(SCANNER_OFFLINE_TIPS, this._scannerName), "", MessageSeverity.ErrorSevere);
					return false;
				}
				
				// The inner try/finally closes the session on every path once it is open,
				// including the early offline return and exceptions, which then fall through to
				// the outer catch.
				try
				{
					// Pumps pending window messages before talking to the device.
					Application.DoEvents();
					scanner_details.IsOnline = IsDeviceOnline();
					if (!scanner_details.IsOnline)
					{
						// the device we are trying to talk to is offline
						MireTo.LogWarningAndShowUser(string.Format(SCANNER_OFFLINE_TIPS, this._scannerName), "", MessageSeverity.ErrorSevere);
						return false;
					}

					// ======================================================================
					// negotiate ADF
					// ======================================================================

					MireTo.DebugMessage("Negotiating ADF availability with scanner", MessageSeverity.InfoDetail);

					scanner_details.HasFeeder = ScannerHasAutomaticDocumentFeeder();

					// Duplex starts false and stays false when there is no feeder, since the
					// duplex query below runs only for feeder devices.
					scanner_details.SupportsDuplex = false;

					// When the feeder query says no, an exact, case-insensitive match of the
					// scanner name against this literal string forces HasFeeder on.
					if (!scanner_details.HasFeeder && string.Equals(_scannerName, "(Velneto|Alaris) Scanner: i600", StringComparison.CurrentCultureIgnoreCase))
					{
						MireTo.DebugMessage("Forcing ADF Setting for Velneto Alaris i600 series scanner)", MessageSeverity.InfoDetail);
						scanner_details.HasFeeder = true;
					}

					if (scanner_details.HasFeeder)
					{
						// ======================================================================
						// negotiate duplex hardware
						// ======================================================================

						MireTo.DebugMessage("Negotiating Duplex availability with scanner", MessageSeverity.InfoDetail);

						if (IsCapabilitySupported(TwainCapabilities.CAP_DUPLEX))
						{
							// The current CAP_DUPLEX value is read as a float and truncated to
							// int; a value other than the three cases below leaves SupportsDuplex
							// false.
							int duplex_value = (int)GetCapabilityValue(TwainCapabilities.CAP_DUPLEX, 0f);

							switch ((CapabilityConstants)(duplex_value))
							{
								case CapabilityConstants.TWDX_NONE:
									MireTo.DebugMessage("Scanner does not support duplex", MessageSeverity.InfoDetail);
									scanner_details.SupportsDuplex = false;
									break;
								case CapabilityConstants.TWDX_1PASSDUPLEX:
									MireTo.DebugMessage("Scanner supports 1-pass duplex", MessageSeverity.InfoDetail);
									scanner_details.SupportsDuplex = true;
									break;
								case CapabilityConstants.TWDX_2PASSDUPLEX:
									MireTo.DebugMessage("Scanner supports 2-pass duplex", MessageSeverity.InfoDetail);
									scanner_details.SupportsDuplex = true;
									break;
							}
						}
						else
						{
							// scanner does not support duplex
							MireTo.DebugMessage("Scanner does not support duplex", MessageSeverity.InfoDetail);
							scanner_details.SupportsDuplex = false;
						}
					}

					// ======================================================================
					// negotiate jobs pixel type settings (Black and White or Greyscale or Colour)
					// ======================================================================

					if (_scannerOverrides.IsVelnetoISeries)
					{
						// The paper source for the flagged series is set before the pixel type
						// probes, so those probes run against the chosen source.
						SetVelnetoScannerPaperSource(scan_profile);
					}

					PixelTypeDetails bitonal_pixel_type_details;
					// Order matters: each ReadPixelTypeDetails call leaves the device in the type
					// it probed, so after RGB the device sits in colour mode for the calls that
					// follow.
					ReadPixelTypeDetails(PixelType.BW, out bitonal_pixel_type_details);

					scanner_details.BitonalDetails = bitonal_pixel_type_details;

					if(scanner_details.BitonalDetails.IsSupported)
					{
						// Halftone details are only read when bitonal is supported; the method may
						// change scanner_details through the ref.
						ReadHalftoneDetails( ref scanner_details);
					}
					

					PixelTypeDetails grayscale_pixel_type_details;
					ReadPixelTypeDetails(PixelType.Gray, out grayscale_pixel_type_details);

					scanner_details.GrayscaleDetails = grayscale_pixel_type_details;

					PixelTypeDetails color_pixel_type_details;
					ReadPixelTypeDetails(PixelType.RGB, out color_pixel_type_details);

					scanner_details.ColourDetails = color_pixel_type_details;

					MireTo.DebugMessage("Negotiating Memory Transfer capability with scanner", MessageSeverity.InfoDetail);

					// The value 2 is the one the log text names TWSX_MEMORY. Lack of support is
					// only logged and does not stop the read.
					if (!IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_XFERMECH, 2f))
					{
						MireTo.DebugMessage("Scanner does not support memory transfer mode (TWSX_MEMORY)", MessageSeverity.InfoDetail);
					}

					// The profile's UseColour value picks which modes ReadScannerBTCCapabilities
					// walks; its bool result is ignored here.
					ReadScannerBTCCapabilities(scan_profile, scan_profile.UseColour);

					return true;
				}
				finally
				{
					CloseSession();
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		/// <summary>
		/// Works out whether brightness, contrast, threshold and halftones are usable for
		/// colour_mode, stores the four flags on scan_profile, and logs them. Returns false only if
		/// something throws, in which case the profile flags keep their previous values.
		/// </summary>
		private bool ReadScannerBTCCapabilities(ScanProfile scan_profile, ScanColourModes colour_mode)
		{
			try
			{
				bool has_brightness = false;
				bool has_contrast = false;
				bool has_threshold = false;
				bool has_half_tones = false;

				// For the flagged fi-series override, the flags come from a fixed table keyed by
				// colour mode rather than from device queries. A colour_mode outside the listed
				// cases leaves all four flags false.
				if (_scannerOverrides.IsFujitsuFiSeries)
				{
					//  Fujitsu fi series scanners appear to support Threshold, Brightness and Contrast based on the colour mode being used
					MireTo.DebugMessage("Detected Fujistu Scanner. Enabling/Disabling Brightness/Threshold/Contrast based on what the Fujitsu TWAIN panel would normally do", MessageSeverity.InfoDetail);
					switch (colour_mode)
					{
						case ScanColourModes.BW:
							has_brightness = false;
							// In bitonal mode contrast is offered only when scanner dynamic
							// threshold is off, and brightness is never offered.
							has_contrast = !scan_profile.UseScannerDynamicThreshold;
							has_threshold = true;
							break;
						case ScanColourModes.Grayscale: 
						case ScanColourModes.RGB: //  both Greyscale and Colour allow brightness and contrast
							has_brightness = true;
							has_contrast = true;
							has_threshold = false;
							break;
						case ScanColourModes.Auto:
						case ScanColourModes.AutoColour:
							has_brightness = true;
							has_contrast = true;
							has_threshold = true;
							break;
					}
				}
				else
				{
					ScanColourModes[] colour_modes;
					MireTo.DebugMessage("Implement HalfTones for scanner other than Velneto Alaris", MessageSeverity.ErrorSevere);

					MireTo.DebugMessage("Negotiating Brightness, Threshold, Contrast and HalfTones availability in current colour mode", MessageSeverity.InfoDetail);
					// In the general path, Auto and AutoColour visit all three modes, while any
					// other colour_mode visits only the one equal to itself. The flags are ORed
					// across visits, so a capability supported in any visited mode ends true. For
					// example, with Auto and brightness reported only in Gray, has_brightness ends
					// true.
					colour_modes = new ScanColourModes[3] { ScanColourModes.BW, ScanColourModes.Grayscale, ScanColourModes.RGB };
					foreach (ScanColourModes current_colour_mode in colour_modes)
					{
						switch (colour_mode)
						{
							case ScanColourModes.Auto:
							case ScanColourModes.AutoColour:
								break;
							default:
								{
									if (colour_mode != current_colour_mode)
									{
										continue;
									}
									break;
								}
						}

						// Each visited mode is written to ICAP_PIXELTYPE before querying, so the
						// device is left in the last visited mode (RGB when walking all three).
						SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, true, Convert.ToSingle((int)current_colour_mode), "ICAP_PIXELTYPE");
						if (current_colour_mode == ScanColourModes.BW)
						{
							if (_scannerOverrides.IsVelnetoISeries)
							{
								// Halftone support is only established for the flagged series; for
								// every other scanner has_half_tones stays false.
								has_half_tones = SetHalftones((PixelType)current_colour_mode, scan_profile.HalfTones);
							}

							//  Canon scanners seem to support Threshold in Bitonal mode
							//  Canon DR-M140 TWAIN Driver - uses ICAP_THRESHOLD to adjust black and white thresholding level
							if (CurrentScannerMightSupportThreshold( _scannerName))
							{
								// Threshold is queried only in bitonal mode and only when the name
								// check allows it.
								has_threshold |= IsCapabilitySupported(TwainCapabilities.ICAP_THRESHOLD);
							}
						}

						// Brightness is queried in every visited mode, bitonal included.
						has_brightness |= IsCapabilitySupported(TwainCapabilities.ICAP_BRIGHTNESS);

						//  Velneto i600 is reporting that it supports ICAP_CONTRAST on bitonal scans when it does not. ICAP_THRESHOLD is absent. (SCANKIS-7270)
						if (current_colour_mode != ScanColourModes.BW  || (current_colour_mode == ScanColourModes.BW  && CurrentScannerMightSupportContrast(_scannerName)))
						{
							// Contrast is queried in every non-bitonal mode, and in bitonal mode
							// only when CurrentScannerMightSupportContrast accepts the scanner
							// name.
							has_contrast |= IsCapabilitySupported(TwainCapabilities.ICAP_CONTRAST);
						}
					}
				}

				// The flags are written to the profile, replacing earlier values;
				// SetPixelTypeDependentCapabilities later reads them to decide whether to send
				// brightness, contrast and threshold.
				scan_profile.ScannerHasBrightness = has_brightness;
				scan_profile.ScannerHasContrast = has_contrast;
				scan_profile.ScannerHasThreshold = has_threshold;
				scan_profile.ScannerHasHalfTones = has_half_tones;

				ReportBTCSettingsEnabledDisabled(scan_profile);

				return true;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				return false;
			}
		}

		/// <summary>
		/// Logs each of the four profile flags as enabled or disabled; it only reads the profile
		/// and changes nothing.
		/// </summary>
		private static void ReportBTCSettingsEnabledDisabled(ScanProfile scan_profile)
		{
			try
			{
				if (scan_profile.ScannerHasBrightness)
				{
					MireTo.DebugMessage("Scanner Brightness setting is enabled", MessageSeverity.InfoDetail);
				}
				else
				{
					MireTo.DebugMessage("Scanner Brightness setting has been disabled", MessageSeverity.InfoDetail);
				}

				if (scan_profile.ScannerHasThreshold)
				{
					MireTo.DebugMessage("Scanner Threshold setting is enabled", MessageSeverity.InfoDetail);
				}
				else
				{
					MireTo.DebugMessage("Scanner Threshold setting has been disabled", MessageSeverity.InfoDetail);
				}

				if (scan_profile.ScannerHasContrast)
				{
					MireTo.DebugMessage("Scanner Contrast setting is enabled", MessageSeverity.InfoDetail);
				}
				else
				{
					MireTo.DebugMessage("Scanner Contrast setting has been disabled", MessageSeverity.InfoDetail);
				}

				if (scan_profile.ScannerHasHalfTones)
				{
					MireTo.DebugMessage("Scanner HalfTones setting is enabled", MessageSeverity.InfoDetail);
				}
				else
				{
					MireTo.DebugMessage("Scanner HalfTones setting has been disabled", MessageSeverity.InfoDetail);
				}
			}
			catch (Exception ex) 
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Applies the profile to the open device for one pixel type. The order is: pixel type and
		/// bit depth, resolution, pixel flavour, bit depth reduction, halftones, then re-reading
		/// BTC support, then threshold, compression, brightness, contrast, filters and noise
		/// filter. Returns false only when something throws, and leaves any settings already sent
		/// in place.
		/// </summary>
		private bool SetPixelTypeDependentCapabilities(ScanProfile scan_profile, PixelType pixel_type)
		{
			try
			{
				// colour format 
				if (SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, true, (int)(pixel_type), "ICAP_PIXELTYPE") &&
					GetCapabilityValue(TwainCapabilities.ICAP_PIXELTYPE, 0f) != (int)pixel_type)
				{
					//  if we set it and it's still not the correct mode, tell the Operator
					MireTo.LogWarningAndShowUser(string.Concat("Failed to verify colour after setting colour to ", ColorNameFromIndex(pixel_type), "."), "", MessageSeverity.WarnNormal);
				}

				// 24-bit colour for colour and greyscale modes
				SetScannerBitDepth(pixel_type);

				// Resolution DPI
				bool resolution_bogus = false;
				// Both stay 0 when a set fails, so the warning below can report 0 for an axis that
				// was never read back.
				float flo_resx = 0;
				float flo_resy = 0;
				// Each axis is set and read back separately. For example, with a Density of 300
				// and the device returning 299 on X, resolution_bogus becomes true and the
				// operator is warned with the values read.
				if (SetScannerCapabilityValue(TwainCapabilities.ICAP_XRESOLUTION, true, Convert.ToSingle(scan_profile.Density), "ICAP_XRESOLUTION"))
				{
					flo_resx = GetCapabilityValue(TwainCapabilities.ICAP_XRESOLUTION, 0);
					if (flo_resx != Convert.ToSingle(scan_profile.Density))
					{
						resolution_bogus = true;
					}
				}
				if (SetScannerCapabilityValue(TwainCapabilities.ICAP_YRESOLUTION, true, Convert.ToSingle(scan_profile.Density), "ICAP_YRESOLUTION"))
				{
					flo_resy = GetCapabilityValue(TwainCapabilities.ICAP_YRESOLUTION, 0);
					if (flo_resy != Convert.ToSingle(scan_profile.Density))
					{
						resolution_bogus = true;
					}
				}
				if (resolution_bogus)
				{
					MireTo.LogWarningAndShowUser(string.Format("Resolution setting of {0} dpi is not supported by this scanner.\r\nResolution is currently set to {1} by {2} dpi.", scan_profile.Density.ToString(), flo_resx, flo_resy), "", MessageSeverity.WarnNormal);
				}

				// Pixel flavour handling runs only for bitonal scans on devices that expose
				// ICAP_PIXELFLAVORCODES.
				if (pixel_type == PixelType.BW && IsCapabilitySupported(TwainCapabilities.ICAP_PIXELFLAVORCODES))
				{
					if (DoesCurrentScannerSupportPixelFlavourCodes( this._scannerName))
					{
						// set the scanner to not use pixel flavour codes
						SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELFLAVORCODES, true, 0, "ICAP_PIXELFLAVORCODES");
					}

					//Negative Image Mode
					float flo_default = GetCapabilityDefaultValue(TwainCapabilities.ICAP_PIXELFLAVORCODES, 0);
					// The flavour written depends on both the profile and the device default. With
					// negate requested, a default of TWPF_CHOCOLATE writes VANILLA and any other
					// default writes CHOCOLATE. Without negate, the mapping is mirrored.
					if (scan_profile.UseScannerNegateImage)
					{
						if (flo_default == (int)TwainPixelFlavours.TWPF_CHOCOLATE)
						{
							MireTo.DebugMessage("Setting scanner to negate image mode", MessageSeverity.InfoDetail);
							SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELFLAVOR, true, (float)TwainPixelFlavours.TWPF_VANILLA, "ICAP_PIXELFLAVOR");
						}
						else
						{
							MireTo.DebugMessage("Scanner sppears to already be in negate image mode, retaining this setting", MessageSeverity.InfoDetail);
							SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELFLAVOR, true, (float)TwainPixelFlavours.TWPF_CHOCOLATE, "ICAP_PIXELFLAVOR");
						}
					}
					else
					{
						if (flo_default == (int)TwainPixelFlavours.TWPF_CHOCOLATE)
						{
							MireTo.DebugMessage("Setting scanner to normal image mode", MessageSeverity.InfoDetail);
							SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELFLAVOR, true, (float)TwainPixelFlavours.TWPF_CHOCOLATE, "ICAP_PIXELFLAVOR");
						}
						else
						{
							MireTo.DebugMessage("Scanner sppears to already be in normal image mode, retaining this setting", MessageSeverity.InfoDetail);
							SetScannerCapabilityValue(TwainCapabilities.ICAP_PIXELFLAVOR, true, (float)TwainPixelFlavours.TWPF_VANILLA, "ICAP_PIXELFLAVOR");
						}
					}
				}

				// scanner threshold only looked at in B&W mode  
				if (pixel_type == PixelType.BW)
				{
					// An empty HalfTones or "(NONE)", compared case-insensitively, selects the
					// threshold path; any other name selects halftone dithering (reduction value
					// 1).
					if (string.IsNullOrEmpty(scan_profile.HalfTones) || string.Equals(scan_profile.HalfTones, "(NONE)", StringComparison.CurrentCultureIgnoreCase))
					{
						if (scan_profile.UseScannerDynamicThreshold)
						{
							// Dynamic thresholding is requested only when the device lists that
							// enumeration value; otherwise nothing is changed and the fact is
							// logged.
							if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTHREDUCTION, TWBR_DYNAMICTHRESHOLD))
							{
								// switch on scanner dynamic thresholding
								SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTHREDUCTION, false, TWBR_DYNAMICTHRESHOLD, "ICAP_BITDEPTHREDUCTION");

								// This is a custom capability number sent directly as a capability
								// ID.
								const int TWEI_PAPERSTREAM_DYNAMICTHRESHOLDMODE = 0x8102;
								// The extra high-quality mode, 2 per the inline comment, is sent
								// only when the scanner name contains this driver text.
								if ( StringExtensions.Contains(_scannerName, "PaperStream IP", StringComparison.CurrentCultureIgnoreCase))
								{
									//  Keep the dynamic threshold high by default - this only seems to be required by the Fujitsu PaperStream IP driver.
									SetScannerCapabilityValue(TWEI_PAPERSTREAM_DYNAMICTHRESHOLDMODE, true, 2.0F  /*0=Fast,1=Normal,2=High quality */, "PAPERSTREAM_DYNAMICTHRESHOLDMODE");
								}
							}
							else
							{
								MireTo.DebugMessage("Scanner does not support ICAP_BITDEPTHREDUCTION option TWBR_DYNAMICTHRESHOLD", MessageSeverity.InfoDetail);
							}
						}
						else
						{
							// With dynamic threshold off, reduction is reset to 0 so a previous
							// dynamic setting does not persist.
							if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTHREDUCTION, 0f))
							{
								// switch off scanner dynamic thresholding
								SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTHREDUCTION, false, 0f, "ICAP_BITDEPTHREDUCTION");
							}
							else
							{
								MireTo.DebugMessage("Scanner does not support ICAP_BITDEPTHREDUCTION option TWBR_THRESHOLD", MessageSeverity.InfoDetail);
							}
						}
					}
					else
					{
						// switch on scanner halftone dithering
						if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_BITDEPTHREDUCTION, 1f))
						{
							SetScannerCapabilityValue(TwainCapabilities.ICAP_BITDEPTHREDUCTION, false, 1f, "ICAP_BITDEPTHREDUCTION");
						}
						else
						{
							MireTo.DebugMessage("Scanner does not support ICAP_BITDEPTHREDUCTION option TWBR_HALFTONE", MessageSeverity.InfoDetail);
						}
					}
				}

				// halftone
				if (pixel_type == PixelType.BW)
				{
					// In debug mode the operator is asked through a modal dialog before halftones
					// are sent, which blocks this thread until answered; otherwise halftones are
					// always sent for bitonal.
					if (this._debugEnabled)
					{
						if (MessageBox.Show("Do you want to try setting capability ICAP_HALFTONES", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							SetHalftones(pixel_type, scan_profile.HalfTones);
						}
					}
					else
					{
						SetHalftones(pixel_type, scan_profile.HalfTones);
					}
				}

				//  Must be called after pixel type has been configured because it depends upon know
				//  which Pixel type when trying to convert Brightness/Contrast to a min-max-step range
				ReadScannerBTCCapabilities(scan_profile, (ScanColourModes)pixel_type);

				if (pixel_type == PixelType.BW)
				{
					// A threshold of 0 in the profile means the device's threshold is left as it
					// is. 0xff is passed alongside the value here and for brightness and contrast,
					// while JPEG quality uses 100.
					if (scan_profile.Threshold != 0 && scan_profile.ScannerHasThreshold)
					{
						SetCapabilityRangeValue(TwainCapabilities.ICAP_THRESHOLD, scan_profile.Threshold, 0xff, "ICAP_THRESHOLD");
					}
				}

				// Compression is only negotiated in memory transfer mode.
				if (_twainDevice.TransferMode == TransferMode.TwsxMemory)
				{
					// compression
					if (IsCapabilitySupported(TwainCapabilities.ICAP_COMPRESSION))
					{

						int scanner_quality_factor = scan_profile.ScannerJpegQualityFactor;
						AdvancedCapabilityCompression capability = AdvancedCapabilityCompression.TWCP_NONE;
						// JPEG is chosen only when the profile enables JPEG transfer and the scan
						// is not bitonal. For example, Gray with JPEG transfer gives TWCP_JPEG,
						// while BW always gives TWCP_NONE.
						if (scan_profile.EnableJpegTransferScanMode)
						{
							capability = (pixel_type != PixelType.BW) ? AdvancedCapabilityCompression.TWCP_JPEG : AdvancedCapabilityCompression.TWCP_NONE;
						}

						// Lossless compression in the save options overrides the JPEG choice back
						// to TWCP_NONE.
						if (this._saveOptions.ImageOptions.UseLosslessCompression && capability == AdvancedCapabilityCompression.TWCP_JPEG)
						{
							MireTo.DebugMessage("Job has lossless compression enabled. Disabling scanner compression", MessageSeverity.WarnNormal);
							capability = AdvancedCapabilityCompression.TWCP_NONE;
						}

						// The chosen value is written only if the device lists it, and quality is
						// set only for JPEG.
						if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_COMPRESSION, (float)capability))
						{
							SetScannerCapabilityValue(TwainCapabilities.ICAP_COMPRESSION, true, (float)capability, "ICAP_COMPRESSION");

							if (capability == AdvancedCapabilityCompression.TWCP_JPEG)
							{
								if (IsCapabilitySupported(TwainCapabilities.ICAP_JPEGQUALITY))
								{
									SetCapabilityRangeValue(TwainCapabilities.ICAP_JPEGQUALITY, scanner_quality_factor, 100, "ICAP_JPEGQUALITY");
								}
							}
						}
					}
				}

				// The colour brightness mode for the flagged series applies only to Gray and RGB.
				if (_scannerOverrides.IsVelnetoISeries && pixel_type != PixelType.BW)
				{
					SetVelnetoColourBrightnessMode(scan_profile);
				}

				// brightness contrast and image pipelines control  brightness, threshold, dropout, image enhancement and gamma correction
				if (scan_profile.Brightness != 0)
				{
					if (scan_profile.ScannerHasBrightness)
					{
						if (IsCapabilitySupported(TwainCapabilities.ICAP_AUTOBRIGHT))
						{
							// Automatic brightness is switched off before a manual value is sent,
							// and only when brightness is non-zero and supported in this mode.
							SetScannerCapabilityValue(TwainCapabilities.ICAP_AUTOBRIGHT, false, 0f, "ICAP_AUTOBRIGHT");
						}
						// for thresholding while in greyscale mode Velneto needs the scanner brightness set and for other scanner this area reject the value
						SetCapabilityRangeValue(TwainCapabilities.ICAP_BRIGHTNESS, scan_profile.Brightness, 0xff, "ICAP_BRIGHTNESS");
					}
				}

				// Like threshold, a contrast of 0 leaves the device value untouched.
				if (scan_profile.Contrast != 0 && scan_profile.ScannerHasContrast)
				{
					SetCapabilityRangeValue(TwainCapabilities.ICAP_CONTRAST, scan_profile.Contrast, 0xff, "ICAP_CONTRAST");
				}

				// Any Dropout other than "(None)", compared case-insensitively, writes ICAP_FILTER
				// twice: 3 first, then the value from GetDropOutColour. With no dropout, the
				// flagged fi series gets 4 and every other scanner gets 3.
				if (!string.Equals( scan_profile.Dropout, "(None)", StringComparison.CurrentCultureIgnoreCase))
				{
					SetScannerCapabilityValue(TwainCapabilities.ICAP_FILTER, true, 3f, "ICAP_FILTER");
					SetScannerCapabilityValue(TwainCapabilities.ICAP_FILTER, true, (float)GetDropOutColour(scan_profile.Dropout), "ICAP_FILTER");
				}
				else if (_scannerOverrides.IsFujitsuFiSeries)
				{
					SetScannerCapabilityValue(TwainCapabilities.ICAP_FILTER, true, 4f, "ICAP_FILTER");
				}
				else
				{
					SetScannerCapabilityValue(TwainCapabilities.ICAP_FILTER, true, 3f, "ICAP_FILTER");
				}

				//Noise filter
				if (IsCapabilitySupported(TwainCapabilities.ICAP_NOISEFILTER))
				{
					// The profile's noise filter is sent only if the device lists that exact
					// value; otherwise only a warning is logged.
					NoiseFilterModes noise_filter = scan_profile.NoiseFilter;
					if (IsCapabilityEnumValueSupported(TwainCapabilities.ICAP_NOISEFILTER, (int)noise_filter))
					{
						MireTo.DebugMessage("Setting capability ICAP_NOISEFILTER = " + GetNoiseFilterName(noise_filter), MessageSeverity.InfoDetail);
						SetScannerCapabilityValue(TwainCapabilities.ICAP_NOISEFILTER, false, (int)noise_filter, "ICAP_NOISEFILTER");
					}
					else
					{
						MireTo.DebugMessage("Capability ICAP_NOISEFILTER does not support value: " + GetNoiseFilterName(noise_filter), MessageSeverity.WarnNormal);
					}
				}
				else
				{
					MireTo.DebugMessage("Capability ICAP_NOISEFILTER is not supported", MessageSeverity.InfoDetail);
				}

				if (pixel_type == PixelType.BW)
				{
					// Dynamic thresholding for the flagged DR series is applied last, after bit
					// depth reduction and threshold have been set above.
					if (_scannerOverrides.IsCanonDrSeries)
					{
						SetCanonScannerDynamicThresholding(scan_profile.UseScannerDynamicThreshold);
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

		/// <summary>
		/// Sends the profile's double-feed detection types, sensitivity and length, each only when
		/// the device supports it. TWAIN failures are logged by type and nothing is returned, so
		/// the caller cannot tell whether any setting took effect.
		/// </summary>
		private void SetScannerDoubleFeedDetection(ScanProfile scan_profile)
		{
			try
			{
				var detection_types = new List<DoubleFeedDetectionTypes>();

				if (IsCapabilitySupported(TwainCapabilities.CAP_DOUBLEFEEDDETECTION))
				{
					// DoubleFeedDetectionType is a bit set: each requested type is tested
					// separately and added only if the device lists it (0x01 and 0x02, named
					// TWDF_ULTRASONIC and TWDF_BYLENGTH in the log text).
					if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Ultrasonic) == DoubleFeedDetectionTypes.Ultrasonic)
					{
						if (IsCapabilityEnumValueSupported(TwainCapabilities.CAP_DOUBLEFEEDDETECTION, 0x01))
						{
							MireTo.DebugMessage("Adding item TWDF_ULTRASONIC to capability CAP_DOUBLEFEEDDETECTION", MessageSeverity.InfoDetail);
							detection_types.Add(DoubleFeedDetectionTypes.Ultrasonic);
						}
						else
						{
							MireTo.DebugMessage("Scanner capability CAP_DOUBLEFEEDDETECTION does not support TWDF_ULTRASONIC", MessageSeverity.WarnNormal);
						}
					}

					if ((scan_profile.DoubleFeedDetectionType & DoubleFeedDetectionTypes.Length) == DoubleFeedDetectionTypes.Length)
					{
						if (IsCapabilityEnumValueSupported(TwainCapabilities.CAP_DOUBLEFEEDDETECTION, 0x02))
						{
							MireTo.DebugMessage("Adding item TWDF_BYLENGTH to capability CAP_DOUBLEFEEDDETECTION", MessageSeverity.InfoDetail);
							detection_types.Add(DoubleFeedDetectionTypes.Length);
						}
						else
						{
							MireTo.DebugMessage("Scanner capability CAP_DOUBLEFEEDDETECTION does not support TWDF_BYLENGTH", MessageSeverity.WarnNormal);
						}
					}

					// Exactly one accepted type is sent as a single value. Any other count, two or
					// zero, goes through the array container, so zero sends an array with no
					// entries.
					if (detection_types.Count == 1)
					{
						// Converting the enum to float yields its underlying numeric value, which
						// is what the device compares against.
						SetScannerCapabilityValue(TwainCapabilities.CAP_DOUBLEFEEDDETECTION, false, Convert.ToSingle(detection_types.First()), "CAP_DOUBLEFEEDDETECTION");
					}
					else
					{
						var container_array = new CapabilityContainerArray((int)TwainCapabilities.CAP_DOUBLEFEEDDETECTION);

						foreach (DoubleFeedDetectionTypes value in detection_types)
						{
							var container_value = new CapabilityContainerOneValueFloat((int)TwainCapabilities.CAP_DOUBLEFEEDDETECTION);
							container_value.Value = Convert.ToSingle(value);
							container_array.Values.Add(container_value);
						}

						_twainDevice.SetCapability(container_array);
					}

					if (IsCapabilitySupported(TwainCapabilities.CAP_DOUBLEFEEDDETECTIONSENSITIVITY))
					{
						// The Low, Medium and High sensitivities map to 0, 1 and 2; any other
						// value sends nothing.
						switch (scan_profile.DoubleFeedDetectionSensitivity)
						{
							case DoubleFeedDetectionSensitivities.Low:
								SetScannerCapabilityValue(TwainCapabilities.CAP_DOUBLEFEEDDETECTIONSENSITIVITY, true, 0, "CAP_DOUBLEFEEDDETECTIONSENSITIVITY");
								break;
							case DoubleFeedDetectionSensitivities.Medium:
								SetScannerCapabilityValue(TwainCapabilities.CAP_DOUBLEFEEDDETECTIONSENSITIVITY, true, 1, "CAP_DOUBLEFEEDDETECTIONSENSITIVITY");
								break;
							case DoubleFeedDetectionSensitivities.High:
								SetScannerCapabilityValue(TwainCapabilities.CAP_DOUBLEFEEDDETECTIONSENSITIVITY, true, 2, "CAP_DOUBLEFEEDDETECTIONSENSITIVITY");
								break;
						}
					}
					else
					{
						MireTo.DebugMessage("Scanner does not suppport capability CAP_DOUBLEFEEDDETECTIONSENSITIVITY", MessageSeverity.InfoDetail);
					}

					// Length is sent only when the length type was both requested and accepted by
					// the device.
					if (detection_types.Contains(DoubleFeedDetectionTypes.Length))
					{
						if (IsCapabilitySupported(TwainCapabilities.CAP_DOUBLEFEEDDETECTIONLENGTH))
						{
							SetScannerCapabilityValue(TwainCapabilities.CAP_DOUBLEFEEDDETECTIONLENGTH, true, Convert.ToSingle(scan_profile.DoubleFeedDetectionLength), "CAP_DOUBLEFEEDDETECTIONLENGTH");
						}
						else
						{
							MireTo.DebugMessage("Scanner does not suppport capability CAP_DOUBLEFEEDDETECTIONLENGTH", MessageSeverity.InfoDetail);
						}
					}
				}
				else
				{
					MireTo.DebugMessage("Scanner does not suppport capability CAP_DOUBLEFEEDDETECTION", MessageSeverity.InfoDetail);
				}
			}
			catch (TwainException tex)
			{
				LogTwainCondition(tex);
			}
			catch (TwainProException tpex)
			{
				LogTwainProError(tpex);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

		/// <summary>
		/// Returns the first data source the data source manager lists, or an empty string when
		/// there are none or anything throws.
		/// </summary>
		public string GetDefaultScannerName()
		{
			try
			{
				// There is no profile here, so a null profile and fresh default overrides drive
				// the DSM version choice.
				SetDsmVersion(null, new TwainScannerOverrides());
				_twainDevice.OpenDataSourceManager();
				// The collection is disposed when the block exits, including on the early return.
				using (DataSourceCollection scanners = new DataSourceCollection(_twainDevice))
				{
					if (scanners.Count > 0)
					{
						return scanners[0];
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return "";
		}

		/// <summary>
		/// Returns false, meaning keep scanning, for scanner names starting with the listed model
		/// prefix, because per the comment that device leaves PendingTransfers at 0 after a page.
		/// Every other name returns true. scanner_name must not be null, since StartsWith is called
		/// on it.
		/// </summary>
		internal static bool StopScanningWhenPendingTransfersIsZero( string scanner_name )
		{
            //  Epson V330 Scanner appears to not set PendingTransfers to 1 when Twain.AcquirePage() has returned true.
            //  However, the twain.ImageCount increments as we would normally expect.
            if ( scanner_name.StartsWith("EPSON Perfection V33/V330", StringComparison.CurrentCultureIgnoreCase) )
            {
                MireTo.DebugMessage("Scanning should continue, ignoring Pending Transfers=0", MessageSeverity.InfoDetail);
                return false;
            }
            return true;
		}
	}
}
