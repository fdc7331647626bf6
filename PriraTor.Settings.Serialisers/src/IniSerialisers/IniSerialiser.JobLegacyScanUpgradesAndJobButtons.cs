/*
 * Reads and writes job-button settings in an INI-style config, and holds helpers that move per-job
 * scan settings from an older layout into a scan profile. Each job button is stored in one section
 * as a group of keys whose names end in the button's index. The number of slots is ButtonsPerPage
 * multiplied by itself, and that value is read from the config rather than taken from the object.
 * JobButtons writes its meta, then its buttons, then its own keys, and reads them back in the same
 * order before running an upgrade when the meta asks for one. The legacy helpers catch and log any
 * exception and report success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using PriraTor.Collections;
using PriraTor.Primitives.Extensions;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		#region Private Methods

		/// <summary>
		/// Deletes the job section's image-enhancement and rotation keys, 35 names in all, and
		/// returns true if every call returns. An exception is logged and turns into false, but any
		/// keys deleted before it stay deleted, because nothing is rolled back.
		/// </summary>
		private static bool RemoveLegacyEnhancementSettings(string section_name, IConfigFile config)
		{
			try
			{
				_log.Trace("Removing legacy job enhancement settings");

				// Each key is removed by its exact INI name; a key missing from the section is
				// passed to RemoveSetting like any other.
				config.RemoveSetting(section_name, "IERotatePagesAdvanced");
				config.RemoveSetting(section_name, "IERotateFirstPageCount");
				config.RemoveSetting(section_name, "IECropBorder");
				config.RemoveSetting(section_name, "IECropBorderPixels");
				config.RemoveSetting(section_name, "IEEraseBorder");
				config.RemoveSetting(section_name, "IEEraseBorderPixels");
				config.RemoveSetting(section_name, "IEDeskew");
				config.RemoveSetting(section_name, "IEDeskewType");
				config.RemoveSetting(section_name, "IEDespeckle1");
				config.RemoveSetting(section_name, "IEDespeckle3");
				config.RemoveSetting(section_name, "IEDeleteBlankPages");
				config.RemoveSetting(section_name, "IEMirror");
				config.RemoveSetting(section_name, "IENegate");
				config.RemoveSetting(section_name, "IEAutoNegate");
				config.RemoveSetting(section_name, "IEAutoNegateBlackThresholdPercentage");
				config.RemoveSetting(section_name, "IEResize");
				config.RemoveSetting(section_name, "ResizeFactor");
				config.RemoveSetting(section_name, "RemoveExtraSeparators");
				config.RemoveSetting(section_name, "AutoBinariseThreshhold");
				config.RemoveSetting(section_name, "PctWhiteBP");
				config.RemoveSetting(section_name, "BlankPageHorizontalAreaPercent");
				config.RemoveSetting(section_name, "BlankPageVerticalAreaPercent");
				config.RemoveSetting(section_name, "Binarise");
				config.RemoveSetting(section_name, "ImproveBlankColouredPageDeletion");
				config.RemoveSetting(section_name, "IEAdjustBrightness");
				config.RemoveSetting(section_name, "PageOrder");
				config.RemoveSetting(section_name, "SplitPercentage");
				config.RemoveSetting(section_name, "SplitHorizontal");
				config.RemoveSetting(section_name, "ImageEnhancementEnabled");
				config.RemoveSetting(section_name, "RotationMethod");

				// The rotation flags are removed together with the keys above, in the same try
				// block, so one failure here still reports false for the whole method.
				config.RemoveSetting(section_name, "IERotateRight90");
				config.RemoveSetting(section_name, "IERotate180");
				config.RemoveSetting(section_name, "IERotateLeft90");
				config.RemoveSetting(section_name, "IERotateAuto");
				config.RemoveSetting(section_name, "IERotateAutoBCR");

				// Only reached when every RemoveSetting call above has returned without throwing.
				return true;
			}
			catch (Exception ex)
			{
				// The message and the exception both go to the log; the caller sees only the false
				// result.
				_log.ErrorException(ex.Message, ex);
				return false;
			}
		}

		/// <summary>
		/// Fills the given profile from a job section's scan keys, using the default shown on each
		/// line when a key is absent. It must run before RemoveLegacyScanSettings on the same
		/// section, because that method deletes these keys and a later copy would get defaults
		/// only. If a read throws, the profile keeps the values already assigned and the method
		/// returns false.
		/// </summary>
		private static bool CopySettingsToDefaultScanProfile(
			Job       job, 
			ScanProfile profile, 
			string    section_name, 
			IConfigFile     config)
		{
			try
			{
				_log.Trace("Copying legacy job settings into Default scan profile");

				#region 2.4.8.44

				// The name and both initialised flags are set outright, whatever the section
				// holds, so the profile will report that neither the scanner nor the ADF has been
				// initialised.
				profile.Name                           = "Default";
				profile.AdfHasBeenInitialised          = false;
				profile.ScannerHasBeenInitialised      = false;
				profile.AutoAppend                     = config.GetSetting         (section_name, "AutoAppend"                        , false);
				profile.Brightness                     = config.GetSetting         (section_name, "Brightness"                        , 128);
				profile.CloseTwainAfterScan            = config.GetSetting         (section_name, "CloseTwainAfterScan"               , true);
				profile.Contrast                       = config.GetSetting         (section_name, "Contrast"                          , 128);
				profile.CustomHeight                   = config.GetSetting         (section_name, "CustomHeight"                      , 11d);
				profile.CustomWidth                    = config.GetSetting         (section_name, "CustomWidth"                       , 8.5d);
				profile.Density                        = config.GetSetting         (section_name, "Density"                           , 300);
				profile.DisplayImagesForHighSpeedQA    = config.GetSetting         (section_name, "DisplayImagesForHighSpeedQA"       , true);
				profile.DisplayScanCount               = config.GetSetting         (section_name, "DisplayScanCount"                  , false);
				profile.DisplayScanFormIfUsingJobButtons = config.GetSetting       (section_name, "DisplayScanFormIfUsingJobButtons"  , false);
				profile.Dropout                        = config.GetSetting         (section_name, "Dropout"                           , "(None)");
				profile.DuplexFlipRearPage             = config.GetSetting         (section_name, "DuplexFlipRearPage"                , false);
				// Some INI key names differ from the property names, for example
				// EnableJpegTransferModeInScannerDriver feeds EnableJpegTransferScanMode and
				// IsisIniFilePath feeds IsisIniPath; removal code must use the INI names.
				profile.EnableJpegTransferScanMode     = config.GetSetting         (section_name, "EnableJpegTransferModeInScannerDriver", true);
				profile.HalfTones                      = config.GetSetting         (section_name, "HalfTones"                         , "(None)");
				profile.IsisCustomTags                 = config.GetSetting         (section_name, "IsisCustomTags"                    , new List<string>());
				profile.IsisCustomTagsComments         = config.GetMultiLineSetting(section_name, "IsisCustomTagsComments"            , "");
				// Paths go through GetPathSetting and comment blocks through GetMultiLineSetting,
				// the same readers used for these kinds of value elsewhere in this class.
				profile.IsisIniPath                    = config.GetPathSetting     (section_name, "IsisIniFilePath"                   , "");
				profile.IsisIniSettings                = config.GetSetting         (section_name, "IsisIniFileSettings"               , new List<string>());
				profile.IsisIniSettingsComments        = config.GetMultiLineSetting(section_name, "IsisIniFileSettingsComments"       , "");
				profile.IsisScannerSpeed               = config.GetSetting         (section_name, "IsisScannerSpeed"                  , 1);
				profile.LastDensity                    = config.GetSetting         (section_name, "LastDensity"                       , 0);
				profile.LastPapersize                  = config.GetSetting         (section_name, "LastPaperSize"                     , "A4");
				profile.PaperSize                      = config.GetSetting         (section_name, "PaperSize"                         , "A4");
				profile.QAEveryNthImage                = config.GetSetting         (section_name, "QAEveryNthImage"                   , 1);
				profile.ScanDelaySeconds               = config.GetSetting         (section_name, "ScanDelaySeconds"                  , 0);
				profile.Scanner                        = config.GetSetting         (section_name, "Scanner"                           , "NONE");
				// The driver type is stored as an int and cast back; the default is the int of
				// TWAIN. A C# enum cast does not check the number, so an unknown stored value
				// becomes an undefined ScannerDriverTypes value without any error.
				profile.ScannerDriverType              = (ScannerDriverTypes) config.GetSetting(section_name, "ScannerDriverType"   , (int)ScannerDriverTypes.TWAIN);
				profile.ScannerHasADF                  = config.GetSetting         (section_name, "ScannerHasADF"                     , true);
				profile.ScannerHasAutoColour           = config.GetSetting         (section_name, "ScannerHasAutoColour"              , false);
				profile.ScannerHasBrightness           = config.GetSetting         (section_name, "ScannerHasBrightness"              , true);
				profile.ScannerHasColour               = config.GetSetting         (section_name, "ScannerHasColour"                  , true);
				profile.ScannerHasContrast             = config.GetSetting         (section_name, "ScannerHasContrast"                , true);
				profile.ScannerHasDuplex               = config.GetSetting         (section_name, "ScannerHasDuplex"                  , true);
				profile.ScannerHasHalfTones            = config.GetSetting         (section_name, "ScannerHasHalfTones"               , false);
				profile.ScannerHasManualDuplex         = config.GetSetting         (section_name, "ScannerHasManualDuplex"            , false);
				profile.ScannerHasThreshold            = config.GetSetting         (section_name, "ScannerHasThreshold"               , true);
				profile.ScannerJpegQualityFactor       = config.GetSetting         (section_name, "ScannerJpegQualityFactor"          , 75);
				profile.ScannerTransportTimeoutSeconds = config.GetSetting         (section_name, "ScannerTransportTimeoutSeconds"    , 0);
				profile.Threshold                      = config.GetSetting         (section_name, "Threshold"                         , 128);
				profile.TwainCustomCapabilities        = config.GetSetting         (section_name, "TwainCustomCapabilities"           , new List<string>());
				profile.TwainCustomCapsComments        = config.GetMultiLineSetting(section_name, "TwainCustomCapsComments"           , "");
				profile.TwainCustomDataComments        = config.GetMultiLineSetting(section_name, "TwainCustomDataComments"           , "");
				profile.TwainCustomDataSettings        = config.GetSetting         (section_name, "TwainCustomDataSettings"           , new List<string>());
				profile.TwainIniPath                   = config.GetPathSetting     (section_name, "TwainIniFilePath"                  , "");
				profile.TwainIniSettings               = config.GetSetting         (section_name, "TwainIniFileSettings"              , new List<string>());
				profile.TwainIniSettingsComments       = config.GetMultiLineSetting(section_name, "TwainIniFileSettingsComments"      , "");
				profile.UseADF                         = config.GetSetting         (section_name, "UseADF"                            , false);
				// The colour mode uses the same int-to-enum cast, with black and white as the
				// default when the key is absent.
				profile.UseColour                      = (ScanColourModes) config.GetSetting(section_name, "UseColour"              , (int)ScanColourModes.BlackAndWhite);
				profile.UseCustomScannerSettings       = config.GetSetting         (section_name, "UseCustomScannerSettings"          , false);
				profile.UseDuplex                      = config.GetSetting         (section_name, "UseDuplex"                         , false);
				profile.UseFastQARendering             = config.GetSetting         (section_name, "UseFastQARendering"                , false);
				profile.UseLandscape                   = config.GetSetting         (section_name, "UseLandscape"                      , false);
				profile.UseManualDuplex                = config.GetSetting         (section_name, "UseManualDuplex"                   , false);
				profile.UseNMFD                        = config.GetSetting         (section_name, "UseNMFD"                           , false);
				profile.UseScannerDeskew               = config.GetSetting         (section_name, "UseScannerDeskew"                  , false);
				profile.UseScannerDynamicThreshold     = config.GetSetting         (section_name, "UseScannerDynamicThreshold"        , false);
				profile.UseScannerNegateImage          = config.GetSetting         (section_name, "UseScannerNegateImage"             , false);
				profile.UseScannerTransportTimeout     = config.GetSetting         (section_name, "UseScannerTransportTimeout"        , false);
				profile.UseScannerScanAhead            = config.GetSetting         (section_name, "UseScannerScanAhead"               , false);
				profile.UseTWAINMemoryTransferMode     = config.GetSetting         (section_name, "UseTWAINMemoryTransferMode"        , false);
				profile.UseTwainSettings               = config.GetSetting         (section_name, "UseTWAINSettings"                  , true);
				// The legacy key is a boolean, so it maps onto only two of the
				// DoubleFeedDetectionTypes values: true gives OverlapDetect and false or missing
				// gives Off.
				profile.DoubleFeedDetectionType        = config.GetSetting         (section_name, "UseScannerDoubleFeedDetection"     , false)
					? DoubleFeedDetectionTypes.OverlapDetect : DoubleFeedDetectionTypes.Off;
				#endregion

				// True means every read and assignment above completed; it does not say whether
				// any key was present.
				return true;
			}
			catch (Exception ex)
			{
				_log.ErrorException(ex.Message, ex);
				return false;
			}
		}

		/// <summary>
		/// Deletes the job section's legacy scan keys after they have been copied into a scan
		/// profile. As with the other removal helper, an exception is logged, stops the removals
		/// that follow it, and returns false.
		/// </summary>
		private static bool RemoveLegacyScanSettings(string section_name, IConfigFile config)
		{
			try
			{
				_log.Trace("Removing legacy job scan settings");

				#region 2.4.8.44

				// Deletes the per-job scan keys by the names listed here, which follow the
				// names read in CopySettingsToDefaultScanProfile.
				config.RemoveSetting(section_name, "Scanner");
				// Some keys deleted here, such as ScannerHasBeenInitialised and
				// AdfHasBeenInitialised, are never read by the copy, because the copy sets those
				// flags itself.
				config.RemoveSetting(section_name, "ScannerHasBeenInitialised");
				config.RemoveSetting(section_name, "UseColour");
				config.RemoveSetting(section_name, "UseTWAINMemoryTransferMode");
				config.RemoveSetting(section_name, "UseADF");
				config.RemoveSetting(section_name, "UseDuplex");
				config.RemoveSetting(section_name, "ScannerHasManualDuplex");
				config.RemoveSetting(section_name, "UseManualDuplex");
				config.RemoveSetting(section_name, "ScannerHasADF");
				config.RemoveSetting(section_name, "ScannerHasColour");
				config.RemoveSetting(section_name, "ScannerHasAutoColour");
				config.RemoveSetting(section_name, "ScannerHasDuplex");
				config.RemoveSetting(section_name, "ScannerHasBrightness");
				config.RemoveSetting(section_name, "ScannerHasThreshold");
				config.RemoveSetting(section_name, "ScannerHasContrast");
				config.RemoveSetting(section_name, "DuplexFlipRearPage");
				config.RemoveSetting(section_name, "UseLandscape");
				config.RemoveSetting(section_name, "UseNMFD");
				config.RemoveSetting(section_name, "PaperSize");
				config.RemoveSetting(section_name, "LastPapersize");
				config.RemoveSetting(section_name, "CustomHeight");
				config.RemoveSetting(section_name, "CustomWidth");
				config.RemoveSetting(section_name, "Density");
				config.RemoveSetting(section_name, "LastDensity");
				config.RemoveSetting(section_name, "Brightness");
				config.RemoveSetting(section_name, "Contrast");
				config.RemoveSetting(section_name, "CloseTwainAfterScan");
				config.RemoveSetting(section_name, "ScanDelaySeconds");
				config.RemoveSetting(section_name, "UseTwainSettings");
				config.RemoveSetting(section_name, "UseScannerNegateImage");
				config.RemoveSetting(section_name, "UseScannerDeskew");
				config.RemoveSetting(section_name, "UseScannerScanAhead");
				config.RemoveSetting(section_name, "Dropout");
				config.RemoveSetting(section_name, "HalfTones");
				config.RemoveSetting(section_name, "Threshold");
				config.RemoveSetting(section_name, "DisplayScanFormIfUsingJobButtons");
				config.RemoveSetting(section_name, "DisplayScanCount");
				config.RemoveSetting(section_name, "DisplayImagesForHighSpeedQA");
				config.RemoveSetting(section_name, "AutoAppend");
				config.RemoveSetting(section_name, "QAEveryNthImage");
				config.RemoveSetting(section_name, "ScannerJpegQualityFactor");
				config.RemoveSetting(section_name, "UseFastQARendering");
				config.RemoveSetting(section_name, "UseCustomScannerSettings");
				config.RemoveSetting(section_name, "TwainCustomCapabilities");
				config.RemoveSetting(section_name, "TwainCustomCapsComments");
				config.RemoveSetting(section_name, "TwainIniFileSettings");
				config.RemoveSetting(section_name, "TwainIniFileSettingsComments");
				config.RemoveSetting(section_name, "TwainIniFilePath");
				config.RemoveSetting(section_name, "TwainCustomDataSettings");
				config.RemoveSetting(section_name, "TwainCustomDataComments");
				config.RemoveSetting(section_name, "IsisCustomTags");
				config.RemoveSetting(section_name, "IsisCustomTagsComments");
				config.RemoveSetting(section_name, "IsisIniFileSettings");
				config.RemoveSetting(section_name, "IsisIniFileSettingsComments");
				config.RemoveSetting(section_name, "IsisIniFilePath");
				config.RemoveSetting(section_name, "UseScannerDynamicThreshold");
				config.RemoveSetting(section_name, "ScannerDriverType");
				config.RemoveSetting(section_name, "AdfHasBeenInitialised");
				config.RemoveSetting(section_name, "EnableJpegTransferModeInScannerDriver");
				// The double-feed key is a boolean in this old layout, even though the profile now
				// holds it as DoubleFeedDetectionTypes.
				config.RemoveSetting(section_name, "UseScannerDoubleFeedDetection");
				config.RemoveSetting(section_name, "ScannerHasHalfTones");
				config.RemoveSetting(section_name, "IsisScannerSpeed");
				config.RemoveSetting(section_name, "UseScannerTransportTimeout");
				config.RemoveSetting(section_name, "ScannerTransportTimeoutSeconds");

				#endregion

				// Reached only when none of the removals above has thrown.
				return true;
			}
			catch (Exception ex)
			{
				_log.ErrorException(ex.Message, ex);
				return false;
			}
		}

		/// <summary>
		/// Deletes a whole job: its render-profile data, its scan profiles, and finally its own
		/// section. The render-profile removal is keyed by the section name from JobSectionName,
		/// while the scan-profile removal is keyed by the plain job name.
		/// </summary>
		private static RemoveObjectResult RemoveJob(string job_name, IConfigFile config)
		{
			var result = new RemoveObjectResult();
			string sectionName = JobSectionName(job_name);

			RemoveRenderProfileSection(sectionName, config);
			RemoveAllScanProfiles(job_name, config);

			// The job section itself is deleted last, after both removals above have run.
			config.DeleteSection(sectionName);

			return result;
		}

		#endregion

		#region JobButton

		/// <summary>
		/// Writes one button's keys into the section, each key being the field name followed by the
		/// index, so index 12 writes ButtonAlias12, Name12 and so on. Every call passes the value
		/// from _defaultJobButton next to the button's value, and the two enums are written as
		/// ints.
		/// </summary>
		public static SerialiseResult Serialise(
			JobButton button,
			int       index,
			string    section_name, 
			IConfigFile     config)
		{
			var result  = new SerialiseResult();
			// The suffix is the plain decimal index, so index 1 writes Name1 and index 11 writes
			// Name11, two separate keys.
			string suffix  = index.ToString();

			#region 2.4.8.44

			config.SaveChangedSetting         (section_name, "ButtonAlias"   +  suffix , _defaultJobButton.ButtonAlias, button.ButtonAlias);
			config.SaveChangedSetting         (section_name, "ButtonType"    +  suffix , (int)_defaultJobButton.ButtonType, (int)button.ButtonType);
			config.SaveChangedSetting         (section_name, "Colour"        +  suffix , _defaultJobButton.Colour, button.Colour);
			config.SaveChangedSetting         (section_name, "CommandAction" +  suffix , _defaultJobButton.CommandAction, button.CommandAction);
			config.SaveChangedMultiLineSetting(section_name, "Description"   +  suffix , _defaultJobButton.Description, button.Description);
			config.SaveChangedSetting         (section_name, "JobAction"     +  suffix , (int)_defaultJobButton.JobAction, (int)button.JobAction);
			// Keystrokes are turned into one string joined by commas using the config's culture,
			// and are compared against an empty string rather than a default button value.
			// Deserialise splits the same string on a comma with the same culture.
			config.SaveChangedSetting         (section_name, "Keystrokes"    +  suffix , "", SerialiseListToString(button.Keystrokes, ",", config.CultureInfo));
			config.SaveChangedSetting         (section_name, "Name"          +  suffix , _defaultJobButton.Name, button.Name);
			config.SaveChangedSetting         (section_name, "ReferencedUid" +  suffix , _defaultJobButton.ReferencedUid, button.ReferencedUid);
			config.SaveChangedSetting         (section_name, "ScanProfileName" + suffix , _defaultJobButton.ScanProfileName, button.ScanProfileName);
			config.SaveChangedSetting         (section_name, "ShowFileCount" +     suffix, _defaultJobButton.ShowFileCount, button.ShowFileCount);

			#endregion

			return result;
		}

		/// <summary>
		/// Reads one button back from the keys that Serialise writes for the same index, using
		/// _defaultJobButton's value for any key that is missing. The result is returned as
		/// created, so reading reports no errors from this method.
		/// </summary>
		public static DeserialiseResult Deserialise(
			JobButton           button,
			int                 index, 
			string              section_name,
            PrimaryMetaSettings parent_meta, 
			IConfigFile               config)
		{
			var result = new DeserialiseResult();
			string suffix = index.ToString();
			
			#region 2.4.8.44

			button.ButtonAlias   = config.GetSetting         (section_name, "ButtonAlias"    + suffix, _defaultJobButton.ButtonAlias);
			// ButtonType and JobAction are read as ints and cast to their enums, so a stored
			// number outside the enum still loads without an error.
			button.ButtonType    = (JobButtonTypes)config.GetSetting(section_name, "ButtonType" + suffix, (int)_defaultJobButton.ButtonType); 
			button.Colour        = config.GetSetting         (section_name, "Colour"         + suffix, _defaultJobButton.Colour);
			button.CommandAction = config.GetSetting         (section_name, "CommandAction"  + suffix, _defaultJobButton.CommandAction);
			button.Description   = config.GetMultiLineSetting(section_name, "Description"    + suffix, _defaultJobButton.Description);
			button.JobAction     = (DocumentSources)config.GetSetting(section_name, "JobAction" + suffix, (int)_defaultJobButton.JobAction);
			// An absent Keystrokes key reads as an empty string, which is then parsed as a
			// comma-separated list of ints.
			button.Keystrokes    = DeserialiseInt32ListFromString(config.GetSetting(section_name, "Keystrokes" + suffix, ""), ',', config.CultureInfo);
			button.Name          = config.GetSetting         (section_name, "Name"           + suffix, _defaultJobButton.Name);
			button.ReferencedUid = config.GetSetting         (section_name, "ReferencedUid"      + suffix, _defaultJobButton.ReferencedUid);
			button.ScanProfileName = config.GetSetting       (section_name, "ScanProfileName"    + suffix, _defaultJobButton.ScanProfileName);
			button.ShowFileCount   = config.GetSetting       (section_name, "ShowFileCount"      + suffix, _defaultJobButton.ShowFileCount);
			
			#endregion

			return result;
		}

		/// <summary>
		/// Deletes the 11 keys of one button slot, the same key names Serialise and Deserialise use
		/// with the same suffix. A field added to a button has to be added to all three methods, or
		/// its key will stay behind when a slot is cleared.
		/// </summary>
		public static RemoveObjectResult RemoveJobButton(
			int   index, 
			string   section_name, 
			IConfigFile config)
		{
			var result = new RemoveObjectResult();
			string suffix = index.ToString();

			#region 2.4.8.44

			config.RemoveSetting(section_name, "ButtonAlias"     + suffix);
			config.RemoveSetting(section_name, "ButtonType"      + suffix);			
			config.RemoveSetting(section_name, "Colour"          + suffix);
			config.RemoveSetting(section_name, "CommandAction"   + suffix);
			config.RemoveSetting(section_name, "Description"     + suffix);
			config.RemoveSetting(section_name, "JobAction"       + suffix);
			config.RemoveSetting(section_name, "Keystrokes"      + suffix);
			config.RemoveSetting(section_name, "Name"            + suffix);
			config.RemoveSetting(section_name, "ReferencedUid"   + suffix);
			config.RemoveSetting(section_name, "ScanProfileName" + suffix);
			config.RemoveSetting(section_name, "ShowFileCount"   + suffix);

			#endregion

			return result;
		}

		/// <summary>
		/// Writes a list of buttons into the section and clears saved slots beyond the end of the
		/// list. The slot count comes from ButtonsPerPage as already stored in the config,
		/// multiplied by itself.
		/// </summary>
		public static SerialiseResult Serialise(
			List<JobButton> buttons, 
			string          section_name, 
			IConfigFile           config)
		{
			var result = new SerialiseResult();
			// ButtonsPerPage is read twice and multiplied, so a stored value of 3 gives 9 slots
			// and a missing key falls back to _defaultJobButtons.ButtonsPerPage squared.
			int  total = config.GetSetting(section_name, "ButtonsPerPage", _defaultJobButtons.ButtonsPerPage) *
						 config.GetSetting(section_name, "ButtonsPerPage", _defaultJobButtons.ButtonsPerPage);

			// A null list counts as zero buttons, so every stored slot is removed and nothing is
			// written.
			int  count = (buttons == null) ? 0 : buttons.Count;

			// Clears slots from the highest index down to the list's length. With 9 slots and 5
			// buttons, slots 8, 7, 6 and 5 are removed. If the list is longer than the slot count,
			// nothing is removed and every button is still written below.
			while (total > count)
			{
				total -= 1;

				var removal_result = RemoveJobButton(total, section_name, config);
				// Only the error messages from each removal are copied into this result, while the
				// writes below are merged with CombineWith.
				result.ErrorMessages.AddRange(removal_result.ErrorMessages);
			}

			// Buttons are written at indices 0 to count - 1 in list order, so the slot a button
			// lands in is its position in the list.
			for (int index = 0; index < count; index++)
				result.CombineWith(Serialise(buttons[index], index, section_name, config));

			return result;
		}

		/// <summary>
		/// Appends one new JobButton for each stored slot, then reads every element of the list by
		/// its position. Elements already in the list before the call are read too, starting at
		/// index 0, and the appended ones follow them.
		/// </summary>
		public static DeserialiseResult Deserialise(
			List<JobButton>      buttons,
			string               section_name, 
            PrimaryMetaSettings parent_meta, 
			IConfigFile                config)
		{
			var result = new DeserialiseResult();
			// The slot count is the stored ButtonsPerPage squared, the same value that Serialise
			// and RemoveAllJobButtons use, so 4 gives 16 slots and zero gives an empty list.
			int  total = config.GetSetting(section_name, "ButtonsPerPage", _defaultJobButtons.ButtonsPerPage) *
						 config.GetSetting(section_name, "ButtonsPerPage", _defaultJobButtons.ButtonsPerPage);

			buttons.AddRange(Enumerable.Range(0, total).Select(i => new JobButton()));

			for (int index = 0; index < buttons.Count; index++)
				result.CombineWith(Deserialise(buttons[index], index, section_name, parent_meta, config));

			return result;
		}

		/// <summary>
		/// Deletes every stored button slot, from ButtonsPerPage squared minus 1 down to 0, and
		/// merges each removal's result. A stored ButtonsPerPage of 0 removes nothing.
		/// </summary>
		public static RemoveObjectResult RemoveAllJobButtons(
			string section_name,
			IConfigFile  config)
		{
			var result = new RemoveObjectResult();
			int  count = config.GetSetting(section_name, "ButtonsPerPage", _defaultJobButtons.ButtonsPerPage) *
						 config.GetSetting(section_name, "ButtonsPerPage", _defaultJobButtons.ButtonsPerPage);

			while (count > 0)
			{
				count -= 1;
				result.CombineWith(RemoveJobButton(count, section_name, config));
			}

			return result;
		}

		#endregion

		#region JobButtons

		/// <summary>
		/// Writes the whole job-button set into JOB_BUTTONS_SECTION: the meta first, then the
		/// button slots, then the page-level keys.
		/// </summary>
		public static SerialiseResult Serialise(
			JobButtons job_buttons,
			IConfigFile      config)
		{
			var result = new SerialiseResult();
			string section_name = JOB_BUTTONS_SECTION;

			result.CombineWith(Serialise(job_buttons.Meta, section_name, config));
			// The buttons are written before ButtonsPerPage is saved below, so the slot pruning
			// inside uses the grid size stored earlier, not the new one. Saving ButtonsPerPage
			// before this call would change which slots are cleared.
			result.CombineWith(Serialise(job_buttons.Buttons, section_name, config));

			#region 2.4.8.44

			config.SaveChangedSetting(section_name, "ButtonFontSize", 
				_defaultJobButtons.ButtonFontSize, job_buttons.ButtonFontSize);
			// After this write, the next serialise or deserialise works out its slot count from
			// the value saved here.
			config.SaveChangedSetting(section_name, "ButtonsPerPage", 
				_defaultJobButtons.ButtonsPerPage, job_buttons.ButtonsPerPage);
			config.SaveChangedSetting(section_name, "ButtonUpdateSeconds", 
				_defaultJobButtons.ButtonUpdateSeconds, job_buttons.ButtonUpdateSeconds);
			config.SaveChangedSetting(section_name, "ColourPickerColours", 
				_defaultJobButtons.ColourPickerColours, job_buttons.ColourPickerColours);
			config.SaveChangedSetting(section_name, "ColumnLogoPaths", 
				_defaultJobButtons.ColumnLogoPaths, job_buttons.ColumnLogoPaths);
			config.SaveChangedSetting(section_name, "ColumnNames", 
				_defaultJobButtons.ColumnNames, job_buttons.ColumnNames);
			config.SaveChangedSetting(section_name, "ColumnsPerPage", 
				_defaultJobButtons.ColumnsPerPage, job_buttons.ColumnsPerPage);
			config.SaveChangedSetting(section_name, "CommonHeaderLogoPath", 
				_defaultJobButtons.CommonHeaderLogoPath, job_buttons.CommonHeaderLogoPath);
			config.SaveChangedSetting(section_name, "JobButtonIndex", 
				_defaultJobButtons.JobButtonIndex, job_buttons.JobButtonIndex);
			config.SaveChangedSetting(section_name, "JobButtonPage", 
				_defaultJobButtons.JobButtonPage, job_buttons.JobButtonPage);
			config.SaveChangedSetting(section_name, "PageColours", 
				_defaultJobButtons.PageColours, job_buttons.PageColours);
			config.SaveChangedSetting(section_name, "MoveToNextJobButton", 
				_defaultJobButtons.MoveToNextJobButton, job_buttons.MoveToNextJobButton);
			config.SaveChangedSetting(section_name, "ShowInitialScanForm", 
				_defaultJobButtons.ShowInitialScanForm, job_buttons.ShowInitialScanForm);
			config.SaveChangedSetting(section_name, "ShowJobButtonsToAppendOrInsert", 
				_defaultJobButtons.ShowJobButtonsToAppendOrInsert, job_buttons.ShowJobButtonsToAppendOrInsert);
			config.SaveChangedSetting(section_name, "UseJobButtonMenuPage", 
				_defaultJobButtons.UseJobButtonMenuPage, job_buttons.UseJobButtonMenuPage);

			#endregion

			return result;
		}

		/// <summary>
		/// Reads the job-button set from JOB_BUTTONS_SECTION into fresh Meta and Buttons objects,
		/// so whatever they held before the call is discarded. It then reads the page-level keys
		/// and upgrades the settings if the meta asks for it.
		/// </summary>
		public static DeserialiseResult Deserialise(
			JobButtons job_buttons,
			PrimaryMetaSettings parent_meta,
			IConfigFile config)
		{
			var result = new DeserialiseResult();
			string section_name = JOB_BUTTONS_SECTION;

			result.CombineWith(Deserialise(job_buttons.Meta = new PrimaryMetaSettings(), section_name, config));
			// Meta is assigned before the buttons are read, and the buttons are sized from the
			// stored ButtonsPerPage, the same value read into ButtonsPerPage below.
			result.CombineWith(Deserialise(job_buttons.Buttons = new List<JobButton>(), section_name, job_buttons.Meta, config));
			
			#region 2.4.8.44

			job_buttons.ButtonFontSize = config.GetSetting(section_name, "ButtonFontSize",
				_defaultJobButtons.ButtonFontSize);
			job_buttons.ButtonsPerPage = config.GetSetting(section_name, "ButtonsPerPage",
				_defaultJobButtons.ButtonsPerPage);
			job_buttons.ButtonUpdateSeconds = config.GetSetting(section_name, "ButtonUpdateSeconds",
				_defaultJobButtons.ButtonUpdateSeconds);
			job_buttons.ColourPickerColours = config.GetSetting(section_name, "ColourPickerColours",
				_defaultJobButtons.ColourPickerColours);
			job_buttons.ColumnLogoPaths = config.GetSetting(section_name, "ColumnLogoPaths",
				_defaultJobButtons.ColumnLogoPaths);
			job_buttons.ColumnNames = config.GetSetting(section_name, "ColumnNames",
				_defaultJobButtons.ColumnNames);
			job_buttons.ColumnsPerPage = config.GetSetting(section_name, "ColumnsPerPage",
				_defaultJobButtons.ColumnsPerPage);
			job_buttons.CommonHeaderLogoPath = config.GetSetting(section_name, "CommonHeaderLogoPath",
				_defaultJobButtons.CommonHeaderLogoPath);
			job_buttons.JobButtonIndex = config.GetSetting(section_name, "JobButtonIndex",
				_defaultJobButtons.JobButtonIndex);
			job_buttons.JobButtonPage = config.GetSetting(section_name, "JobButtonPage",
				_defaultJobButtons.JobButtonPage);
			job_buttons.PageColours = config.GetSetting(section_name, "PageColours",
				_defaultJobButtons.PageColours);
			job_buttons.MoveToNextJobButton = config.GetSetting(section_name, "MoveToNextJobButton",
				_defaultJobButtons.MoveToNextJobButton);
			job_buttons.ShowInitialScanForm = config.GetSetting(section_name, "ShowInitialScanForm",
				_defaultJobButtons.ShowInitialScanForm);
			job_buttons.ShowJobButtonsToAppendOrInsert = config.GetSetting(section_name, "ShowJobButtonsToAppendOrInsert",
				_defaultJobButtons.ShowJobButtonsToAppendOrInsert);
			job_buttons.UseJobButtonMenuPage = config.GetSetting(section_name, "UseJobButtonMenuPage",
				_defaultJobButtons.UseJobButtonMenuPage);

			#endregion

			// The upgrade runs after every key has been read, so UpgradeSettings works on fully
			// loaded values.
			if (job_buttons.Meta.NeedsUpgrade)
			{
				// When the section's meta reads a BuildVersion of -1, a deep clone of the parent's
				// meta replaces it, so the upgrade starts from the parent's version and later
				// changes to one do not touch the other.
				if (job_buttons.Meta.BuildVersion == -1)
					job_buttons.Meta = parent_meta.DeepClone();

				// UpgradeSettings runs before Meta.Upgrade(), so it still sees the version the
				// settings were read with. Calling Upgrade() first would hide which steps still
				// need to run.
				result.CombineWith(UpgradeSettings(job_buttons, section_name, config));
				job_buttons.Meta.Upgrade();
			}

			return result;
		}

		#endregion
	}
}
