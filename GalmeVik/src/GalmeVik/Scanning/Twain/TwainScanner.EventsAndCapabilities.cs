/*
 * Handles each page that a TWAIN scan session delivers, and wraps TWAIN capability negotiation for
 * the rest of the scanner class. TwainDevice_Scanned turns each transfer into an ImageX image. It
 * can rotate rear duplex pages, read MICR data, correct resolution units, stamp TIFF tags, save
 * the page and raise PageScanned, whose handlers may cancel the session. The capability helpers
 * all work through _twainDevice, log exceptions instead of throwing, and return a bool or a
 * fallback value. _pageNumber, _pages and _saveOptions.LastImageResolution carry state from one
 * page to the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using Drarivan.ImagXpressSdk;
using Drarivan.TwainProSdk;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Imaging;

// ReSharper disable InconsistentNaming

namespace GalmeVik.Scanning.Twain
{
	internal partial class TwainScanner : ScannerInterface, IDisposable
	{
		#region Event handling

		/// <summary>
		/// Runs once per transferred page. Every exception inside the outer try is logged and
		/// swallowed, so none escapes the handler, and the outer finally still decides whether to
		/// end the session.
		/// </summary>
		private void TwainDevice_Scanned(object sender, ScannedEventArgs e)
		{
			// The counter and the _pages entry advance before any checks, so a page with no image
			// still takes a number and a ScannedPageInfo; if page 3 has no image, the next page is
			// still numbered 4.
			_pageNumber++;

			var scannedPageInfo = new ScannedPageInfo(_pageNumber);
			_pages.Add(scannedPageInfo);

			try
			{
				// Returning here skips saving and PageScanned, but the outer finally still runs
				// the PendingTransfers check.
				if (e.ScannedImage == null)
				{
					MireTo.DebugMessage($"Page {_pageNumber} has no scanned image", MessageSeverity.ErrorSevere);
					return;
				}

				// Declared outside the inner try so that the inner finally can dispose whatever
				// was created, even when a later step throws.
				ImageX imagX = null;

				try
				{
					// Transfer scanned data to ImageX for manipulation
					var scannedData = e.ScannedImage.ScannedImageData;
					string scannerInfo = $"BPP={scannedData.BitsPerPixel} PixelType={scannedData.PixelType} Width={scannedData.Width} Height={scannedData.Height} ResolutionX={scannedData.ResolutionX} ResolutionY={scannedData.ResolutionY} Compression={scannedData.Compression}";

					// Uncompressed transfers hand the native bitmap straight to a new ImageX.
					// Compressed transfers are written to a memory stream in the source's own
					// compressed form and then decoded from page 1 of that stream.
					if (scannedData.Compression == ScannedImageCompression.TWCP_NONE)
					{
						MireTo.DebugMessage($"Transferring page {_pageNumber} hdib to ImageX: {scannerInfo}", MessageSeverity.InfoDetail);
                        imagX = new ImageX(_imagXpress);
						e.ScannedImage.TransferTo(imagX);
					}
					else
					{
						using (var imageStream = new MemoryStream())
						{
							MireTo.DebugMessage($"Transferring page {_pageNumber} compressed image to ImageX: {scannerInfo}", MessageSeverity.InfoDetail);
							e.ScannedImage.SaveSourceCompressedImageToStream(imageStream);
							// Writing left the stream positioned at its end, so without this
							// rewind FromStream would start reading where there is no data.
							imageStream.Position = 0;
							imagX = ImageX.FromStream(_imagXpress, imageStream, 1);
						}
					}

					// With duplex flipping on, every even page (2, 4, 6, ...) is treated as a rear
					// side and turned 180 degrees, while odd pages are left as scanned. This
					// relies on fronts and backs alternating in _pageNumber order.
					if (_saveOptions.DuplexFlipRearPage && _pageNumber % 2 == 0)
					{
						using (var processor = new Processor(_imagXpress, imagX))
						{
							processor.Rotate(180);
						}
					}

					// MICR is read only when the device has extended image info enabled and
					// _readMicrFromExtendedImageInfo is set. Failures here have their own catch,
					// so a missing or bad value never stops the page from being saved.
					if (_twainDevice.EnableExtendedImageInfo && _readMicrFromExtendedImageInfo)
					{
						try
						{
							var extendedImageInfo = e.ScannedImage.GetExtendedImageInfo(Drarivan.TwainProSdk.ExtendedImageInfo.TWEI_MAGDATA);
                            if (extendedImageInfo.Values != null && extendedImageInfo.Values.Count > 0)
                            {
                                // Only the first value is examined, and only a string container is
                                // used; any other type is logged as a warning and MicrValue is
                                // left unchanged.
                                if (extendedImageInfo.Values[0] is ExtendedImageInfoContainerValueString)
                                {
		                            var micr_value = (ExtendedImageInfoContainerValueString)extendedImageInfo.Values[0];
		                            MireTo.DebugMessage($"Page {_pageNumber} - Found MICR value in extended image info. Value='{micr_value.Value}'", MessageSeverity.InfoNormal);
                                    scannedPageInfo.MicrValue = micr_value.Value;
                                }
                                else
                                {
		                            MireTo.DebugMessage($"Page {_pageNumber} - Found MICR value in extended image info but data type is unsupported. Type='{extendedImageInfo.Values[0].GetType().FullName}'", MessageSeverity.WarnNormal);
                                }
                            }
                            else
                            {
		                        MireTo.DebugMessage($"Page {_pageNumber} - No MICR value was found in extended image info", MessageSeverity.InfoDetail);
                            }
						}
						catch (Exception ex)
						{
							MireTo.DebugError(ex);
						}
					}

					bool hasUi = _twainDevice.ShowUserInterface;
					// The unit correction is switched on only when the device UI is shown and the
					// scanner name contains one specific model string, compared without regard to
					// case.
					bool fix_res_units = hasUi && _scannerName.Contains("MINOLTA PS7000 32BIT", StringComparison.CurrentCultureIgnoreCase);

					// The resolution goes in and comes back by ref and is stored in _saveOptions,
					// so the value settled on this page is what FixScannedImageResUnits receives
					// for the next one.
					int lastResolution = _saveOptions.LastImageResolution;
					ScanningUtil.FixScannedImageResUnits(imagX, fix_res_units, ref lastResolution);
					_saveOptions.LastImageResolution = lastResolution;

					// The tags are set before the save options are built and the file is written,
					// so they end up in the saved TIFF.
					ImageTagEditor.UpdateCreationDateTiffTag(imagX, DateTime.Now, false);
					ImageTagEditor.AddSoftwareTiffTag(imagX, _saveOptions.TiffSoftwareTag);

					var saveOptions = ImageUtil.CreateImagXpressTiffSaveOptions(imagX, _saveOptions.ImageOptions, true, false);

					// Save the transferred ImageX object as a file.
					imagX.Save(_saveFilePath, saveOptions);

					// Subscribers are called synchronously after the page has been written. If any
					// of them sets Cancel on the args, the TWAIN transfer is cancelled through
					// e.Cancel. With no subscribers, the args are built but nothing is raised.
					var ea = new PageScannedEventArgs(_pageNumber, imagX);
					if (PageScanned != null)
					{
						PageScanned(ea);

						if (ea.Cancel)
						{
							MireTo.DebugMessage("Cancelling scan", MessageSeverity.InfoNormal);
							e.Cancel = true;
						}
					}
				}
				finally
				{
					// Disposal happens after PageScanned has returned, so handlers must take what
					// they need from the image during the event rather than keep the reference.
					if (imagX != null)
					{
						imagX.Dispose();
					}
				}
			}
			catch (TwainException ex)
			{
				// The more specific handlers must come before the general one. TWAIN condition
				// codes are translated to text, library errors report their number, and each of
				// the three handlers also logs memory use.
				LogTwainCondition(ex);
				MireTo.DebugMemoryUsage();
			}
			catch (TwainProException ex)
			{
				LogTwainProError(ex);
				MireTo.DebugMemoryUsage();
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
				MireTo.DebugMemoryUsage();
			}
			finally
			{
				// Runs after success, after the early return for a missing image, and after a
				// caught exception. The session is cancelled here only when the source reports no
				// pending transfers and the per-scanner check agrees.
				if (e.PendingTransfers == 0 && StopScanningWhenPendingTransfersIsZero(_scannerName))
				{
					MireTo.DebugMessage("Cancelling TWAIN session. PendingTransfers=0", MessageSeverity.InfoNormal);
					e.Cancel = true;
				}
			}
		}

		#endregion

		#region IDisposable Support

		/// <summary>
		/// Releases the device, then the TWAIN library object, then the imaging object, skipping
		/// any that are null. _disposed makes every later call do nothing.
		/// </summary>
		public void Dispose()
		{
			if (!_disposed)
			{
				if (_twainDevice != null)
				{
					_twainDevice.Dispose();
				}

				if (_twainPro != null)
				{
					_twainPro.Dispose();
				}

				if (_imagXpress != null)
				{
					_imagXpress.Dispose();
				}

				_disposed = true;
			}
		}

        #endregion

        #region Utility

        /// <summary>
        /// Each enum overload in this region casts the capability to its int id and forwards it, so
        /// both forms behave the same.
        /// </summary>
        private bool IsCapabilitySupported(TwainCapabilities capability)
		{
			return IsCapabilitySupported((int)capability);
		}

		/// <summary>
		/// Any exception from the device query is logged and reported as unsupported, so a false
		/// result can mean either "not offered" or "query failed".
		/// </summary>
		private bool IsCapabilitySupported(int capability_id)
		{
			try
			{
				return _twainDevice.IsCapabilitySupported(capability_id);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		private bool IsCapabilityEnumValueSupported(TwainCapabilities capability, float enum_value)
		{
			return IsCapabilityEnumValueSupported((int)capability, enum_value);
		}

		/// <summary>
		/// Enum and Array containers need an exact float match among their float entries; entries
		/// of other types are ignored. A Range is checked against its bounds only, inclusively, so
		/// with Minimum 50, Maximum 600 and Step 100 the value 75 still counts as supported.
		/// Single-value containers, unsupported capabilities and errors give false.
		/// </summary>
		private bool IsCapabilityEnumValueSupported(int capability_id, float enum_value)
		{
			try
			{
				if (_twainDevice.IsCapabilitySupported(capability_id))
				{
					var capability_container = _twainDevice.GetCapability(capability_id);

					if (capability_container is CapabilityContainerEnum)
					{
						// Return true if any enum value = enum_value
						return ((CapabilityContainerEnum)capability_container).Values.OfType<CapabilityContainerOneValueFloat>().Any(value => value.Value == enum_value);
					}
					if (capability_container is CapabilityContainerArray)
					{
						// Return true if any enum value = enum_value
						return ((CapabilityContainerArray)capability_container).Values.OfType<CapabilityContainerOneValueFloat>().Any(value => value.Value == enum_value);
					}
					if (capability_container is CapabilityContainerRange)
					{
						var capability_container_range = (CapabilityContainerRange)capability_container;
						return enum_value >= capability_container_range.Minimum && enum_value <= capability_container_range.Maximum;
					}
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		private float GetCapabilityValue(TwainCapabilities capability, float default_value = 0f)
		{
			return GetCapabilityValue((int)capability, default_value);
		}

		/// <summary>
		/// The current value comes from GetCapabilityContainerValue and is returned only if it is a
		/// boxed float. Any other type, and any exception, yields default_value.
		/// </summary>
		private float GetCapabilityValue(int capability_id, float default_value = 0f)
		{
			try
			{
				_twainDevice.GetCapability(capability_id);
                var value = GetCapabilityContainerValue(capability_id);

				if (value is float)
					return (float)value;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return default_value;
		}

		private string GetCapabilityStringValue(TwainCapabilities capability, string default_value = "")
		{
			return GetCapabilityStringValue((int)capability, default_value);
		}

		/// <summary>
		/// String counterpart of GetCapabilityValue: a value that is not a string, or a failure,
		/// returns default_value, which is an empty string unless the caller passes one.
		/// </summary>
		private string GetCapabilityStringValue(int capability_id, string default_value = "")
		{
			try
			{
				_twainDevice.GetCapability(capability_id);
                var value = GetCapabilityContainerValue(capability_id);

				if (value is string)
					return (string)value;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return default_value;
		}

		private float GetCapabilityDefaultValue(TwainCapabilities capability, float default_value = 0f)
		{
			return GetCapabilityDefaultValue((int)capability, default_value);
		}

		/// <summary>
		/// Only Enum containers with a float default and Range containers report a device default.
		/// Array and single-value containers, and errors, fall back to default_value.
		/// </summary>
		private float GetCapabilityDefaultValue(int capability_id, float default_value = 0f)
		{
			try
			{
				var container = _twainDevice.GetCapability(capability_id);

				if (container is CapabilityContainerEnum)
				{
					var container_enum = (CapabilityContainerEnum)container;

					if (container_enum.DefaultValue is CapabilityContainerOneValueFloat)
					{
						return ((CapabilityContainerOneValueFloat)container_enum.DefaultValue).Value;
					}
				}
				else if (container is CapabilityContainerRange)
				{
					return ((CapabilityContainerRange)container).Default;
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return default_value;
		}

		private CapabilityContainerTypes GetCapabilityValueType(TwainCapabilities capability)
		{
			return GetCapabilityValueType((int)capability);
		}

		/// <summary>
		/// Maps the container class to CapabilityContainerTypes. Unrecognised containers and any
		/// failure both report OneValue, so OneValue also stands for "could not tell".
		/// </summary>
		private CapabilityContainerTypes GetCapabilityValueType(int capability_id)
		{
			try
			{
				var container = _twainDevice.GetCapability(capability_id);

				if (container is CapabilityContainerArray)
					return CapabilityContainerTypes.Array;

				if (container is CapabilityContainerEnum)
					return CapabilityContainerTypes.Enum;

				if (container is CapabilityContainerRange)
					return CapabilityContainerTypes.Range;
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return CapabilityContainerTypes.OneValue;
		}

		private bool TrySetCapabilityValue(TwainCapabilities capability, float new_value)
		{
			return TrySetCapabilityValue((int)capability, new_value);
		}

		/// <summary>
		/// Quiet setter: it checks support, sends one float and returns true when SetCapability
		/// does not throw. It logs nothing it sets, shows no debug prompt, and does not read the
		/// value back.
		/// </summary>
		private bool TrySetCapabilityValue(int capability_id, float new_value)
		{
			try
			{
				if (IsCapabilitySupported(capability_id))
				{
					CapabilityContainerOneValueFloat capabilityContainer = new CapabilityContainerOneValueFloat(capability_id);
					capabilityContainer.Value = new_value;

					_twainDevice.SetCapability(capabilityContainer);

					return true;
				}
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		private bool SetScannerCapabilityValue(TwainCapabilities capability, bool check_supported, float new_value, string capability_description)
		{
			return SetScannerCapabilityValue((int)capability, check_supported, new_value, capability_description);
		}
        
		/// <summary>
		/// In debug mode a modal Yes/No box comes first, and answering No returns false without
		/// touching the device. check_supported false skips the support query and sends at once,
		/// leaving any rejection to the exception handlers. An empty description suppresses both
		/// log lines.
		/// </summary>
		private bool SetScannerCapabilityValue(int capability_id, bool check_supported, float new_value, string capability_description)
		{
			try
			{
				if (_debugEnabled)
				{
					if (System.Windows.Forms.MessageBox.Show($"Do you want to try setting capability {capability_description} to {new_value}", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
					{
						MireTo.DebugMessage($"Scanner Debug Mode - Skipped setting capability {capability_description} to {new_value}", MessageSeverity.InfoNormal);
						return false;
					}
				}

				if (check_supported && !IsCapabilitySupported(capability_id))
				{
					if (!string.IsNullOrEmpty(capability_description))
					{
						MireTo.DebugMessage($"Not supported - {capability_description} ({new_value}) on the scanner", MessageSeverity.InfoNormal);
					}
					return false;
				}

				if (!string.IsNullOrEmpty(capability_description))
				{
					MireTo.DebugMessage($"Setting {capability_description} ({new_value}) on the scanner", MessageSeverity.InfoNormal);
				}

				CapabilityContainerOneValueFloat capabilityContainer = new CapabilityContainerOneValueFloat(capability_id);
				capabilityContainer.Value = new_value;

				_twainDevice.SetCapability(capabilityContainer);

				return true;
			}
			catch (TwainException ex)
			{
				LogTwainCondition(ex);
			}
			catch (TwainProException ex)
			{
				LogTwainProError(ex);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		private bool SetScannerCapabilityStringValue(TwainCapabilities capability, bool check_supported, string new_value, string capability_description)
		{
			return SetScannerCapabilityStringValue((int)capability, check_supported, new_value, capability_description);
		}

		/// <summary>
		/// String counterpart of SetScannerCapabilityValue, with the same prompt, support check and
		/// logging rules, sending a single string container.
		/// </summary>
		private bool SetScannerCapabilityStringValue(int capability_id, bool check_supported, string new_value, string capability_description)
		{
			try
			{
				if (_debugEnabled)
				{
					if (System.Windows.Forms.MessageBox.Show("Do you want to try setting capability " + capability_description + " to " + new_value, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
					{
						MireTo.DebugMessage("Scanner Debug Mode - Skipped setting capability " + capability_description + " to " + new_value, MessageSeverity.InfoNormal);
						return false;
					}
				}

				if (check_supported && !IsCapabilitySupported(capability_id))
				{
					if (!string.IsNullOrEmpty(capability_description))
					{
						MireTo.DebugMessage("Not supported - " + capability_description + " (" + new_value + ") on the scanner", MessageSeverity.InfoNormal);
					}
					return false;
				}

				if (!string.IsNullOrEmpty(capability_description))
				{
					MireTo.DebugMessage("Setting " + capability_description + " (" + new_value + ") on the scanner", MessageSeverity.InfoNormal);
				}

				CapabilityContainerOneValueString capabilityContainer = new CapabilityContainerOneValueString(capability_id);
				capabilityContainer.Value = new_value;

				_twainDevice.SetCapability(capabilityContainer);

				return true;
			}
			catch (TwainException ex)
			{
				LogTwainCondition(ex);
			}
			catch (TwainProException ex)
			{
				LogTwainProError(ex);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}
			return false;
		}

		private bool SetCapabilityFrameValue(TwainCapabilities capability, RectangleF new_value)
		{
			// The description is the enum member's name. An id that TwainCapabilities does not
			// define gives a null name, which the interpolated log message shows as blank.
			return SetCapabilityFrameValue((int)capability, new_value, Enum.GetName(typeof(TwainCapabilities), capability));
		}

		/// <summary>
		/// Sends the rectangle as one frame container, with no support check and no debug prompt;
		/// true means only that SetCapability did not throw.
		/// </summary>
		private bool SetCapabilityFrameValue(int capability_id, RectangleF new_value, string capability_description)
		{
			try
			{
				MireTo.DebugMessage($"Setting {capability_description} ({new_value}) on the scanner", MessageSeverity.InfoNormal);

				CapabilityContainerFrame capabilityContainer = new CapabilityContainerFrame(capability_id);
				capabilityContainer.Value = new_value;

				_twainDevice.SetCapability(capabilityContainer);

				return true;
			}
			catch (TwainException ex)
			{
				LogTwainCondition(ex);
			}
			catch (TwainProException ex)
			{
				LogTwainProError(ex);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		/// <summary>
		/// Each edge is rounded on its own and the rectangle is rebuilt from the edges, so width
		/// and height follow from the rounded edges. Math.Round rounds halves to even by default:
		/// with 2 decimals, 0.125 becomes 0.12 while 0.375 becomes 0.38.
		/// </summary>
		private static RectangleF ApplyRoundingToImageLayout(RectangleF layout, int decimals)
		{
			return RectangleF.FromLTRB(
				Convert.ToSingle(Math.Round(layout.Left, decimals)),
				Convert.ToSingle(Math.Round(layout.Top, decimals)),
				Convert.ToSingle(Math.Round(layout.Right, decimals)),
				Convert.ToSingle(Math.Round(layout.Bottom, decimals))
			);
		}

		private bool SetCapabilityRangeValue(TwainCapabilities capability, float input_value, int input_range, string capability_description)
		{
			return SetCapabilityRangeValue((int)capability, input_value, input_range, capability_description);
		}

		/// <summary>
		/// Maps input_value, taken on a scale of 0 to input_range, onto whatever scale the device
		/// offers for the capability, then sends the result as a single float.
		/// </summary>
		private bool SetCapabilityRangeValue(int capability_id, float input_value, int input_range, string capability_description)
		{
			try
			{
				var capability_container = _twainDevice.GetCapability(capability_id);

				float[] values = null;
				float min, max, range, step;

				if (capability_container is CapabilityContainerArray)
				{
					MireTo.DebugMessage("Negotiating " + capability_description + " values with scanner. Type: Array", MessageSeverity.InfoNormal);

					values = ((CapabilityContainerArray)capability_container).Values.OfType<CapabilityContainerOneValueFloat>().Select(i => i.Value).ToArray();

					// An empty list makes Min throw InvalidOperationException, which the general
					// catch logs, so the method returns false without setting anything.
					min = values.Min();
					max = values.Max();
					// range is |min| + |max|, so -100 and 100 give 200. For lists, the step is
					// that range divided by the number of entries.
					range = Math.Abs(min) + Math.Abs(max);

					step = range / values.Count();

					MireTo.DebugMessage($"{capability_description} Values=" + string.Join(", ", values), MessageSeverity.InfoNormal);
				}
				else if (capability_container is CapabilityContainerEnum)
				{
					MireTo.DebugMessage("Negotiating " + capability_description + " values with scanner. Type: Enum", MessageSeverity.InfoNormal);

					values = ((CapabilityContainerEnum)capability_container).Values.OfType<CapabilityContainerOneValueFloat>().Select(i => i.Value).ToArray();

					min = values.Min();
					max = values.Max();
					range = Math.Abs(min) + Math.Abs(max);

					step = range / values.Count();

					MireTo.DebugMessage($"{capability_description} Values=" + string.Join(", ", values), MessageSeverity.InfoNormal);
				}
				else if (capability_container is CapabilityContainerRange)
				{
					MireTo.DebugMessage("Negotiating " + capability_description + " values with scanner. Type: TWON_RANGE", MessageSeverity.InfoNormal);

					var contrast_range = (CapabilityContainerRange)capability_container;
					min = contrast_range.Minimum;
					max = contrast_range.Maximum;
					range = Math.Abs(min) + Math.Abs(max);
					step = contrast_range.Step;

					MireTo.DebugMessage($"{capability_description} Min=" + min + ", Max=" + max + ", StepSize=" + step, MessageSeverity.InfoNormal);
				}
				else
				{
					// Any other container type falls back to a scale from 0 to 255 in steps of 1.
					MireTo.DebugMessage("Current capability type is not supported. Forcing range values", MessageSeverity.InfoDetail);

					min = 0f;
					max = 255f;
					range = 255f;
					step = 1f;

					MireTo.DebugMessage($"{capability_description} Min=" + min + ", Max=" + max + ", StepSize=" + step, MessageSeverity.InfoNormal);
				}

				// Worked example for a Range from -1000 to 1000 with Step 1 and input 50 of 100:
				// value = 0.5 * 2000 = 1000, stepping leaves it at 1000, and adding min gives 0,
				// the midpoint.
				float value = (input_value / input_range) * range;

				// Round the value to the step size supported by the twain source
				value = (int)(value / step) * step;

				// Do not offset by -max/2 for TWON_ENUMERATION/TWON_ARRAY
				value = min + value;

				// Snap the value to the closest value offered by the scanner
				if (capability_container is CapabilityContainerEnum || capability_container is CapabilityContainerArray)
				{
					// Snaps to the nearest list entry, and the strict less-than keeps the earlier
					// entry on ties. Example with values -100, 0, 100 and input 75 of 100: range
					// 200, step about 66.67, value 150 truncates to 2 steps, about 133.33. Adding
					// min gives about 33.33, and the closest entry is 0.
					float closestValue = values.First();

					foreach (float t in values)
					{
						if (Math.Abs(t - value) < Math.Abs(closestValue - value))
							closestValue = t;
					}

					value = closestValue;
				}

				MireTo.DebugMessage($"Setting {capability_description} ({value} on the scanner", MessageSeverity.InfoNormal);

				CapabilityContainerOneValueFloat capabilityContainer = new CapabilityContainerOneValueFloat(capability_id);
				capabilityContainer.Value = value;

				_twainDevice.SetCapability(capabilityContainer);

				return true;
			}
			catch (TwainException ex)
			{
				LogTwainCondition(ex);
			}
			catch (TwainProException ex)
			{
				LogTwainProError(ex);
			}
			catch (Exception ex)
			{
				MireTo.DebugError(ex);
			}

			return false;
		}

		/// <summary>
		/// Library errors are logged as warnings with their message and ErrorNumber.
		/// </summary>
		private static void LogTwainProError(TwainProException ex)
		{
			MireTo.DebugMessage("Twain Control Error: " + ex.Message + " [" + ex.ErrorNumber + "]", MessageSeverity.WarnNormal);
		}

		/// <summary>
		/// TWAIN failures are logged as warnings with a readable description followed by the raw
		/// condition code.
		/// </summary>
		private static void LogTwainCondition(TwainException ex)
		{
			MireTo.DebugMessage("Twain Scanner Error: " + GetTwainConditionDescription(ex.ConditionCode) + " [" + ex.ConditionCode + "]", MessageSeverity.WarnNormal);
		}

		/// <summary>
		/// TWCC_SUCCESS maps to an empty string. Codes not listed fall to the default, which
		/// appends the enum's ToString: the member name when it is defined, otherwise the number.
		/// </summary>
		private static string GetTwainConditionDescription(ConditionCode condition_code)
		{
			switch (condition_code)
			{
				case ConditionCode.TWCC_SUCCESS:
					return "";
				case ConditionCode.TWCC_BUMMER:
					return "Failure due to unknown causes";
				case ConditionCode.TWCC_LOWMEMORY:
					return "Not enough memory to perform operation";
				case ConditionCode.TWCC_NODS:
					return "No Data Source";
				case ConditionCode.TWCC_MAXCONNECTIONS:
					return "DS is connected to max possible applications";
				case ConditionCode.TWCC_OPERATIONERROR:
					return "DS or DSM reported error, application shouldn't";
				case ConditionCode.TWCC_BADCAP:
					return "Unknown capability";
				case ConditionCode.TWCC_BADPROTOCOL:
					return "Unrecognized MSG DG DAT combination";
				case ConditionCode.TWCC_BADVALUE:
					return "Data parameter out of range";
				case ConditionCode.TWCC_SEQERROR:
					return "DG DAT MSG out of expected sequence";
				case ConditionCode.TWCC_BADDEST:
					return "Unknown destination Application/Source in DSM_Entry";
				case ConditionCode.TWCC_CAPUNSUPPORTED:
					return "Capability not supported by source";
				case ConditionCode.TWCC_CAPBADOPERATION:
					return "Operation not supported by capability";
				case ConditionCode.TWCC_CAPSEQERROR:
					return "Capability has dependency on other capability";
				case ConditionCode.TWCC_DENIED:
					return "File System operation is denied (file is protected)";
				case ConditionCode.TWCC_FILEEXISTS:
					return "Operation failed because file already exists";
				case ConditionCode.TWCC_FILENOTFOUND:
					return "File not found";
				case ConditionCode.TWCC_NOTEMPTY:
					return "Operation failed because directory is not empty";
				case ConditionCode.TWCC_PAPERJAM:
					return "The feeder is jammed";
				case ConditionCode.TWCC_PAPERDOUBLEFEED:
					return "The feeder detected multiple pages";
				case ConditionCode.TWCC_FILEWRITEERROR:
					return "Error writing the file (meant for things like disk full conditions)";
				case ConditionCode.TWCC_CHECKDEVICEONLINE:
					return "The device went offline prior to or during this operation";
				case ConditionCode.TWCC_INTERLOCK:
					return "Cover or door is open";
				case ConditionCode.TWCC_DAMAGEDCORNER:
					return "Document has a damaged corner";
				case ConditionCode.TWCC_FOCUSERROR:
					return "Focusing error during document capture";
				case ConditionCode.TWCC_DOCTOOLIGHT:
					return "Document is too light";
				case ConditionCode.TWCC_DOCTOODARK:
					return "Document is too dark";
				default:
					return "Unknown error code: " + condition_code;
			}
		}

		/// <summary>
		/// Names go through NonNull before matching. A case-insensitive substring match against any
		/// of four model strings gives false; every other name, including an unknown one, gives
		/// true.
		/// </summary>
		private static bool CurrentScannerMightSupportThreshold(string scanner_name)
		{
			if (PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("CANON", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("IMAGE SCANNER IS200E(USB)", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("IMAGE SCANNER IS300E(USB)", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("COLOR SCANNER IS760", StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same pattern as the threshold check: any of four model substrings gives false, and all
		/// other names give true.
		/// </summary>
		private static bool CurrentScannerMightSupportContrast(string scanner_name)
		{
			if (PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("AV320", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("AV220C2", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("AV8350", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("AV3850", StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Only one model substring, matched without regard to case, gives false; every other name
		/// gives true.
		/// </summary>
		private static bool CurrentScannerSupportsMemoryTransferMode(string scanner_name, PriraTor.Models.ScanProfile scan_profile)
		{
			if (PriraTor.Primitives.Extensions.StringExtensions.Contains(scanner_name, "HP Scanjet 9000 TWAIN", StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns false only for the two model substrings below, matched without regard to case;
		/// every other name gives true.
		/// </summary>
		private static bool DoesCurrentScannerNeedAutoBorderDetection(string scanner_name)
		{
			// Velneto Scanner 1500 - Dont 'want' auto border detection - it seems to cut off the image unncessarily
			//	Alaris Scanner 1500 - Dont 'want' auto border detection - it seems to cut off the image unncessarily

			if (PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("Velneto Scanner 1500", StringComparison.CurrentCultureIgnoreCase) ||
				PriraTor.Primitives.Extensions.StringExtensions.NonNull(scanner_name).Contains("Alaris Scanner 1500", StringComparison.CurrentCultureIgnoreCase))
			{
				return false;
			}

			return true;
		}

        #endregion
    }
}
