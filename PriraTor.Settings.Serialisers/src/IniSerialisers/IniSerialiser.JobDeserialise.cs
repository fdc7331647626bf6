/*
 * Rebuilds one job from its section of an INI-style config, writing into the Job object the caller
 * passes in rather than creating a new one. The method fixes the job's name and section name,
 * loads a fresh meta object, reads each flat setting with the matching property of _defaultJob as
 * its fallback, and then rebuilds every nested collection through the collection overloads of
 * Deserialise. The job's Meta is handed to all of those collection reads and to the final upgrade
 * step, which runs only when the meta asks for it. Messages from each nested step are merged into
 * one DeserialiseResult that goes back to the caller.
 */
using System.Collections.Generic;
using PriraTor.Models;


namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// Fills the given job in place from the job's section of the config file and returns the
        /// messages gathered from every nested deserialiser. Every property is overwritten: a key
        /// missing from the file takes its value from _defaultJob, so nothing carries over from
        /// whatever the job held before.
        /// </summary>
        public static DeserialiseResult Deserialise(Job job, string name, IConfigFile config)
        {
            // Starts empty. Each nested step below merges its own result into this one with
            // CombineWith, so the returned object holds whatever the meta read, every collection
            // read and any upgrade reported.
            var result = new DeserialiseResult();

            // The name is set first because the enhancement-profile and scan-profile collections
            // below are read under job.Name rather than sectionName.
            job.Name = name;
            // All the flat settings below are read from this one section. The nested collections
            // use it, or the raw name, as their base.
            var sectionName = JobSectionName(name);

            // A fresh meta object is read before anything else. Every collection deserialiser
            // below is handed job.Meta, and the upgrade check at the end depends on it, so it must
            // be loaded first.
            job.Meta = new PrimaryMetaSettings();
            // This is the meta overload of Deserialise in the same partial class, and it reads the
            // same section as the flat keys below. Its messages are merged before any flat key is
            // read.
            result.CombineWith(Deserialise(job.Meta, sectionName, config));

            // Each default comes from _defaultJob, so changing a default there changes what any
            // older file without that key loads as.
            job.AddAuditStamp = config.GetSetting(sectionName, "AddAuditStamp", _defaultJob.AddAuditStamp);
            // Every flat read has the same shape: the section, a quoted key, and the default job's
            // value for that property. The type of that third argument decides which GetSetting
            // overload C# calls, so a bool property is read as a bool, a string as a string, and
            // so on.
            job.AllowChangeOfKfi = config.GetSetting(sectionName, "AllowChangeOfKfi", _defaultJob.AllowChangeOfKfi);
            // This flag and the EdrmsBarcodeAppendedHeader text read later are separate keys. Each
            // falls back on its own, so a file can hold one without the other.
            job.AppendToEdrmsBarcodeHeader = config.GetSetting(sectionName, "AppendToEdrmsBarcodeHeader", _defaultJob.AppendToEdrmsBarcodeHeader);
            job.AuditComment = config.GetSetting(sectionName, "AuditComment", _defaultJob.AuditComment);
            job.AuditReportName = config.GetSetting(sectionName, "AuditReportName", _defaultJob.AuditReportName);
            // Name and Uid pairs, such as AuditReportName and AuditReportUid, are stored under two
            // keys and read independently. Nothing here checks that the two still refer to the
            // same item.
            job.AuditReportUid = config.GetSetting(sectionName, "AuditReportUid", _defaultJob.AuditReportUid);
            job.AuditStampAdvUserDefinedText = config.GetSetting(sectionName, "AuditStampAdvUserDefinedText", _defaultJob.AuditStampAdvUserDefinedText);
            job.AuditStampAdvUserDefinedWatermark = config.GetSetting(sectionName, "AuditStampAdvUserDefinedWatermark", _defaultJob.AuditStampAdvUserDefinedWatermark);
            job.AuditStampBarcodeName = config.GetSetting(sectionName, "AuditStampBarcodeName", _defaultJob.AuditStampBarcodeName);
            // The justification and the two stamp positions are separate keys. Any one of them can
            // come from the file while the others fall back to their defaults.
            job.AuditStampJustify = config.GetSetting(sectionName, "AuditStampJustify", _defaultJob.AuditStampJustify);
            job.AuditStampPages = config.GetSetting(sectionName, "AuditStampPages", _defaultJob.AuditStampPages);
            job.AuditStampPosition1 = config.GetSetting(sectionName, "AuditStampPosition1", _defaultJob.AuditStampPosition1);
            job.AuditStampPosition2 = config.GetSetting(sectionName, "AuditStampPosition2", _defaultJob.AuditStampPosition2);
            // Numeric values such as this reduction are taken as read, with no range check in this
            // method.
            job.AuditStampReduction = config.GetSetting(sectionName, "AuditStampReduction", _defaultJob.AuditStampReduction);
            job.AuditStampTextType = config.GetSetting(sectionName, "AuditStampTextType", _defaultJob.AuditStampTextType);
            job.AuditStampType = config.GetSetting(sectionName, "AuditStampType", _defaultJob.AuditStampType);
            job.AuditStampVerticalPageOffset = config.GetSetting(sectionName, "AuditStampVerticalPageOffset", _defaultJob.AuditStampVerticalPageOffset);
            job.AuditStampWaterMark = config.GetSetting(sectionName, "AuditStampWaterMark", _defaultJob.AuditStampWaterMark);
            // This flag is read on its own. The recipient, subject and body keys that go with it
            // appear later in the alphabetical run.
            job.AutoSendEmail = config.GetSetting(sectionName, "AutoSendEmail", _defaultJob.AutoSendEmail);
            // Enums are stored as their integer value and cast back without any range check. An
            // integer that names no member still loads as is, and renumbering a member would
            // change what existing files mean.
            job.AutoStartProfiling = (AutoStartProfilingTypes)config.GetSetting(sectionName, "AutoStartProfiling", (int)_defaultJob.AutoStartProfiling);
            // None of these flat reads depends on another. Their order only follows the rough
            // alphabetical order of the keys and could change without affecting the result.
            job.AutoZone = config.GetSetting(sectionName, "AutoZone", _defaultJob.AutoZone);
            // The cast to IList<string> picks the list overload of GetSetting for this value and
            // its default.
            job.AvailableKfiNames = config.GetSetting(sectionName, "AvailableKfiNames", _defaultJob.AvailableKfiNames);
            // The names list and the uids list are two independent keys, and their lengths are not
            // compared here. A file holding three names and two uids loads as it stands.
            job.AvailableKfiUids = config.GetSetting(sectionName, "AvailableKfiUids", _defaultJob.AvailableKfiUids);
            // The Barcode2 group that starts here reads mostly the same run of key suffixes as the
            // plain Barcode group and the BatchHeaderBarcode group after it. The plain Barcode
            // group also has LocatedOnPageNumber and RouteExceptionFlags. A setting added to one
            // group reaches the others only if they get their own lines.
            job.Barcode2DisplayExceptionMessages = config.GetSetting(sectionName, "Barcode2DisplayExceptionMessages", _defaultJob.Barcode2DisplayExceptionMessages);
            job.Barcode2EmailExceptionAddresses = config.GetSetting(sectionName, "Barcode2EmailExceptionAddresses", _defaultJob.Barcode2EmailExceptionAddresses);
            job.Barcode2EmailExceptionMessages = config.GetSetting(sectionName, "Barcode2EmailExceptionMessages", _defaultJob.Barcode2EmailExceptionMessages);
            // The delimiter is read as whatever the file holds. An empty or multi-character value
            // is not rejected here.
            job.Barcode2FieldDelimiter = config.GetSetting(sectionName, "Barcode2FieldDelimiter", _defaultJob.Barcode2FieldDelimiter);
            job.Barcode2FixedPageCount = config.GetSetting(sectionName, "Barcode2FixedPageCount", _defaultJob.Barcode2FixedPageCount);
            job.Barcode2Location = config.GetSetting(sectionName, "Barcode2Location", _defaultJob.Barcode2Location);
            // The starting and ending columns of each mask, and of the second mask, are four
            // separate keys with no check that a start lies before its end. A file holding start
            // 10 and end 4 loads those two numbers unchanged.
            job.Barcode2MaskEndingColumn = config.GetSetting(sectionName, "Barcode2MaskEndingColumn", _defaultJob.Barcode2MaskEndingColumn);
            job.Barcode2MaskEndingColumn2 = config.GetSetting(sectionName, "Barcode2MaskEndingColumn2", _defaultJob.Barcode2MaskEndingColumn2);
            job.Barcode2MaskStartingColumn = config.GetSetting(sectionName, "Barcode2MaskStartingColumn", _defaultJob.Barcode2MaskStartingColumn);
            job.Barcode2MaskStartingColumn2 = config.GetSetting(sectionName, "Barcode2MaskStartingColumn2", _defaultJob.Barcode2MaskStartingColumn2);
            // The maximum length is read before the minimum, and the two are not compared in this
            // method.
            job.Barcode2MaximumLength = config.GetSetting(sectionName, "Barcode2MaximumLength", _defaultJob.Barcode2MaximumLength);
            job.Barcode2MinimumLength = config.GetSetting(sectionName, "Barcode2MinimumLength", _defaultJob.Barcode2MinimumLength);
            // The modulo value and its weighting mask are independent keys. Either can fall back
            // to the default while the other comes from the file.
            job.Barcode2ModuloValue = config.GetSetting(sectionName, "Barcode2ModuloValue", _defaultJob.Barcode2ModuloValue);
            job.Barcode2ModuloWeightingMask = config.GetSetting(sectionName, "Barcode2ModuloWeightingMask", _defaultJob.Barcode2ModuloWeightingMask);
            // The route flag and its directory are separate keys. The directory uses the plain
            // string reader, unlike the folder keys that are later read through GetPathSetting.
            job.Barcode2RouteExceptions = config.GetSetting(sectionName, "Barcode2RouteExceptions", _defaultJob.Barcode2RouteExceptions);
            job.Barcode2RouteExceptionsDirectory = config.GetSetting(sectionName, "Barcode2RouteExceptionsDirectory", _defaultJob.Barcode2RouteExceptionsDirectory);
            job.Barcode2ScanDistance = config.GetSetting(sectionName, "Barcode2ScanDistance", _defaultJob.Barcode2ScanDistance);
            // This is the last plain Barcode2 value before its type flags are read through the
            // long overload.
            job.Barcode2StartsWith = config.GetSetting(sectionName, "Barcode2StartsWith", _defaultJob.Barcode2StartsWith);
            // Flag enums are stored as the combined integer, so several barcode types can be set
            // in one value.
            job.Barcode2Types = (BarcodeTypeFlags)config.GetSetting(sectionName, "Barcode2Types", (long)_defaultJob.Barcode2Types);
            // The plain Barcode group starts here, with the same suffix order as the Barcode2
            // group above.
            job.BarcodeDisplayExceptionMessages = config.GetSetting(sectionName, "BarcodeDisplayExceptionMessages", _defaultJob.BarcodeDisplayExceptionMessages);
            job.BarcodeEmailExceptionAddresses = config.GetSetting(sectionName, "BarcodeEmailExceptionAddresses", _defaultJob.BarcodeEmailExceptionAddresses);
            job.BarcodeEmailExceptionMessages = config.GetSetting(sectionName, "BarcodeEmailExceptionMessages", _defaultJob.BarcodeEmailExceptionMessages);
            job.BarcodeFieldDelimiter = config.GetSetting(sectionName, "BarcodeFieldDelimiter", _defaultJob.BarcodeFieldDelimiter);
            job.BarcodeFixedPageCount = config.GetSetting(sectionName, "BarcodeFixedPageCount", _defaultJob.BarcodeFixedPageCount);
            // This key has no Barcode2 or BatchHeaderBarcode counterpart in this method.
            job.BarcodeLocatedOnPageNumber = config.GetSetting(sectionName, "BarcodeLocatedOnPageNumber", _defaultJob.BarcodeLocatedOnPageNumber);
            job.BarcodeLocation = config.GetSetting(sectionName, "BarcodeLocation", _defaultJob.BarcodeLocation);
            job.BarcodeMaskEndingColumn = config.GetSetting(sectionName, "BarcodeMaskEndingColumn", _defaultJob.BarcodeMaskEndingColumn);
            job.BarcodeMaskEndingColumn2 = config.GetSetting(sectionName, "BarcodeMaskEndingColumn2", _defaultJob.BarcodeMaskEndingColumn2);
            job.BarcodeMaskStartingColumn = config.GetSetting(sectionName, "BarcodeMaskStartingColumn", _defaultJob.BarcodeMaskStartingColumn);
            job.BarcodeMaskStartingColumn2 = config.GetSetting(sectionName, "BarcodeMaskStartingColumn2", _defaultJob.BarcodeMaskStartingColumn2);
            job.BarcodeMaximumLength = config.GetSetting(sectionName, "BarcodeMaximumLength", _defaultJob.BarcodeMaximumLength);
            job.BarcodeMinimumLength = config.GetSetting(sectionName, "BarcodeMinimumLength", _defaultJob.BarcodeMinimumLength);
            job.BarcodeModuloValue = config.GetSetting(sectionName, "BarcodeModuloValue", _defaultJob.BarcodeModuloValue);
            job.BarcodeModuloWeightingMask = config.GetSetting(sectionName, "BarcodeModuloWeightingMask", _defaultJob.BarcodeModuloWeightingMask);
            // Unlike the BarcodeTypeFlags values, which go through the long overload, these
            // exception flags go through the int overload. A combined value loads as the OR of
            // whichever bits it holds, and nothing checks that each bit names a member.
            job.BarcodeRouteExceptionFlags = (BarcodeExceptionFlags)config.GetSetting(sectionName, "BarcodeRouteExceptionFlags", (int)_defaultJob.BarcodeRouteExceptionFlags);
            job.BarcodeRouteExceptions = config.GetSetting(sectionName, "BarcodeRouteExceptions", _defaultJob.BarcodeRouteExceptions);
            job.BarcodeRouteExceptionsDirectory = config.GetSetting(sectionName, "BarcodeRouteExceptionsDirectory", _defaultJob.BarcodeRouteExceptionsDirectory);
            job.BarcodeScanDistance = config.GetSetting(sectionName, "BarcodeScanDistance", _defaultJob.BarcodeScanDistance);
            job.BarcodeStartsWith = config.GetSetting(sectionName, "BarcodeStartsWith", _defaultJob.BarcodeStartsWith);
            // Like Barcode2Types, the default is widened to long and the stored number is cast
            // back to BarcodeTypeFlags. The casts on both sides are what tie this key to the long
            // reader.
            job.BarcodeTypes = (BarcodeTypeFlags)config.GetSetting(sectionName, "BarcodeTypes", (long)_defaultJob.BarcodeTypes);
            // The BatchHeaderBarcode group starts here. Its suffixes match the Barcode2 group,
            // plus its own CSV output and "use as file name" keys inside the group.
            job.BatchHeaderBarcodeDisplayExceptionMessages = config.GetSetting(sectionName, "BatchHeaderBarcodeDisplayExceptionMessages", _defaultJob.BatchHeaderBarcodeDisplayExceptionMessages);
            job.BatchHeaderBarcodeEmailExceptionAddresses = config.GetSetting(sectionName, "BatchHeaderBarcodeEmailExceptionAddresses", _defaultJob.BatchHeaderBarcodeEmailExceptionAddresses);
            job.BatchHeaderBarcodeEmailExceptionMessages = config.GetSetting(sectionName, "BatchHeaderBarcodeEmailExceptionMessages", _defaultJob.BatchHeaderBarcodeEmailExceptionMessages);
            job.BatchHeaderBarcodeFieldDelimiter = config.GetSetting(sectionName, "BatchHeaderBarcodeFieldDelimiter", _defaultJob.BatchHeaderBarcodeFieldDelimiter);
            job.BatchHeaderBarcodeFixedPageCount = config.GetSetting(sectionName, "BatchHeaderBarcodeFixedPageCount", _defaultJob.BatchHeaderBarcodeFixedPageCount);
            job.BatchHeaderBarcodeLocation = config.GetSetting(sectionName, "BatchHeaderBarcodeLocation", _defaultJob.BatchHeaderBarcodeLocation);
            job.BatchHeaderBarcodeMaskEndingColumn = config.GetSetting(sectionName, "BatchHeaderBarcodeMaskEndingColumn", _defaultJob.BatchHeaderBarcodeMaskEndingColumn);
            job.BatchHeaderBarcodeMaskEndingColumn2 = config.GetSetting(sectionName, "BatchHeaderBarcodeMaskEndingColumn2", _defaultJob.BatchHeaderBarcodeMaskEndingColumn2);
            job.BatchHeaderBarcodeMaskStartingColumn = config.GetSetting(sectionName, "BatchHeaderBarcodeMaskStartingColumn", _defaultJob.BatchHeaderBarcodeMaskStartingColumn);
            job.BatchHeaderBarcodeMaskStartingColumn2 = config.GetSetting(sectionName, "BatchHeaderBarcodeMaskStartingColumn2", _defaultJob.BatchHeaderBarcodeMaskStartingColumn2);
            job.BatchHeaderBarcodeMaximumLength = config.GetSetting(sectionName, "BatchHeaderBarcodeMaximumLength", _defaultJob.BatchHeaderBarcodeMaximumLength);
            job.BatchHeaderBarcodeMinimumLength = config.GetSetting(sectionName, "BatchHeaderBarcodeMinimumLength", _defaultJob.BatchHeaderBarcodeMinimumLength);
            job.BatchHeaderBarcodeModuloValue = config.GetSetting(sectionName, "BatchHeaderBarcodeModuloValue", _defaultJob.BatchHeaderBarcodeModuloValue);
            job.BatchHeaderBarcodeModuloWeightingMask = config.GetSetting(sectionName, "BatchHeaderBarcodeModuloWeightingMask", _defaultJob.BatchHeaderBarcodeModuloWeightingMask);
            job.BatchHeaderBarcodeRouteExceptions = config.GetSetting(sectionName, "BatchHeaderBarcodeRouteExceptions", _defaultJob.BatchHeaderBarcodeRouteExceptions);
            job.BatchHeaderBarcodeRouteExceptionsDirectory = config.GetSetting(sectionName, "BatchHeaderBarcodeRouteExceptionsDirectory", _defaultJob.BatchHeaderBarcodeRouteExceptionsDirectory);
            job.BatchHeaderBarcodeScanDistance = config.GetSetting(sectionName, "BatchHeaderBarcodeScanDistance", _defaultJob.BatchHeaderBarcodeScanDistance);
            job.BatchHeaderBarcodeStartsWith = config.GetSetting(sectionName, "BatchHeaderBarcodeStartsWith", _defaultJob.BatchHeaderBarcodeStartsWith);
            // This is the third BarcodeTypeFlags value and the third one read through the long
            // overload.
            job.BatchHeaderBarcodeTypes = (BarcodeTypeFlags)config.GetSetting(sectionName, "BatchHeaderBarcodeTypes", (long)_defaultJob.BatchHeaderBarcodeTypes);
            // The batch-header CSV flag is read inside its group. The CSV flags for the Barcode
            // and Barcode2 groups are read later under keys that begin with CreateBarcode.
            job.BatchHeaderCreateBarcodeCSVOutput = config.GetSetting(sectionName, "BatchHeaderCreateBarcodeCSVOutput", _defaultJob.BatchHeaderCreateBarcodeCSVOutput);
            // Running values such as this last barcode value and the doc-ID counters are read like
            // any other setting. The stored value replaces whatever the job held in memory before
            // the call.
            job.BatchHeaderLastBarcodeValue = config.GetSetting(sectionName, "BatchHeaderLastBarcodeValue", _defaultJob.BatchHeaderLastBarcodeValue);
            // The key is spelled "BatchHeaderLastBatchDocID", unlike the property name. The keys
            // in quotes are the file format, so renaming a property must not change its key.
            job.BatchHeaderLastBatchDocId = config.GetSetting(sectionName, "BatchHeaderLastBatchDocID", _defaultJob.BatchHeaderLastBatchDocId);
            // This key also keeps the "ID" spelling rather than the property's "Id".
            job.BatchHeaderStartBatchDocIdAt = config.GetSetting(sectionName, "BatchHeaderStartBatchDocIDAt", _defaultJob.BatchHeaderStartBatchDocIdAt);
            // The batch-header "use as file name" and "use as subdirectory" switches sit inside
            // their group. The matching Barcode and Barcode2 switches are read later under keys
            // that begin with Use.
            job.BatchHeaderUseBarcodeAsFileName = config.GetSetting(sectionName, "BatchHeaderUseBarcodeAsFileName", _defaultJob.BatchHeaderUseBarcodeAsFileName);
            job.BatchHeaderUseBarcodeAsFileName2 = config.GetSetting(sectionName, "BatchHeaderUseBarcodeAsFileName2", _defaultJob.BatchHeaderUseBarcodeAsFileName2);
            job.BatchHeaderUseBarcodeAsSubDirectoryName = config.GetSetting(sectionName, "BatchHeaderUseBarcodeAsSubDirectoryName", _defaultJob.BatchHeaderUseBarcodeAsSubDirectoryName);
            job.BatchHeaderUseBarcodeAsSubDirectoryName2 = config.GetSetting(sectionName, "BatchHeaderUseBarcodeAsSubDirectoryName2", _defaultJob.BatchHeaderUseBarcodeAsSubDirectoryName2);
            job.BatchHeaderUseBarcodeMask = config.GetSetting(sectionName, "BatchHeaderUseBarcodeMask", _defaultJob.BatchHeaderUseBarcodeMask);
            job.BatchHeaderUseBarcodeMask2 = config.GetSetting(sectionName, "BatchHeaderUseBarcodeMask2", _defaultJob.BatchHeaderUseBarcodeMask2);
            // This is stored as the enum's integer and cast back, like the other plain enums, so a
            // stored number outside the enum still loads.
            job.BatchIdentifierSource = (BatchIdentifierSources)config.GetSetting(sectionName, "BatchIdentifierSource", (int)_defaultJob.BatchIdentifierSource);
            job.BatchPrefix = config.GetSetting(sectionName, "BatchPrefix", _defaultJob.BatchPrefix);
            // Here both the key and the property spell "ID" in capitals, unlike the batch-header
            // keys above, where only the key does.
            job.BatchRestartBatchDocID = config.GetSetting(sectionName, "BatchRestartBatchDocID", _defaultJob.BatchRestartBatchDocID);
            // Paper size is another int-backed enum. The default comes from _defaultJob like every
            // other value.
            job.BcrMaxPageSize = (PaperSizes)config.GetSetting(sectionName, "BcrMaxPageSize", (int)_defaultJob.BcrMaxPageSize);
            job.BrandAnnotationsAllowColour = config.GetSetting(sectionName, "BrandAnnotationsAllowColour", _defaultJob.BrandAnnotationsAllowColour);
            job.BrandAnnotationsIntoImages = config.GetSetting(sectionName, "BrandAnnotationsIntoImages", _defaultJob.BrandAnnotationsIntoImages);
            // The import limit, job name and job uid of the cascade are three independent keys.
            // The name and uid are not cross-checked here.
            job.CascadedJobImportDocLimit = config.GetSetting(sectionName, "CascadedJobImportDocLimit", _defaultJob.CascadedJobImportDocLimit);
            job.CascadedJobName = config.GetSetting(sectionName, "CascadedJobName", _defaultJob.CascadedJobName);
            job.CascadedJobUid = config.GetSetting(sectionName, "CascadedJobUid", _defaultJob.CascadedJobUid);
            // The dialog tab is kept as an int-backed enum, with the same cast pattern as the
            // other enums.
            job.ChooseSubfolderDialogTab = (ChooseSubfolderDialogTabs)config.GetSetting(sectionName, "ChooseSubfolderDialogTab", (int)_defaultJob.ChooseSubfolderDialogTab);
            job.CombineDocuments = config.GetSetting(sectionName, "CombineDocuments", _defaultJob.CombineDocuments);
            job.ConnectorOutputActionId = config.GetSetting(sectionName, "ConnectorOutputActionId", _defaultJob.ConnectorOutputActionId);
            job.CorrectPdfOcrText = config.GetSetting(sectionName, "CorrectPdfOcrText", _defaultJob.CorrectPdfOcrText);
            // The Barcode2 and Barcode CSV flags are read together here, away from their groups,
            // because of their CreateBarcode prefix.
            job.CreateBarcode2CSVOutput = config.GetSetting(sectionName, "CreateBarcode2CSVOutput", _defaultJob.CreateBarcode2CSVOutput);
            job.CreateBarcodeCSVOutput = config.GetSetting(sectionName, "CreateBarcodeCSVOutput", _defaultJob.CreateBarcodeCSVOutput);
            job.CreateOcrTextfile = config.GetSetting(sectionName, "CreateOcrTextfile", _defaultJob.CreateOcrTextfile);
            job.CreateSmallerPdf = config.GetSetting(sectionName, "CreateSmallerPdf", _defaultJob.CreateSmallerPdf);
            // The current fixed page count is loaded from the file like any other value, so it
            // replaces the in-memory count on every load.
            job.CurrentFixedPageCount = config.GetSetting(sectionName, "CurrentFixedPageCount", _defaultJob.CurrentFixedPageCount);
            // The default Kfi name and uid are a separate pair from the KfiName and KfiUid keys
            // read later. All four are read independently.
            job.DefaultKfiName = config.GetSetting(sectionName, "DefaultKfiName", _defaultJob.DefaultKfiName);
            job.DefaultKfiUid = config.GetSetting(sectionName, "DefaultKfiUid", _defaultJob.DefaultKfiUid);
            // These two directories go through the plain GetSetting call, not GetPathSetting.
            job.DefInputDirectory = config.GetSetting(sectionName, "DefInputDirectory", _defaultJob.DefInputDirectory);
            job.DefOutputDirectory = config.GetSetting(sectionName, "DefOutputDirectory", _defaultJob.DefOutputDirectory);
            // Each delete flag below is its own key and falls back to its own default.
            job.DeleteAfterSave = config.GetSetting(sectionName, "DeleteAfterSave", _defaultJob.DeleteAfterSave);
            job.DeleteFileAfterImporting = config.GetSetting(sectionName, "DeleteFileAfterImporting", _defaultJob.DeleteFileAfterImporting);
            job.DeleteImportFileAfterProfiling = config.GetSetting(sectionName, "DeleteImportFileAfterProfiling", _defaultJob.DeleteImportFileAfterProfiling);
            job.DisableBrandingAnnotations = config.GetSetting(sectionName, "DisableBrandingAnnotations", _defaultJob.DisableBrandingAnnotations);
            // DisableFeatures_Enum goes through the int overload like the other plain enums. The
            // extra parentheses do not change the cast.
            job.DisableFeatures = ((DisableFeatures_Enum)config.GetSetting(sectionName, "DisableFeatures", (int)_defaultJob.DisableFeatures));
            job.DiscardBatchHeaderPage = config.GetSetting(sectionName, "DiscardBatchHeaderPage", _defaultJob.DiscardBatchHeaderPage);
            job.DiscardFirstPage = config.GetSetting(sectionName, "DiscardFirstPage", _defaultJob.DiscardFirstPage);
            // A page count held as a number. No lower or upper bound is applied in this method.
            job.DiscardNumberOfPages = config.GetSetting(sectionName, "DiscardNumberOfPages", _defaultJob.DiscardNumberOfPages);
            job.DiscardQuestionablePages = config.GetSetting(sectionName, "DiscardQuestionablePages", _defaultJob.DiscardQuestionablePages);
            job.DiscardQuestionableWords = config.GetSetting(sectionName, "DiscardQuestionableWords", _defaultJob.DiscardQuestionableWords);
            // The display and prompt switches here are plain values that fall back to _defaultJob
            // one by one.
            job.DisplayBatchIdentifiersAtScanBatchStart = config.GetSetting(sectionName, "DisplayBatchIdentifiersAtScanBatchStart", _defaultJob.DisplayBatchIdentifiersAtScanBatchStart);
            job.DisplayEdrmsRecordNumberMessage = config.GetSetting(sectionName, "DisplayEdrmsRecordNumberMessage", _defaultJob.DisplayEdrmsRecordNumberMessage);
            job.DisplayOutputDocumentCountAtJobCompletion = config.GetSetting(sectionName, "DisplayOutputDocumentCountAtJobCompletion", _defaultJob.DisplayOutputDocumentCountAtJobCompletion);
            job.DisplaySaveDuplicatePrompt = config.GetSetting(sectionName, "DisplaySaveDuplicatePrompt", _defaultJob.DisplaySaveDuplicatePrompt);
            // Like BatchRestartBatchDocID, this key and its property both keep the capital "ID".
            job.DocumentRestartBatchDocID = config.GetSetting(sectionName, "DocumentRestartBatchDocID", _defaultJob.DocumentRestartBatchDocID);
            job.EdrmsBarcodeAppendedHeader = config.GetSetting(sectionName, "EdrmsBarcodeAppendedHeader", _defaultJob.EdrmsBarcodeAppendedHeader);
            job.EdrmsBarcodeName = config.GetSetting(sectionName, "EdrmsBarcodeName", _defaultJob.EdrmsBarcodeName);
            job.EdrmsBarcodeUid = config.GetSetting(sectionName, "EdrmsBarcodeUid", _defaultJob.EdrmsBarcodeUid);
            // This key matches its property spelling exactly, with "Id" rather than "ID".
            job.EdrmsReturnedDocIdPrefix = config.GetSetting(sectionName, "EdrmsReturnedDocIdPrefix", _defaultJob.EdrmsReturnedDocIdPrefix);
            // The e-mail body can span several lines, so it is read with the multi-line reader
            // rather than GetSetting.
            job.EmailBody = config.GetMultiLineSetting(sectionName, "EmailBody", _defaultJob.EmailBody);
            // Recipients and the subject use the single-line reader. Only the body above and the
            // notes further down go through GetMultiLineSetting.
            job.EmailCC = config.GetSetting(sectionName, "EmailCC", _defaultJob.EmailCC);
            // The e-mail client type is an int-backed enum, cast back without a range check.
            job.EmailClientType = (EmailClientTypes)config.GetSetting(sectionName, "EmailClientType", (int)_defaultJob.EmailClientType);
            job.EmailReturnReceipt = config.GetSetting(sectionName, "EmailReturnReceipt", _defaultJob.EmailReturnReceipt);
            job.EmailSubject = config.GetSetting(sectionName, "EmailSubject", _defaultJob.EmailSubject);
            job.EmailTo = config.GetSetting(sectionName, "EmailTo", _defaultJob.EmailTo);
            job.EnableImportFileProcessing = config.GetSetting(sectionName, "EnableImportFileProcessing", _defaultJob.EnableImportFileProcessing);
            // Input queue polling is governed together with KeepPolling and PollingInterval, which
            // are read later as separate keys.
            job.EnableInputQueuePolling = config.GetSetting(sectionName, "EnableInputQueuePolling", _defaultJob.EnableInputQueuePolling);
            job.EnableMarkupToolsDuringProfiling = config.GetSetting(sectionName, "EnableMarkupToolsDuringProfiling", _defaultJob.EnableMarkupToolsDuringProfiling);
            job.EnableScannerProcessing = config.GetSetting(sectionName, "EnableScannerProcessing", _defaultJob.EnableScannerProcessing);
            // ExistingFileAction and ExtractPdfText are both int-backed enums with the same cast
            // pattern.
            job.ExistingFileAction = (NamingConflictActions)config.GetSetting(sectionName, "ExistingFileAction", (int)_defaultJob.ExistingFileAction);
            job.ExtractPdfText = (ExtractPdfTextModes)config.GetSetting(sectionName, "ExtractPdfText", (int)_defaultJob.ExtractPdfText);
            job.FastOpenPdf = config.GetSetting(sectionName, "FastOpenPdf", _defaultJob.FastOpenPdf);
            job.FilePropertiesDialog = config.GetSetting(sectionName, "FilePropertiesDialog", _defaultJob.FilePropertiesDialog);
            // The files to delete and the files to import are two separate keys. Each is read
            // through the overload picked by its default's type.
            job.FilesToDelete = config.GetSetting(sectionName, "FilesToDelete", _defaultJob.FilesToDelete);
            job.FilesToImport = config.GetSetting(sectionName, "FilesToImport", _defaultJob.FilesToImport);
            job.FixedPageCount = config.GetSetting(sectionName, "FixedPageCount", _defaultJob.FixedPageCount);
            job.ForceAuditPaperSize = config.GetSetting(sectionName, "ForceAuditPaperSize", _defaultJob.ForceAuditPaperSize);
            // Each Force… switch is a separate key with its own default.
            job.ForceQA = config.GetSetting(sectionName, "ForceQA", _defaultJob.ForceQA);
            job.ForceTitleCaseFilename = config.GetSetting(sectionName, "ForceTitleCaseFilename", _defaultJob.ForceTitleCaseFilename);
            job.GenerateRedactionLogFiles = config.GetSetting(sectionName, "GenerateRedactionLogFiles", _defaultJob.GenerateRedactionLogFiles);
            job.HideDetails = config.GetSetting(sectionName, "HideDetails", _defaultJob.HideDetails);
            // This key is read like the others. The ImportFromEdrms switch and the upload keys are
            // read elsewhere in the alphabetical run.
            job.IgnoreUploadConnector = config.GetSetting(sectionName, "IgnoreUploadConnector", _defaultJob.IgnoreUploadConnector);
            // The key has a capital N in "FileName" while the property does not. Keep the key as
            // written so existing files still load.
            job.ImageBaseFilename = config.GetSetting(sectionName, "ImageBaseFileName", _defaultJob.ImageBaseFilename);
            // The base number and its zero-fill setting are separate keys. A file can set one
            // while the other falls back.
            job.ImageBaseNumber = config.GetSetting(sectionName, "ImageBaseNumber", _defaultJob.ImageBaseNumber);
            job.ImageBaseNumberFillZeros = config.GetSetting(sectionName, "ImageBaseNumberFillZeros", _defaultJob.ImageBaseNumberFillZeros);
            // ImportFileEnhancementProfile, ImportFolderEnhancementProfile and
            // ViewerEnhancementProfile are flat keys. They are separate from the
            // EnhancementProfiles collection rebuilt near the end, and nothing here checks that a
            // named profile exists in that list.
            job.ImportFileEnhancementProfile = config.GetSetting(sectionName, "ImportFileEnhancementProfile", _defaultJob.ImportFileEnhancementProfile);
            job.ImportFileTextDelimiter = config.GetSetting(sectionName, "ImportFileTextDelimiter", _defaultJob.ImportFileTextDelimiter);
            job.ImportFolderEnhancementProfile = config.GetSetting(sectionName, "ImportFolderEnhancementProfile", _defaultJob.ImportFolderEnhancementProfile);
            // The cache limit is a number taken as read from the file.
            job.ImportFolderFileCacheLimit = config.GetSetting(sectionName, "ImportFolderFileCacheLimit", _defaultJob.ImportFolderFileCacheLimit);
            // The file sort mode and the folder sort mode share the FileSortModes enum but have
            // separate keys.
            job.ImportFolderFileSortMode = (FileSortModes)config.GetSetting(sectionName, "ImportFolderFileSortMode", (int)_defaultJob.ImportFolderFileSortMode);
            job.ImportFolderFolderSortMode = (FileSortModes)config.GetSetting(sectionName, "ImportFolderFolderSortMode", (int)_defaultJob.ImportFolderFolderSortMode);
            job.ImportFromEdrms = config.GetSetting(sectionName, "ImportFromEdrms", _defaultJob.ImportFromEdrms);
            job.ImportImageFromSource = config.GetSetting(sectionName, "ImportImageFromSource", _defaultJob.ImportImageFromSource);
            // This is a single flat value, read the same way as its neighbours.
            job.ImportZoneExceptions = config.GetSetting(sectionName, "ImportZoneExceptions", _defaultJob.ImportZoneExceptions);
            job.IncrementingBatchSuffix = config.GetSetting(sectionName, "IncrementingBatchSuffix", _defaultJob.IncrementingBatchSuffix);
            // InputSource is another int-backed enum. It is not checked against the
            // Enable…Processing switches read above.
            job.InputSource = (SourceType)config.GetSetting(sectionName, "InputSource", (int)_defaultJob.InputSource);
            job.IntegrationType = config.GetSetting(sectionName, "IntegrationType", _defaultJob.IntegrationType);
            // The chrominance and luminance values are separate keys, read with no range check
            // here.
            job.JpegChrominance = config.GetSetting(sectionName, "JpegChrominance", _defaultJob.JpegChrominance);
            job.JpegLuminance = config.GetSetting(sectionName, "JpegLuminance", _defaultJob.JpegLuminance);
            job.KeepPolling = config.GetSetting(sectionName, "KeepPolling", _defaultJob.KeepPolling);
            job.KfiName = config.GetSetting(sectionName, "KfiName", _defaultJob.KfiName);
            job.KfiUid = config.GetSetting(sectionName, "KfiUid", _defaultJob.KfiUid);
            // Like the other Last… values, this holds state from an earlier run and is overwritten
            // by what the file holds.
            job.LastCombineInsertSeparators = config.GetSetting(sectionName, "LastCombineInsertSeparators", _defaultJob.LastCombineInsertSeparators);
            // Folder values use GetPathSetting rather than the plain string reader, and the same
            // applies to the two output folders further down.
            job.LastImportSubFolder = config.GetPathSetting(sectionName, "LastImportSubFolder", _defaultJob.LastImportSubFolder);
            // The stored key is "LastScanProfileName" but it fills CurrentScanProfileName. The
            // file name and the property name differ on purpose here and must stay paired this
            // way.
            job.CurrentScanProfileName = config.GetSetting(sectionName, "LastScanProfileName", _defaultJob.CurrentScanProfileName);
            // Each of these is a plain value read with its own default.
            job.MaintainCreatedDate = config.GetSetting(sectionName, "MaintainCreatedDate", _defaultJob.MaintainCreatedDate);
            // The font settings are read as one value under a single key.
            job.MarkupFontSettings = config.GetSetting(sectionName, "MarkupFontSettings", _defaultJob.MarkupFontSettings);
            job.MaximumFolderImportDepth = config.GetSetting(sectionName, "MaximumFolderImportDepth", _defaultJob.MaximumFolderImportDepth);
            // MultiPage is a single switch read from the same section.
            job.MultiPage = config.GetSetting(sectionName, "MultiPage", _defaultJob.MultiPage);
            // The notes, like the e-mail body, can hold several lines.
            job.Notes = config.GetMultiLineSetting(sectionName, "Notes", _defaultJob.Notes);
            // The threshold is read as whatever number the file holds. This method applies no
            // bound to it.
            job.OcrConfidenceThreshold = config.GetSetting(sectionName, "OcrConfidenceThreshold", _defaultJob.OcrConfidenceThreshold);
            job.OcrDictionary = config.GetSetting(sectionName, "OcrDictionary", _defaultJob.OcrDictionary);
            job.OcrEachDocument = config.GetSetting(sectionName, "OcrEachDocument", _defaultJob.OcrEachDocument);
            // The end page is read before the start page, and the two are not compared in this
            // method.
            job.OcrEndPage = config.GetSetting(sectionName, "OcrEndPage", _defaultJob.OcrEndPage);
            // The engine key is "Ocr_Engine", with an underscore, unlike the other OCR keys.
            job.OcrEngine = (OcrEngines)config.GetSetting(sectionName, "Ocr_Engine", (int)_defaultJob.OcrEngine);
            // The language is stored under "OcrXpressLanguage" rather than a name that matches the
            // property.
            job.OcrLanguage = config.GetSetting(sectionName, "OcrXpressLanguage", _defaultJob.OcrLanguage);
            // The size limit is an independent key, read with its own default.
            job.OcrPageSizeLessThan = config.GetSetting(sectionName, "OcrPageSizeLessThan", _defaultJob.OcrPageSizeLessThan);
            // The performance mode key also uses the underscore form, "Ocr_Performance".
            job.OcrPerformance = (RecognitionPerformanceModes)config.GetSetting(sectionName, "Ocr_Performance", (int)_defaultJob.OcrPerformance);
            // The start page comes after the engine, language and performance keys in this run.
            // Its relation to OcrEndPage is not checked here.
            job.OcrStartPage = config.GetSetting(sectionName, "OcrStartPage", _defaultJob.OcrStartPage);
            // The keys run in rough alphabetical order, so this audit-stamp key lands here, away
            // from the AuditStamp… block.
            job.OpaqueAuditStamp = config.GetSetting(sectionName, "OpaqueAuditStamp", _defaultJob.OpaqueAuditStamp);
            // The horizontal, vertical and white percentages are three separate keys, each taken
            // as read.
            job.OutputBlankPageHorizontalPercent = config.GetSetting(sectionName, "OutputBlankPageHorizontalPercent", _defaultJob.OutputBlankPageHorizontalPercent);
            job.OutputBlankPageVerticalPercent = config.GetSetting(sectionName, "OutputBlankPageVerticalPercent", _defaultJob.OutputBlankPageVerticalPercent);
            job.OutputBlankPageWhitePercent = config.GetSetting(sectionName, "OutputBlankPageWhitePercent", _defaultJob.OutputBlankPageWhitePercent);
            // The commit command line, document and image switches are flat values. Only the
            // commit folder among them goes through GetPathSetting.
            job.OutputCommitCommandLine = config.GetSetting(sectionName, "OutputCommitCommandLine", _defaultJob.OutputCommitCommandLine);
            job.OutputCommitDocument = config.GetSetting(sectionName, "OutputCommitDocument", _defaultJob.OutputCommitDocument);
            job.OutputCommitDontCreateImages = config.GetSetting(sectionName, "OutputCommitDontCreateImages", _defaultJob.OutputCommitDontCreateImages);
            // This is the first of the two output folders read through the path reader. The
            // original-document folder follows.
            job.OutputCommitFolder = config.GetPathSetting(sectionName, "OutputCommitFolder", _defaultJob.OutputCommitFolder);
            job.OutputCommitPromptForFilename = config.GetSetting(sectionName, "OutputCommitPromptForFilename", _defaultJob.OutputCommitPromptForFilename);
            // The copy and original-document switches are independent keys. Nothing here checks
            // them against OutputOriginalDocumentOnly.
            job.OutputCopyOfDocument = config.GetSetting(sectionName, "OutputCopyOfDocument", _defaultJob.OutputCopyOfDocument);
            job.OutputDeleteBlankColouredPages = config.GetSetting(sectionName, "OutputDeleteBlankColouredPages", _defaultJob.OutputDeleteBlankColouredPages);
            job.OutputDeleteBlankPages = config.GetSetting(sectionName, "OutputDeleteBlankPages", _defaultJob.OutputDeleteBlankPages);
            // Horizontal and vertical density are separate keys, so either can fall back alone.
            job.OutputDensityH = config.GetSetting(sectionName, "OutputDensityH", _defaultJob.OutputDensityH);
            job.OutputDensityV = config.GetSetting(sectionName, "OutputDensityV", _defaultJob.OutputDensityV);
            job.OutputImportedIndexFile = config.GetSetting(sectionName, "OutputImportedIndexFile", _defaultJob.OutputImportedIndexFile);
            job.OutputIncludeSubfolders = config.GetSetting(sectionName, "OutputIncludeSubfolders", _defaultJob.OutputIncludeSubfolders);
            // The markup colour is read as a single value under its own key.
            job.OutputMarkupColour = config.GetSetting(sectionName, "OutputMarkupColour", _defaultJob.OutputMarkupColour);
            job.OutputOriginalDocument = config.GetSetting(sectionName, "OutputOriginalDocument", _defaultJob.OutputOriginalDocument);
            job.OutputOriginalDocumentOnly = config.GetSetting(sectionName, "OutputOriginalDocumentOnly", _defaultJob.OutputOriginalDocumentOnly);
            // This is the second output folder read through GetPathSetting.
            job.OutputOriginalFolder = config.GetPathSetting(sectionName, "OutputOriginalFolder", _defaultJob.OutputOriginalFolder);
            job.OverrideKfiFieldProcessing = config.GetSetting(sectionName, "OverrideKfiFieldProcessing", _defaultJob.OverrideKfiFieldProcessing);
            // The format is read as whatever the file holds.
            job.PageNumberFormat = config.GetSetting(sectionName, "PageNumberFormat", _defaultJob.PageNumberFormat);
            // The three pages-to-scan values are separate keys, each with its own default.
            job.PagesToScan = config.GetSetting(sectionName, "PagesToScan", _defaultJob.PagesToScan);
            job.PagesToScanInsert = config.GetSetting(sectionName, "PagesToScanInsert", _defaultJob.PagesToScanInsert);
            job.PagesToScanReplace = config.GetSetting(sectionName, "PagesToScanReplace", _defaultJob.PagesToScanReplace);
            // Both pass-through switches are plain values.
            job.PassThruPdfDocumentMetadata = config.GetSetting(sectionName, "PassThruPdfDocumentMetadata", _defaultJob.PassThruPdfDocumentMetadata);
            job.PassThruPdfPages = config.GetSetting(sectionName, "PassThruPdfPages", _defaultJob.PassThruPdfPages);
            // The JPEG quality is taken as read, with no range check in this method.
            job.PdfJpegQuality = config.GetSetting(sectionName, "PdfJpegQuality", _defaultJob.PdfJpegQuality);
            // Both PDF passwords are read through the encrypted-setting reader, not as plain text.
            // A writer for these keys has to use the matching encrypted form.
            job.PdfOwnerPassword = config.GetEncryptedSetting(sectionName, "PdfOwnerPassword", _defaultJob.PdfOwnerPassword);
            // The PDF version sits between the two encrypted password reads and uses the ordinary
            // int enum reader.
            job.PdfSpecificationVersion = (PdfSpecVersions)config.GetSetting(sectionName, "PdfSpecificationVersion", (int)_defaultJob.PdfSpecificationVersion);
            // The user password uses the same encrypted reader as the owner password, with its own
            // default.
            job.PdfUserPassword = config.GetEncryptedSetting(sectionName, "PdfUserPassword", _defaultJob.PdfUserPassword);
            job.PluginUseGlobalConnection = config.GetSetting(sectionName, "PluginUseGlobalConnection", _defaultJob.PluginUseGlobalConnection);
            // The polling interval is read as a number, independent of EnableInputQueuePolling and
            // KeepPolling.
            job.PollingInterval = config.GetSetting(sectionName, "PollingInterval", _defaultJob.PollingInterval);
            job.PreviousADFPagesToScan = config.GetSetting(sectionName, "PreviousADFPagesToScan", _defaultJob.PreviousADFPagesToScan);
            // Both the key and the property spell it ERDMS, unlike the Edrms… keys elsewhere, so a
            // search for Edrms will not find this line.
            job.PrintERDMSRecordNumbersAsBarcodes = config.GetSetting(sectionName, "PrintERDMSRecordNumbersAsBarcodes", _defaultJob.PrintERDMSRecordNumbersAsBarcodes);
            job.ProcessingSpeedStartValue = config.GetSetting(sectionName, "ProcessingSpeedStartValue", _defaultJob.ProcessingSpeedStartValue);
            // This is a plain value with no cast, so its type is whatever the default's type
            // picks.
            job.ProfileFileType = config.GetSetting(sectionName, "ProfileFileType", _defaultJob.ProfileFileType);
            job.PromptedForInitialSubFolder = config.GetSetting(sectionName, "PromptedForInitialSubFolder", _defaultJob.PromptedForInitialSubFolder);
            job.PromptForFixedPageCount = config.GetSetting(sectionName, "PromptForFixedPageCount", _defaultJob.PromptForFixedPageCount);
            job.PromptForJobOutputSettings = config.GetSetting(sectionName, "PromptForJobOutputSettings", _defaultJob.PromptForJobOutputSettings);
            job.PromptForNextFile = config.GetSetting(sectionName, "PromptForNextFile", _defaultJob.PromptForNextFile);
            job.PromptForNextSubFolder = config.GetSetting(sectionName, "PromptForNextSubFolder", _defaultJob.PromptForNextSubFolder);
            // The percentage is read apart from DiscardQuestionablePages and
            // DiscardQuestionableWords, which are separate switches.
            job.QuestionablePagePercentage = config.GetSetting(sectionName, "QuestionablePagePercentage", _defaultJob.QuestionablePagePercentage);
            // The recognition jobs and their uids are two independent keys, with no length or
            // pairing check between them.
            job.RecognitionJobs = config.GetSetting(sectionName, "RecognitionJobs", _defaultJob.RecognitionJobs);
            job.RecognitionJobsUids = config.GetSetting(sectionName, "RecognitionJobsUids", _defaultJob.RecognitionJobsUids);
            job.RecognitionRotate = config.GetSetting(sectionName, "RecognitionRotate", _defaultJob.RecognitionRotate);
            job.RemoveEmptySubDirectories = config.GetSetting(sectionName, "RemoveEmptySubDirectories", _defaultJob.RemoveEmptySubDirectories);
            // This is an int-backed enum, cast back like the others.
            job.ResetDefaultKfiWhen = (ResetDefaultKfiEvents)config.GetSetting(sectionName, "ResetDefaultKfiWhen", (int)_defaultJob.ResetDefaultKfiWhen);
            // The three retain switches are separate keys.
            job.RetainImportFilename = config.GetSetting(sectionName, "RetainImportFilename", _defaultJob.RetainImportFilename);
            job.RetainImportSubdirectory = config.GetSetting(sectionName, "RetainImportSubdirectory", _defaultJob.RetainImportSubdirectory);
            job.RetainOriginalFilename = config.GetSetting(sectionName, "RetainOriginalFilename", _defaultJob.RetainOriginalFilename);
            job.ReturnToJobForm = config.GetSetting(sectionName, "ReturnToJobForm", _defaultJob.ReturnToJobForm);
            job.RunAuditReport = config.GetSetting(sectionName, "RunAuditReport", _defaultJob.RunAuditReport);
            job.SaveImageTwice = config.GetSetting(sectionName, "SaveImageTwice", _defaultJob.SaveImageTwice);
            job.SaveScanEnhanceSettingsInPdfKeywords = config.GetSetting(sectionName, "SaveScanEnhanceSettingsInPdfKeywords", _defaultJob.SaveScanEnhanceSettingsInPdfKeywords);
            // The delay is a number taken as read from the file.
            job.SecondsToIgnoreFile = config.GetSetting(sectionName, "SecondsToIgnoreFile", _defaultJob.SecondsToIgnoreFile);
            job.SelectKfiFromJobBarcode = config.GetSetting(sectionName, "SelectKfiFromJobBarcode", _defaultJob.SelectKfiFromJobBarcode);
            // The blue, green and red thresholds are three separate keys, read in that order. Each
            // falls back to its own default.
            job.SeparatorPageReplaceBlueColourThreshold = config.GetSetting(sectionName, "SeparatorPageReplaceBlueColourThreshold", _defaultJob.SeparatorPageReplaceBlueColourThreshold);
            job.SeparatorPageReplaceGreenColourThreshold = config.GetSetting(sectionName, "SeparatorPageReplaceGreenColourThreshold", _defaultJob.SeparatorPageReplaceGreenColourThreshold);
            job.SeparatorPageReplaceRedColourThreshold = config.GetSetting(sectionName, "SeparatorPageReplaceRedColourThreshold", _defaultJob.SeparatorPageReplaceRedColourThreshold);
            // The search area is read as a single value.
            job.SeparatorPageSearchArea = config.GetSetting(sectionName, "SeparatorPageSearchArea", _defaultJob.SeparatorPageSearchArea);
            // The separator-page white percentage is stored under the short key "PctWhite".
            job.SeparatorPageWhitePercent = config.GetSetting(sectionName, "PctWhite", _defaultJob.SeparatorPageWhitePercent);
            // The key keeps the upper-case "ID" spelling, as does the doc-ID counter key on the
            // next line.
            job.ServerBatchIdCounterName = config.GetSetting(sectionName, "ServerBatchIDCounterName", _defaultJob.ServerBatchIdCounterName);
            job.ServerDocIdCounterName = config.GetSetting(sectionName, "ServerDocIDCounterName", _defaultJob.ServerDocIdCounterName);
            // These Show… switches are plain values with their own defaults.
            job.ShowJobTypeInKfiRouteList = config.GetSetting(sectionName, "ShowJobTypeInKfiRouteList", _defaultJob.ShowJobTypeInKfiRouteList);
            job.ShowProcessingSpeedControls = config.GetSetting(sectionName, "ShowProcessingSpeedControls", _defaultJob.ShowProcessingSpeedControls);
            job.ShowRemainingFiles = config.GetSetting(sectionName, "ShowRemainingFiles", _defaultJob.ShowRemainingFiles);
            job.SuppressProfileMessages = config.GetSetting(sectionName, "SuppressProfileMessages", _defaultJob.SuppressProfileMessages);
            // The file type to treat unsupported files as is an int-backed enum, cast without a
            // range check.
            job.TreatUnsupportedFilesAs = (PriraTorFileType)config.GetSetting(sectionName, "TreatUnsupportedFilesAs", (int)_defaultJob.TreatUnsupportedFilesAs);
            job.UpdateAuditDatabase = config.GetSetting(sectionName, "UpdateAuditDatabase", _defaultJob.UpdateAuditDatabase);
            job.UpdateImageViewerDuringImageEnhancement = config.GetSetting(sectionName, "UpdateImageViewerDuringImageEnhancement", _defaultJob.UpdateImageViewerDuringImageEnhancement);
            // The upload name and uid are independent keys, like the other Name and Uid pairs.
            job.UploadName = config.GetSetting(sectionName, "UploadName", _defaultJob.UploadName);
            job.UploadUid = config.GetSetting(sectionName, "UploadUid", _defaultJob.UploadUid);
            job.UseAuditStampTextAsBarcodeValue = config.GetSetting(sectionName, "UseAuditStampTextAsBarcodeValue", _defaultJob.UseAuditStampTextAsBarcodeValue);
            job.UseAutoNaming = config.GetSetting(sectionName, "UseAutoNaming", _defaultJob.UseAutoNaming);
            job.UseAutoProfiling = config.GetSetting(sectionName, "UseAutoProfiling", _defaultJob.UseAutoProfiling);
            // The Barcode2 and Barcode "use as" switches are read here by their Use prefix, away
            // from their groups' other keys.
            job.UseBarcode2AsFileName = config.GetSetting(sectionName, "UseBarcode2AsFileName", _defaultJob.UseBarcode2AsFileName);
            job.UseBarcode2AsFileName2 = config.GetSetting(sectionName, "UseBarcode2AsFileName2", _defaultJob.UseBarcode2AsFileName2);
            job.UseBarcode2AsSubDirectoryName = config.GetSetting(sectionName, "UseBarcode2AsSubDirectoryName", _defaultJob.UseBarcode2AsSubDirectoryName);
            job.UseBarcode2AsSubDirectoryName2 = config.GetSetting(sectionName, "UseBarcode2AsSubDirectoryName2", _defaultJob.UseBarcode2AsSubDirectoryName2);
            // Each group's auto-repair switch is a separate key.
            job.UseBarcode2AutoRepairImage = config.GetSetting(sectionName, "UseBarcode2AutoRepairImage", _defaultJob.UseBarcode2AutoRepairImage);
            job.UseBarcode2Mask = config.GetSetting(sectionName, "UseBarcode2Mask", _defaultJob.UseBarcode2Mask);
            job.UseBarcode2Mask2 = config.GetSetting(sectionName, "UseBarcode2Mask2", _defaultJob.UseBarcode2Mask2);
            job.UseBarcodeAsFileName = config.GetSetting(sectionName, "UseBarcodeAsFileName", _defaultJob.UseBarcodeAsFileName);
            job.UseBarcodeAsFileName2 = config.GetSetting(sectionName, "UseBarcodeAsFileName2", _defaultJob.UseBarcodeAsFileName2);
            job.UseBarcodeAsSubDirectoryName = config.GetSetting(sectionName, "UseBarcodeAsSubDirectoryName", _defaultJob.UseBarcodeAsSubDirectoryName);
            job.UseBarcodeAsSubDirectoryName2 = config.GetSetting(sectionName, "UseBarcodeAsSubDirectoryName2", _defaultJob.UseBarcodeAsSubDirectoryName2);
            job.UseBarcodeAutoRepairImage = config.GetSetting(sectionName, "UseBarcodeAutoRepairImage", _defaultJob.UseBarcodeAutoRepairImage);
            job.UseBarcodeMask = config.GetSetting(sectionName, "UseBarcodeMask", _defaultJob.UseBarcodeMask);
            job.UseBarcodeMask2 = config.GetSetting(sectionName, "UseBarcodeMask2", _defaultJob.UseBarcodeMask2);
            // The batch-header auto-repair key begins with Use, unlike the batch-header "use as"
            // switches, which begin with BatchHeader and are read inside that group.
            job.UseBatchHeaderBarcodeAutoRepairImage = config.GetSetting(sectionName, "UseBatchHeaderBarcodeAutoRepairImage", _defaultJob.UseBatchHeaderBarcodeAutoRepairImage);
            // The remaining Use… switches are plain values with their own defaults.
            job.UseBatchScanning = config.GetSetting(sectionName, "UseBatchScanning", _defaultJob.UseBatchScanning);
            job.UseDateAsBaseFileName = config.GetSetting(sectionName, "UseDateAsBaseFileName", _defaultJob.UseDateAsBaseFileName);
            job.UseFixedPageCount = config.GetSetting(sectionName, "UseFixedPageCount", _defaultJob.UseFixedPageCount);
            job.UseLosslessCompression = config.GetSetting(sectionName, "UseLosslessCompression", _defaultJob.UseLosslessCompression);
            // The underscore appears in both the key and the property, so the two match letter for
            // letter.
            job.UseMD5_AsFilename = config.GetSetting(sectionName, "UseMD5_AsFilename", _defaultJob.UseMD5_AsFilename);
            // The PDF/A, protection and text-searchable switches are independent of each other
            // here.
            job.UsePdfA = config.GetSetting(sectionName, "UsePdfA", _defaultJob.UsePdfA);
            job.UsePdfProtection = config.GetSetting(sectionName, "UsePdfProtection", _defaultJob.UsePdfProtection);
            job.UseTextSearchablePdf = config.GetSetting(sectionName, "UseTextSearchablePdf", _defaultJob.UseTextSearchablePdf);
            job.UseUncompressedColourTIFS = config.GetSetting(sectionName, "UseUncompressedColourTIFS", _defaultJob.UseUncompressedColourTIFS);
            // The key matches the property as spelled.
            job.VersionCommitedIndexes = config.GetSetting(sectionName, "VersionCommitedIndexes", _defaultJob.VersionCommitedIndexes);
            // This is the viewer's profile name, a flat key separate from the EnhancementProfiles
            // collection.
            job.ViewerEnhancementProfile = config.GetSetting(sectionName, "ViewerEnhancementProfile", _defaultJob.ViewerEnhancementProfile);
            // The three warn-if-missing switches are separate keys for the Barcode2, batch-header
            // and plain Barcode groups. The batch-header one uses BH in its key.
            job.WarnIfBarcode2IsMissingFromBatchStart = config.GetSetting(sectionName, "WarnIfBarcode2IsMissingFromBatchStart", _defaultJob.WarnIfBarcode2IsMissingFromBatchStart);
            job.WarnIfBarcodeBHIsMissingFromBatchStart = config.GetSetting(sectionName, "WarnIfBarcodeBHIsMissingFromBatchStart", _defaultJob.WarnIfBarcodeBHIsMissingFromBatchStart);
            // This is the last flat value. Everything after this rebuilds nested objects and
            // lists.
            job.WarnIfBarcodeIsMissingFromBatchStart = config.GetSetting(sectionName, "WarnIfBarcodeIsMissingFromBatchStart", _defaultJob.WarnIfBarcodeIsMissingFromBatchStart);

            //
            // Deserialise the contained setting collections
            //

            result.CombineWith(DeserialiseConnectorSettings(job.ConnectorSettings    = new ConnectorSettings(), "", sectionName, job.Meta, config));
            // Each collection is replaced with a new empty instance before it is read, so items
            // from an earlier load are never merged in. Enhancement profiles are keyed by the job
            // name, not the section name.
            result.CombineWith(Deserialise (job.EnhancementProfiles	= new List<EnhanceProfile>(), job.Name, job.Meta, config));
            // Import file and import folder connectors share one profile type and are kept apart
            // only by the subsection names "ImportFileConnectors" and "ImportFolderConnectors".
            result.CombineWith(Deserialise (job.ImportFileConnectorProfiles	= new List<ImportConnectorProfile>(), sectionName, "ImportFileConnectors", job.Meta, config));
            // This uses the same list type and overload as the line before. Only the subsection
            // string differs, so swapping the two strings would swap which list each set of
            // profiles ends up in.
            result.CombineWith(Deserialise (job.ImportFolderConnectorProfiles	= new List<ImportConnectorProfile>(), sectionName, "ImportFolderConnectors", job.Meta, config));
            // Render profiles and redaction word searches are read under the job section.
            result.CombineWith(Deserialise (job.InputRenderProfiles	= new List<RenderProfile>(), sectionName, job.Meta, config));
            // Like the connector settings call above, this overload takes an empty string before
            // the section name and fills a new object rather than a list.
            result.CombineWith(Deserialise (job.PluginSettings		= new PluginSettings(), "", sectionName, job.Meta, config));
            // Redaction word searches get a new list read under the job section and share job.Meta
            // with the other collection reads.
            result.CombineWith(Deserialise (job.RedactWordSearches	= new List<RedactWordSearch>(), sectionName, job.Meta, config));
            // Scan profiles, like enhancement profiles, are keyed by the job name.
            result.CombineWith(Deserialise (job.ScanProfiles	= new List<ScanProfile>(), job.Name, job.Meta, config));

            //
            // Verify (and possibly perform an upgrade of) the settings
            //

            if( job.Meta.NeedsUpgrade ) 
            {
                // The upgrade runs only after every flat value and collection has been loaded, so
                // it works on the full job. Meta.Upgrade is called only once UpgradeSettings has
                // returned, so if that step throws, the meta is left as it was.
                result.CombineWith(UpgradeSettings(job, sectionName, config));
                // Each call to this method creates a new meta at the start, so a later load makes
                // its upgrade decision from the file, not from this object.
                job.Meta.Upgrade();
            }

            // Missing keys never cause a failure, because each one falls back to its default. The
            // only feedback is the combined result from the nested deserialisers and the upgrade.
            return result;
        }
    }
}
