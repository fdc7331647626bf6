/*
 * Maps an Upload to and from one section of an IConfigFile, with one key per setting. Both methods
 * get the section from the upload name through UploadSectionName and handle the meta settings
 * first. They then handle the flat settings against the matching values of the static
 * _defaultUpload, and finally the nested condition, path mapping, connector, field and plugin
 * settings through the other Serialise and Deserialise overloads of this partial class. Only the
 * meta, nested and upgrade calls feed the returned result; the return values of the flat setting
 * calls are discarded. Each key, and the helper used for it (plain, path, multi-line or
 * encrypted), must be the same on both sides for a saved upload to read back as written.
 */
using System.Collections.Generic;

using PriraTor.Models;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Serialises the upload
        /// </summary>
        /// <param name="upload">The upload to serialise</param>
        /// <param name="config">The IConfigFile that receives the serialisation.</param>
        public static SerialiseResult Serialise(Upload upload, IConfigFile config)
        {
            // Starts empty and collects the outcomes of the meta and nested serialisers through
            // CombineWith, so it reports only what those calls report.
            SerialiseResult result = new SerialiseResult();
            // The section comes from upload.Name alone, so two uploads with the same name write
            // into the same section and the same keys. Deserialise must be given this same name
            // string to find them. A null upload throws a NullReferenceException here on the Name
            // access.
            string section = UploadSectionName(upload.Name);

            // Meta is written first into the upload's own section. Deserialise also reads it
            // first, because its nested readers take upload.Meta as an argument.
            result.CombineWith(Serialise(upload.Meta, section, config));

            // Each flat setting passes the key, the value from the static _defaultUpload and the
            // upload's own value, so the config call sees both and can compare them. The return
            // value is discarded, so nothing from these calls reaches result. Every key string
            // here must match the key read in Deserialise.
            config.SaveChangedSetting(section, "ChainToUpload", _defaultUpload.ChainToUpload, upload.ChainToUpload);
            config.SaveChangedSetting(section, "ChainToUploadUid", _defaultUpload.ChainToUploadUid, upload.ChainToUploadUid);
            config.SaveChangedSetting(section, "ConnectorActionId", _defaultUpload.ConnectorActionId, upload.ConnectorActionId);
            config.SaveChangedSetting(section, "ConvertFileFormatTo", _defaultUpload.ConvertFileFormatTo, upload.ConvertFileFormatTo);
            config.SaveChangedSetting(section, "DelayInterval", _defaultUpload.DelayInterval, upload.DelayInterval);
            config.SaveChangedSetting(section, "DocumentXmlMapping", _defaultUpload.DocumentXmlMapping, upload.DocumentXmlMapping);
            config.SaveChangedSetting(section, "EdrmsTab", _defaultUpload.EdrmsTab, upload.EdrmsTab);
            config.SaveChangedSetting(section, "EmailErrorReport", _defaultUpload.EmailErrorReport, upload.EmailErrorReport);
            config.SaveChangedSetting(section, "ErrorEmailAddress", _defaultUpload.ErrorEmailAddress, upload.ErrorEmailAddress);
            // Enum settings are stored as their int value and cast back to the same enum type on
            // read. A member whose underlying number is 3 is written as 3, so renumbering an enum
            // member changes what existing files load as.
            config.SaveChangedSetting(section, "ExtractPdfText", (int)_defaultUpload.ExtractPdfText, (int)upload.ExtractPdfText);
            config.SaveChangedSetting(section, "FastOpenPdf", _defaultUpload.FastOpenPdf, upload.FastOpenPdf);
            config.SaveChangedSetting(section, "FieldDelimiter", _defaultUpload.FieldDelimiter, upload.FieldDelimiter);
            config.SaveChangedSetting(section, "HaltOnError", _defaultUpload.HaltOnError, upload.HaltOnError);
            config.SaveChangedSetting(section, "ImportPdfColourConversion", _defaultUpload.ImportPdfColourConversion, upload.ImportPdfColourConversion);
            config.SaveChangedSetting(section, "InputFieldCountOverride", _defaultUpload.InputFieldCountOverride, upload.InputFieldCountOverride);
            // Path settings use SaveChangedPathSetting here, and Deserialise reads the same three
            // keys (InputTextFile, LogFolder, OdbcCopyToPath) with GetPathSetting. Any change to
            // that pairing has to be made on both sides together.
            config.SaveChangedPathSetting(section, "InputTextFile", _defaultUpload.InputTextFile, upload.InputTextFile);
            config.SaveChangedSetting(section, "KeepIndexFile", _defaultUpload.KeepIndexFile, upload.KeepIndexFile);
            config.SaveChangedSetting(section, "KeepUploadFile", _defaultUpload.KeepUploadFile, upload.KeepUploadFile);
            config.SaveChangedSetting(section, "KfiFileIndex", _defaultUpload.KfiFileIndex, upload.KfiFileIndex);
            config.SaveChangedPathSetting(section, "LogFolder", _defaultUpload.LogFolder, upload.LogFolder);
            config.SaveChangedSetting(section, "MarkupBackColour", (int)_defaultUpload.MarkupBackColour, (int)upload.MarkupBackColour);
            config.SaveChangedSetting(section, "MarkupFontName", _defaultUpload.MarkupFontName, upload.MarkupFontName);
            config.SaveChangedSetting(section, "MarkupFontSize", _defaultUpload.MarkupFontSize, upload.MarkupFontSize);
            config.SaveChangedSetting(section, "MarkupFontStyle", (int)_defaultUpload.MarkupFontStyle, (int)upload.MarkupFontStyle);
            config.SaveChangedSetting(section, "MarkupForeColour", (int)_defaultUpload.MarkupForeColour, (int)upload.MarkupForeColour);
            config.SaveChangedSetting(section, "MarkupJustification", (int)_defaultUpload.MarkupJustification, (int)upload.MarkupJustification);
            config.SaveChangedSetting(section, "MarkupPage", _defaultUpload.MarkupPage, upload.MarkupPage);
            config.SaveChangedSetting(section, "MarkupText", _defaultUpload.MarkupText, upload.MarkupText);
            // Notes and OdbcSQLStatement are the only settings written with the multi-line helper.
            // Deserialise reads both with GetMultiLineSetting.
            config.SaveChangedMultiLineSetting(section, "Notes", _defaultUpload.Notes, upload.Notes);
            config.SaveChangedSetting(section, "OcrEngine", _defaultUpload.OcrEngine, upload.OcrEngine);
            // The key differs from the property name: OcrLanguage is stored under
            // OcrXpressLanguage. In the same way, SourceKfiName is stored under
            // MapInputFieldNamesTo and OdbcUserID under OdbcUserid. Renaming a property leaves its
            // key unchanged, while changing a key string would leave values already saved under
            // the old key unread.
            config.SaveChangedSetting(section, "OcrXpressLanguage", _defaultUpload.OcrLanguage, upload.OcrLanguage);
            config.SaveChangedSetting(section, "OdbcApplicationState", _defaultUpload.OdbcApplicationState, upload.OdbcApplicationState);
            config.SaveChangedSetting(section, "OdbcCommandTimeout", _defaultUpload.OdbcCommandTimeout, upload.OdbcCommandTimeout);
            config.SaveChangedSetting(section, "OdbcConnectionStringSuffix", _defaultUpload.OdbcConnectionStringSuffix, upload.OdbcConnectionStringSuffix);
            config.SaveChangedSetting(section, "OdbcConnectionTimeout", _defaultUpload.OdbcConnectionTimeout, upload.OdbcConnectionTimeout);
            config.SaveChangedPathSetting(section, "OdbcCopyToPath", _defaultUpload.OdbcCopyToPath, upload.OdbcCopyToPath);
            config.SaveChangedSetting(section, "OdbcDSN", _defaultUpload.OdbcDSN, upload.OdbcDSN);
            // OdbcPassword is the only setting written through the encrypted helper. Deserialise
            // reads it with GetEncryptedSetting, and the two must be kept as a pair.
            config.SaveChangedEncryptedSetting(section, "OdbcPassword", _defaultUpload.OdbcPassword, upload.OdbcPassword);
            config.SaveChangedSetting(section, "OdbcPreUploadRunCommand", _defaultUpload.OdbcPreUploadRunCommand, upload.OdbcPreUploadRunCommand);
            config.SaveChangedSetting(section, "OdbcRunCommand", _defaultUpload.OdbcRunCommand, upload.OdbcRunCommand);
            config.SaveChangedMultiLineSetting(section, "OdbcSQLStatement", _defaultUpload.OdbcSQLStatement, upload.OdbcSQLStatement);
            config.SaveChangedSetting(section, "OdbcUserid", _defaultUpload.OdbcUserID, upload.OdbcUserID);
            config.SaveChangedSetting(section, "OdbcViaLookup", _defaultUpload.OdbcViaLookup, upload.OdbcViaLookup);
            config.SaveChangedSetting(section, "PdfImportResolutionMax", _defaultUpload.PdfImportResolutionMax, upload.PdfImportResolutionMax);
            config.SaveChangedSetting(section, "PdfImportResolutionMin", _defaultUpload.PdfImportResolutionMin, upload.PdfImportResolutionMin);
            config.SaveChangedSetting(section, "PdfJpegQuality", _defaultUpload.PdfJpegQuality, upload.PdfJpegQuality);
            config.SaveChangedSetting(section, "PdfSpecificationVersion", (int)_defaultUpload.PdfSpecificationVersion, (int)upload.PdfSpecificationVersion);
            config.SaveChangedSetting(section, "PdfUseJbig2", _defaultUpload.PdfUseJbig2, upload.PdfUseJbig2);
            config.SaveChangedSetting(section, "PluginUseGlobalConnection", _defaultUpload.PluginUseGlobalConnection, upload.PluginUseGlobalConnection);
            config.SaveChangedSetting(section, "PostUploadRunCommand", _defaultUpload.PostUploadRunCommand, upload.PostUploadRunCommand);
            config.SaveChangedSetting(section, "PreUploadRunCommand", _defaultUpload.PreUploadRunCommand, upload.PreUploadRunCommand);
            config.SaveChangedSetting(section, "ReverseFile", _defaultUpload.ReverseFile, upload.ReverseFile);
            config.SaveChangedSetting(section, "RunCommandApplicationState", _defaultUpload.RunCommandApplicationState, upload.RunCommandApplicationState);
            config.SaveChangedSetting(section, "SingleLogFile", _defaultUpload.SingleLogFile, upload.SingleLogFile);
            config.SaveChangedSetting(section, "SourceFileType", (int)_defaultUpload.SourceFileType, (int)upload.SourceFileType);
            config.SaveChangedSetting(section, "SourceFilter", _defaultUpload.SourceFilter, upload.SourceFilter);
            config.SaveChangedSetting(section, "SourceFolder", _defaultUpload.SourceFolder, upload.SourceFolder);
            // The flat settings are written in alphabetical order of property name. That is why
            // MapInputFieldNamesTo sits where SourceKfiName sorts. Each read in Deserialise names
            // its key directly, so the order of these calls does not affect reading.
            config.SaveChangedSetting(section, "MapInputFieldNamesTo", _defaultUpload.SourceKfiName, upload.SourceKfiName);
            config.SaveChangedSetting(section, "SourceKfiUid", _defaultUpload.SourceKfiUid, upload.SourceKfiUid);
            config.SaveChangedSetting(section, "SourceType", (int)_defaultUpload.SourceType, (int)upload.SourceType);
            config.SaveChangedSetting(section, "UploadFieldSortMethod", (int)_defaultUpload.UploadFieldSortMethod, (int)upload.UploadFieldSortMethod);
            config.SaveChangedSetting(section, "UseMarkup", _defaultUpload.UseMarkup, upload.UseMarkup);
            config.SaveChangedSetting(section, "UseOdbcTransaction", _defaultUpload.UseOdbcTransaction, upload.UseOdbcTransaction);
            config.SaveChangedSetting(section, "UsePdfA", _defaultUpload.UsePdfA, upload.UsePdfA);
            // The nested objects come after the flat settings and write into the same section,
            // each through its own overload. Their results are merged, so anything any of them
            // reports appears in the returned result.
            result.CombineWith(Serialise(upload.Condition, section, config));
            result.CombineWith(Serialise(upload.DocumentPathMapping, section, config));
            // ConnectorSettings and PluginSettings take an extra empty string argument before the
            // section. Deserialise passes the same empty string to the matching readers.
            result.CombineWith(SerialiseConnectorSettings(upload.ConnectorSettings, "", section, config));
            result.CombineWith(Serialise(upload.Fields, section, config));
            result.CombineWith(Serialise(upload.PluginSettings, "", section, config));
            // Returns only the merged results of the Meta call and the five nested serialisers.
            return result;
        }

        /// <summary>
        /// Deserialises the upload settings.
        /// </summary>
        /// <param name="upload">The upload to recieve the deserialised settings.</param>
        /// <param name="name">The upload name.</param>
        /// <param name="config">The config object that stroes the serialised settings.</param>
        /// <returns>The deserialisation result.</returns>
        public static DeserialiseResult Deserialise(Upload upload, string name, IConfigFile config)
        {
            // Gathers results from the meta reader, the nested readers and, when needed, the
            // upgrade step. The flat reads below do not report into it.
            DeserialiseResult result = new DeserialiseResult();

            //Derermine the rootname
            upload.Name = name;
            // upload.Name is set before anything is read, and the section comes from the same
            // UploadSectionName used by Serialise. A different name string gives a different
            // section and finds none of the keys saved under the first.
            string section = UploadSectionName(name);

            //Load the Meta section
            upload.Meta = new PrimaryMetaSettings();
            // Meta is replaced with a fresh PrimaryMetaSettings and read first. The nested readers
            // below are handed upload.Meta, and the upgrade check at the end reads
            // upload.Meta.NeedsUpgrade.
            result.CombineWith(Deserialise(upload.Meta, section, config));

            //Prime the defaults
            upload.ChainToUpload = config.GetSetting(section, "ChainToUpload", _defaultUpload.ChainToUpload);
            // Every flat property is assigned from the stored value, and each call passes the
            // matching _defaultUpload value as its third argument. The upload's earlier values for
            // these properties are overwritten rather than merged.
            upload.ChainToUploadUid = config.GetSetting(section, "ChainToUploadUid", _defaultUpload.ChainToUploadUid);
            upload.ConnectorActionId = config.GetSetting(section, "ConnectorActionId", _defaultUpload.ConnectorActionId);
            upload.ConvertFileFormatTo = config.GetSetting(section, "ConvertFileFormatTo", _defaultUpload.ConvertFileFormatTo);
            upload.DelayInterval = config.GetSetting(section, "DelayInterval", _defaultUpload.DelayInterval);
            upload.DocumentXmlMapping = config.GetSetting(section, "DocumentXmlMapping", _defaultUpload.DocumentXmlMapping);
            upload.EdrmsTab = config.GetSetting(section, "EdrmsTab", _defaultUpload.EdrmsTab);
            upload.EmailErrorReport = config.GetSetting(section, "EmailErrorReport", _defaultUpload.EmailErrorReport);
            upload.ErrorEmailAddress = config.GetSetting(section, "ErrorEmailAddress", _defaultUpload.ErrorEmailAddress);
            // The int is cast straight to the enum. C# does not check such casts, so a stored 99
            // with no matching member loads as an undefined enum value instead of failing here.
            // The same holds for every enum read below.
            upload.ExtractPdfText = (ExtractPdfTextModes)config.GetSetting(section, "ExtractPdfText", (int)_defaultUpload.ExtractPdfText);
            upload.FastOpenPdf = config.GetSetting(section, "FastOpenPdf", _defaultUpload.FastOpenPdf);
            upload.FieldDelimiter = config.GetSetting(section, "FieldDelimiter", _defaultUpload.FieldDelimiter);
            upload.HaltOnError = config.GetSetting(section, "HaltOnError", _defaultUpload.HaltOnError);
            upload.ImportPdfColourConversion = config.GetSetting(section, "ImportPdfColourConversion", _defaultUpload.ImportPdfColourConversion);
            upload.InputFieldCountOverride = config.GetSetting(section, "InputFieldCountOverride", _defaultUpload.InputFieldCountOverride);
            // Read with GetPathSetting to pair with SaveChangedPathSetting, as are LogFolder and
            // OdbcCopyToPath.
            upload.InputTextFile = config.GetPathSetting(section, "InputTextFile", _defaultUpload.InputTextFile);
            upload.KeepIndexFile = config.GetSetting(section, "KeepIndexFile", _defaultUpload.KeepIndexFile);
            upload.KeepUploadFile = config.GetSetting(section, "KeepUploadFile", _defaultUpload.KeepUploadFile);
            upload.KfiFileIndex = config.GetSetting(section, "KfiFileIndex", _defaultUpload.KfiFileIndex);
            upload.LogFolder = config.GetPathSetting(section, "LogFolder", _defaultUpload.LogFolder);
            upload.MarkupBackColour = (MarkupBackColours)config.GetSetting(section, "MarkupBackColour", (int)_defaultUpload.MarkupBackColour);
            upload.MarkupFontName = config.GetSetting(section, "MarkupFontName", _defaultUpload.MarkupFontName);
            upload.MarkupFontSize = config.GetSetting(section, "MarkupFontSize", _defaultUpload.MarkupFontSize);
            upload.MarkupFontStyle = (FontStyles)config.GetSetting(section, "MarkupFontStyle", (int)_defaultUpload.MarkupFontStyle);
            upload.MarkupForeColour = (MarkupForeColours)config.GetSetting(section, "MarkupForeColour", (int)_defaultUpload.MarkupForeColour);
            upload.MarkupJustification = (JustificationPositions)config.GetSetting(section, "MarkupJustification", (int)_defaultUpload.MarkupJustification);
            upload.MarkupPage = config.GetSetting(section, "MarkupPage", _defaultUpload.MarkupPage);
            upload.MarkupText = config.GetSetting(section, "MarkupText", _defaultUpload.MarkupText);
            // Notes and OdbcSQLStatement use GetMultiLineSetting to match the multi-line writer in
            // Serialise.
            upload.Notes = config.GetMultiLineSetting(section, "Notes", _defaultUpload.Notes);
            upload.OcrEngine = config.GetSetting(section, "OcrEngine", _defaultUpload.OcrEngine);
            // Read from the OcrXpressLanguage key that Serialise writes; the property name differs
            // from the key.
            upload.OcrLanguage = config.GetSetting(section, "OcrXpressLanguage", _defaultUpload.OcrLanguage);
            upload.OdbcApplicationState = config.GetSetting(section, "OdbcApplicationState", _defaultUpload.OdbcApplicationState);
            upload.OdbcCommandTimeout = config.GetSetting(section, "OdbcCommandTimeout", _defaultUpload.OdbcCommandTimeout);
            upload.OdbcConnectionStringSuffix = config.GetSetting(section, "OdbcConnectionStringSuffix", _defaultUpload.OdbcConnectionStringSuffix);
            upload.OdbcConnectionTimeout = config.GetSetting(section, "OdbcConnectionTimeout", _defaultUpload.OdbcConnectionTimeout);
            upload.OdbcCopyToPath = config.GetPathSetting(section, "OdbcCopyToPath", _defaultUpload.OdbcCopyToPath);
            upload.OdbcDSN = config.GetSetting(section, "OdbcDSN", _defaultUpload.OdbcDSN);
            // Read with the encrypted reader to match SaveChangedEncryptedSetting, the only key
            // that uses this pair.
            upload.OdbcPassword = config.GetEncryptedSetting(section, "OdbcPassword", _defaultUpload.OdbcPassword);
            upload.OdbcPreUploadRunCommand = config.GetSetting(section, "OdbcPreUploadRunCommand", _defaultUpload.OdbcPreUploadRunCommand);
            upload.OdbcRunCommand = config.GetSetting(section, "OdbcRunCommand", _defaultUpload.OdbcRunCommand);
            upload.OdbcSQLStatement = config.GetMultiLineSetting(section, "OdbcSQLStatement", _defaultUpload.OdbcSQLStatement);
            // The key is OdbcUserid while the property is OdbcUserID, and the key string must stay
            // exactly as Serialise writes it.
            upload.OdbcUserID = config.GetSetting(section, "OdbcUserid", _defaultUpload.OdbcUserID);
            upload.OdbcViaLookup = config.GetSetting(section, "OdbcViaLookup", _defaultUpload.OdbcViaLookup);
            upload.PdfImportResolutionMax = config.GetSetting(section, "PdfImportResolutionMax", _defaultUpload.PdfImportResolutionMax);
            upload.PdfImportResolutionMin = config.GetSetting(section, "PdfImportResolutionMin", _defaultUpload.PdfImportResolutionMin);
            upload.PdfJpegQuality = config.GetSetting(section, "PdfJpegQuality", _defaultUpload.PdfJpegQuality);
            upload.PdfSpecificationVersion = (PdfSpecVersions)config.GetSetting(section, "PdfSpecificationVersion", (int)_defaultUpload.PdfSpecificationVersion);
            upload.PdfUseJbig2 = config.GetSetting(section, "PdfUseJbig2", _defaultUpload.PdfUseJbig2);
            upload.PluginUseGlobalConnection = config.GetSetting(section, "PluginUseGlobalConnection", _defaultUpload.PluginUseGlobalConnection);
            upload.PostUploadRunCommand = config.GetSetting(section, "PostUploadRunCommand", _defaultUpload.PostUploadRunCommand);
            upload.PreUploadRunCommand = config.GetSetting(section, "PreUploadRunCommand", _defaultUpload.PreUploadRunCommand);
            upload.ReverseFile = config.GetSetting(section, "ReverseFile", _defaultUpload.ReverseFile);
            upload.RunCommandApplicationState = config.GetSetting(section, "RunCommandApplicationState", _defaultUpload.RunCommandApplicationState);
            upload.SingleLogFile = config.GetSetting(section, "SingleLogFile", _defaultUpload.SingleLogFile);
            upload.SourceFileType = (UploadSourceFileTypes)config.GetSetting(section, "SourceFileType", (int)_defaultUpload.SourceFileType);
            upload.SourceFilter = config.GetSetting(section, "SourceFilter", _defaultUpload.SourceFilter);
            upload.SourceFolder = config.GetSetting(section, "SourceFolder", _defaultUpload.SourceFolder);
            // Stored under MapInputFieldNamesTo, as in Serialise.
            upload.SourceKfiName = config.GetSetting(section, "MapInputFieldNamesTo", _defaultUpload.SourceKfiName);
            upload.SourceKfiUid = config.GetSetting(section, "SourceKfiUid", _defaultUpload.SourceKfiUid);
            upload.SourceType = (UploadSources)config.GetSetting(section, "SourceType", (int)_defaultUpload.SourceType);
            upload.UploadFieldSortMethod = (UploadFieldSortMethods)config.GetSetting(section, "UploadFieldSortMethod", (int)_defaultUpload.UploadFieldSortMethod);
            upload.UseMarkup = config.GetSetting(section, "UseMarkup", _defaultUpload.UseMarkup);
            upload.UseOdbcTransaction = config.GetSetting(section, "UseOdbcTransaction", _defaultUpload.UseOdbcTransaction);
            upload.UsePdfA = config.GetSetting(section, "UsePdfA", _defaultUpload.UsePdfA);

            // Deserialise the Join Condition
            result.CombineWith(Deserialise(upload.Condition = new UploadCondition(), section, upload.Meta, config));

            //Deserialise the Document Path Mapping settings
            result.CombineWith(Deserialise(upload.DocumentPathMapping = new UploadDocumentPathMapping(), section, upload.Meta, config));

            //Deserialise the Generic Settings
            result.CombineWith(DeserialiseConnectorSettings(upload.ConnectorSettings = new ConnectorSettings(), "", section, upload.Meta, config));

            //Deserialise the Fields
            result.CombineWith(Deserialise(upload.Fields = new List<UploadField>(), section, upload.Meta, config));

            //Deserialise the Plugins join values
            result.CombineWith(Deserialise(upload.PluginSettings = PluginSettings.Default(), "", section, upload.Meta, config));

            //Check whether the settings need an upgrade, and if so perform the upgrade.
            if (upload.Meta.NeedsUpgrade)
            {
                // Runs only after every nested object has been read. Condition,
                // DocumentPathMapping, ConnectorSettings and Fields each get a new instance, and
                // PluginSettings is reset from PluginSettings.Default(). Each is read with
                // upload.Meta, so UpgradeSettings receives the fully loaded upload, and its result
                // joins the others.
                result.CombineWith(UpgradeSettings(upload, section, config));
                // Upgrade on Meta comes after UpgradeSettings has worked on the upload. Swapping
                // the two calls would hand UpgradeSettings a Meta that had already been through
                // Upgrade.
                upload.Meta.Upgrade();
            }

            // The result holds only what the meta, nested and upgrade steps reported. An upload
            // with no stored flat keys still has each flat property assigned, with the
            // third-argument defaults passed from _defaultUpload.
            return result;
        }
    }
}
