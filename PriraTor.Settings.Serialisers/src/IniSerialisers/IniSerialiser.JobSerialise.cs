/*
 * Writes one Job into an INI-style configuration through IConfigFile and returns the combined
 * outcome of its nested parts as a SerialiseResult. The job's Meta goes first to an overloaded
 * Serialise. Then a long run of flat properties is passed one by one to SaveChanged* calls, each
 * together with the matching value from the shared _defaultJob. Last, eight nested parts go to
 * their own Serialise or SerialiseConnectorSettings overloads. Nothing here branches on a value,
 * so every call runs for every job, in the order written, and only the enhancement and scan
 * profile calls receive the raw job name instead of the computed section string.
 */
using System.Collections.Generic;
using PriraTor.Models;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
	public static partial class IniSerialiser
	{
		/// <summary>
		/// Writes one job into the settings file under a section derived from its name. Each flat
		/// setting is passed with its value from _defaultJob so that only values differing from the
		/// default job are written. Nested collections go through their own serialisers, and their
		/// results are merged into the returned SerialiseResult.
		/// </summary>
		public static SerialiseResult Serialise(Job job, IConfigFile config)
		{
			// The result starts empty and grows only through CombineWith calls on nested
			// serialisers. A null job throws on the job.Name access just below, before config has
			// been handed anything, so that failure passes nothing to config. There is no
			// try/catch anywhere in the method. An exception partway down leaves the keys before
			// it already passed to config and the rest not passed at all.
			var result = new SerialiseResult();
			// Computed once and reused for every key, so all flat settings land in the same
			// section. Renaming a job therefore moves all of its keys to a different section.
			var jobSectionName = JobSectionName(job.Name);

			// Meta is written first, into the job's own section. It is the only nested serialiser
			// called before the flat settings.
			result.CombineWith(Serialise(job.Meta, jobSectionName, config));

			// Keys use nameof, so renaming a Job property also renames its key in the file. Values
			// written under the old key would then no longer match the new one.
			config.SaveChangedSetting(jobSectionName, nameof(job.AddAuditStamp), _defaultJob.AddAuditStamp, job.AddAuditStamp);
			// Every flat call has the same positional shape: section, key, the value from
			// _defaultJob, then the job's own value. Both values come from the same property, so
			// they share a type, and the compiler would not flag them if swapped. A new line has
			// to keep the default first, as every existing line does.
			config.SaveChangedSetting(jobSectionName, nameof(job.AllowChangeOfKfi), _defaultJob.AllowChangeOfKfi, job.AllowChangeOfKfi);
			// AppendToEdrmsBarcodeHeader is a separate key from EdrmsBarcodeAppendedHeader further
			// down. Each is passed with its own default, so the switch and the header text are
			// handled independently, and one can reach the file without the other.
			config.SaveChangedSetting(jobSectionName, nameof(job.AppendToEdrmsBarcodeHeader), _defaultJob.AppendToEdrmsBarcodeHeader, job.AppendToEdrmsBarcodeHeader);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditComment), _defaultJob.AuditComment, job.AuditComment);
			// A name and its Uid are stored as two keys, here and again for the cascaded job, the
			// default KFI, the KFI, the EDRMS barcode and the upload target below. This method
			// does nothing to keep a name in step with its Uid. Whatever fills the job decides
			// that, and both values are passed exactly as found on it.
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditReportName), _defaultJob.AuditReportName, job.AuditReportName);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditReportUid), _defaultJob.AuditReportUid, job.AuditReportUid);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampAdvUserDefinedText), _defaultJob.AuditStampAdvUserDefinedText, job.AuditStampAdvUserDefinedText);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampAdvUserDefinedWatermark), _defaultJob.AuditStampAdvUserDefinedWatermark, job.AuditStampAdvUserDefinedWatermark);
			// The audit stamp settings are spread out by key name rather than kept together.
			// AddAuditStamp is at the top, this AuditStamp block sits here, OpaqueAuditStamp
			// follows the OCR keys, and UseAuditStampTextAsBarcodeValue is near the end. A change
			// to every audit stamp key has to cover all of those spots.
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampBarcodeName), _defaultJob.AuditStampBarcodeName, job.AuditStampBarcodeName);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampJustify), _defaultJob.AuditStampJustify, job.AuditStampJustify);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampPages), _defaultJob.AuditStampPages, job.AuditStampPages);
			// The two stamp positions are independent keys. Nothing here requires them to differ
			// or puts them in order, so any rule linking AuditStampPosition1 and
			// AuditStampPosition2 lives outside this method.
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampPosition1), _defaultJob.AuditStampPosition1, job.AuditStampPosition1);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampPosition2), _defaultJob.AuditStampPosition2, job.AuditStampPosition2);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampReduction), _defaultJob.AuditStampReduction, job.AuditStampReduction);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampTextType), _defaultJob.AuditStampTextType, job.AuditStampTextType);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampType), _defaultJob.AuditStampType, job.AuditStampType);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampVerticalPageOffset), _defaultJob.AuditStampVerticalPageOffset, job.AuditStampVerticalPageOffset);
			config.SaveChangedSetting(jobSectionName, nameof(job.AuditStampWaterMark), _defaultJob.AuditStampWaterMark, job.AuditStampWaterMark);
			// This switch and the Email* values further down are all passed unconditionally.
			// Recipients, subject and body therefore reach config even when automatic sending is
			// off.
			config.SaveChangedSetting(jobSectionName, nameof(job.AutoSendEmail), _defaultJob.AutoSendEmail, job.AutoSendEmail);
			// Enum values are cast to int, so the file holds the numeric value rather than the
			// member name. Renumbering or reordering a member changes what already-saved files
			// mean. The same applies to every (int) cast below.
			config.SaveChangedSetting(jobSectionName, nameof(job.AutoStartProfiling), (int)_defaultJob.AutoStartProfiling, (int)job.AutoStartProfiling);
			config.SaveChangedSetting(jobSectionName, nameof(job.AutoZone), _defaultJob.AutoZone, job.AutoZone);
			// The key is a literal rather than nameof, so it stays fixed even if the property is
			// renamed. The cast to IList<string> selects the list overload, which compares and
			// writes the whole list.
			config.SaveChangedSetting(jobSectionName, "AvailableKfiNames", _defaultJob.AvailableKfiNames, job.AvailableKfiNames);
			// Pairs with AvailableKfiNames above. Both lists are written independently, so nothing
			// here checks that their lengths match.
			config.SaveChangedSetting(jobSectionName, "AvailableKfiUids", _defaultJob.AvailableKfiUids, job.AvailableKfiUids);
			// Start of the Barcode2 group. Its keys match the BatchHeaderBarcode group one for
			// one, while the plain Barcode group adds BarcodeLocatedOnPageNumber and
			// BarcodeRouteExceptionFlags. A setting added to one barcode group is not mirrored to
			// the others, so each group's line has to be written by hand.
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2DisplayExceptionMessages), _defaultJob.Barcode2DisplayExceptionMessages, job.Barcode2DisplayExceptionMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2EmailExceptionAddresses), _defaultJob.Barcode2EmailExceptionAddresses, job.Barcode2EmailExceptionAddresses);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2EmailExceptionMessages), _defaultJob.Barcode2EmailExceptionMessages, job.Barcode2EmailExceptionMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2FieldDelimiter), _defaultJob.Barcode2FieldDelimiter, job.Barcode2FieldDelimiter);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2FixedPageCount), _defaultJob.Barcode2FixedPageCount, job.Barcode2FixedPageCount);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2Location), _defaultJob.Barcode2Location, job.Barcode2Location);
			// Each mask has two column ranges: MaskStartingColumn with MaskEndingColumn, and the
			// same pair suffixed 2. All four are separate keys. No check here keeps a starting
			// column at or before its ending column, so an inverted range is passed just as it
			// stands on the job.
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2MaskEndingColumn), _defaultJob.Barcode2MaskEndingColumn, job.Barcode2MaskEndingColumn);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2MaskEndingColumn2), _defaultJob.Barcode2MaskEndingColumn2, job.Barcode2MaskEndingColumn2);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2MaskStartingColumn), _defaultJob.Barcode2MaskStartingColumn, job.Barcode2MaskStartingColumn);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2MaskStartingColumn2), _defaultJob.Barcode2MaskStartingColumn2, job.Barcode2MaskStartingColumn2);
			// Maximum and minimum length are written as two keys in name order, maximum first. No
			// comparison between them happens here, so a minimum above the maximum is passed
			// through unchanged.
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2MaximumLength), _defaultJob.Barcode2MaximumLength, job.Barcode2MaximumLength);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2MinimumLength), _defaultJob.Barcode2MinimumLength, job.Barcode2MinimumLength);
			// The modulo value and its weighting mask are separate keys. Changing one on the job
			// does not touch the other here, so a saved file can hold a new modulo with an older
			// mask if only one of them was edited.
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2ModuloValue), _defaultJob.Barcode2ModuloValue, job.Barcode2ModuloValue);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2ModuloWeightingMask), _defaultJob.Barcode2ModuloWeightingMask, job.Barcode2ModuloWeightingMask);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2RouteExceptions), _defaultJob.Barcode2RouteExceptions, job.Barcode2RouteExceptions);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2RouteExceptionsDirectory), _defaultJob.Barcode2RouteExceptionsDirectory, job.Barcode2RouteExceptionsDirectory);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2ScanDistance), _defaultJob.Barcode2ScanDistance, job.Barcode2ScanDistance);
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2StartsWith), _defaultJob.Barcode2StartsWith, job.Barcode2StartsWith);
			// The Types value is cast to long, unlike the (int) casts used for the other enums. If
			// the enum's underlying type is wider than int, an (int) cast would drop the upper
			// bits, and the stored number would no longer match the job. BarcodeTypes and
			// BatchHeaderBarcodeTypes use the same long cast.
			config.SaveChangedSetting(jobSectionName, nameof(job.Barcode2Types), (long)_defaultJob.Barcode2Types, (long)job.Barcode2Types);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeDisplayExceptionMessages), _defaultJob.BarcodeDisplayExceptionMessages, job.BarcodeDisplayExceptionMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeEmailExceptionAddresses), _defaultJob.BarcodeEmailExceptionAddresses, job.BarcodeEmailExceptionAddresses);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeEmailExceptionMessages), _defaultJob.BarcodeEmailExceptionMessages, job.BarcodeEmailExceptionMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeFieldDelimiter), _defaultJob.BarcodeFieldDelimiter, job.BarcodeFieldDelimiter);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeFixedPageCount), _defaultJob.BarcodeFixedPageCount, job.BarcodeFixedPageCount);
			// Only the plain Barcode group has a located-on-page key. Barcode2 and
			// BatchHeaderBarcode have no counterpart, so this value has no equivalent under their
			// prefixes.
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeLocatedOnPageNumber), _defaultJob.BarcodeLocatedOnPageNumber, job.BarcodeLocatedOnPageNumber);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeLocation), _defaultJob.BarcodeLocation, job.BarcodeLocation);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeMaskEndingColumn), _defaultJob.BarcodeMaskEndingColumn, job.BarcodeMaskEndingColumn);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeMaskEndingColumn2), _defaultJob.BarcodeMaskEndingColumn2, job.BarcodeMaskEndingColumn2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeMaskStartingColumn), _defaultJob.BarcodeMaskStartingColumn, job.BarcodeMaskStartingColumn);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeMaskStartingColumn2), _defaultJob.BarcodeMaskStartingColumn2, job.BarcodeMaskStartingColumn2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeMaximumLength), _defaultJob.BarcodeMaximumLength, job.BarcodeMaximumLength);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeMinimumLength), _defaultJob.BarcodeMinimumLength, job.BarcodeMinimumLength);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeModuloValue), _defaultJob.BarcodeModuloValue, job.BarcodeModuloValue);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeModuloWeightingMask), _defaultJob.BarcodeModuloWeightingMask, job.BarcodeModuloWeightingMask);
			// RouteExceptionFlags exists only for the plain Barcode group and is stored as an int.
			// The Barcode2 and BatchHeaderBarcode groups save only their RouteExceptions value and
			// directory, with no flags key.
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeRouteExceptionFlags), (int)_defaultJob.BarcodeRouteExceptionFlags, (int)job.BarcodeRouteExceptionFlags);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeRouteExceptions), _defaultJob.BarcodeRouteExceptions, job.BarcodeRouteExceptions);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeRouteExceptionsDirectory), _defaultJob.BarcodeRouteExceptionsDirectory, job.BarcodeRouteExceptionsDirectory);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeScanDistance), _defaultJob.BarcodeScanDistance, job.BarcodeScanDistance);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeStartsWith), _defaultJob.BarcodeStartsWith, job.BarcodeStartsWith);
			config.SaveChangedSetting(jobSectionName, nameof(job.BarcodeTypes), (long)_defaultJob.BarcodeTypes, (long)job.BarcodeTypes);
			// Start of the BatchHeaderBarcode group, the third set of barcode keys. It follows the
			// Barcode2 layout. Its CSV, file name, subdirectory and mask switches come shortly
			// after it, rather than in the Use… block near the end.
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeDisplayExceptionMessages), _defaultJob.BatchHeaderBarcodeDisplayExceptionMessages, job.BatchHeaderBarcodeDisplayExceptionMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeEmailExceptionAddresses), _defaultJob.BatchHeaderBarcodeEmailExceptionAddresses, job.BatchHeaderBarcodeEmailExceptionAddresses);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeEmailExceptionMessages), _defaultJob.BatchHeaderBarcodeEmailExceptionMessages, job.BatchHeaderBarcodeEmailExceptionMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeFieldDelimiter), _defaultJob.BatchHeaderBarcodeFieldDelimiter, job.BatchHeaderBarcodeFieldDelimiter);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeFixedPageCount), _defaultJob.BatchHeaderBarcodeFixedPageCount, job.BatchHeaderBarcodeFixedPageCount);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeLocation), _defaultJob.BatchHeaderBarcodeLocation, job.BatchHeaderBarcodeLocation);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeMaskEndingColumn), _defaultJob.BatchHeaderBarcodeMaskEndingColumn, job.BatchHeaderBarcodeMaskEndingColumn);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeMaskEndingColumn2), _defaultJob.BatchHeaderBarcodeMaskEndingColumn2, job.BatchHeaderBarcodeMaskEndingColumn2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeMaskStartingColumn), _defaultJob.BatchHeaderBarcodeMaskStartingColumn, job.BatchHeaderBarcodeMaskStartingColumn);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeMaskStartingColumn2), _defaultJob.BatchHeaderBarcodeMaskStartingColumn2, job.BatchHeaderBarcodeMaskStartingColumn2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeMaximumLength), _defaultJob.BatchHeaderBarcodeMaximumLength, job.BatchHeaderBarcodeMaximumLength);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeMinimumLength), _defaultJob.BatchHeaderBarcodeMinimumLength, job.BatchHeaderBarcodeMinimumLength);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeModuloValue), _defaultJob.BatchHeaderBarcodeModuloValue, job.BatchHeaderBarcodeModuloValue);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeModuloWeightingMask), _defaultJob.BatchHeaderBarcodeModuloWeightingMask, job.BatchHeaderBarcodeModuloWeightingMask);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeRouteExceptions), _defaultJob.BatchHeaderBarcodeRouteExceptions, job.BatchHeaderBarcodeRouteExceptions);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeRouteExceptionsDirectory), _defaultJob.BatchHeaderBarcodeRouteExceptionsDirectory, job.BatchHeaderBarcodeRouteExceptionsDirectory);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeScanDistance), _defaultJob.BatchHeaderBarcodeScanDistance, job.BatchHeaderBarcodeScanDistance);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeStartsWith), _defaultJob.BatchHeaderBarcodeStartsWith, job.BatchHeaderBarcodeStartsWith);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderBarcodeTypes), (long)_defaultJob.BatchHeaderBarcodeTypes, (long)job.BatchHeaderBarcodeTypes);
			// Each barcode group has one CSV switch, but they sit in different spots: this one
			// here, and CreateBarcode2CSVOutput and CreateBarcodeCSVOutput under the Create… keys
			// below.
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderCreateBarcodeCSVOutput), _defaultJob.BatchHeaderCreateBarcodeCSVOutput, job.BatchHeaderCreateBarcodeCSVOutput);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderLastBarcodeValue), _defaultJob.BatchHeaderLastBarcodeValue, job.BatchHeaderLastBarcodeValue);
			// The key spells "ID" while the property spells "Id". The literal keeps the key
			// independent of the property name, so do not replace it with nameof.
			config.SaveChangedSetting(jobSectionName, "BatchHeaderLastBatchDocID", _defaultJob.BatchHeaderLastBatchDocId, job.BatchHeaderLastBatchDocId);
			// Same literal "ID" spelling as the key above. It must stay as written to match keys
			// already in saved files.
			config.SaveChangedSetting(jobSectionName, "BatchHeaderStartBatchDocIDAt", _defaultJob.BatchHeaderStartBatchDocIdAt, job.BatchHeaderStartBatchDocIdAt);
			// Each of these switches has a 2-suffixed twin, one key per variant. The matching
			// switches for the Barcode and Barcode2 groups are further down under UseBarcode… and
			// UseBarcode2…. The auto repair switches of all three groups are there as well.
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderUseBarcodeAsFileName), _defaultJob.BatchHeaderUseBarcodeAsFileName, job.BatchHeaderUseBarcodeAsFileName);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderUseBarcodeAsFileName2), _defaultJob.BatchHeaderUseBarcodeAsFileName2, job.BatchHeaderUseBarcodeAsFileName2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderUseBarcodeAsSubDirectoryName), _defaultJob.BatchHeaderUseBarcodeAsSubDirectoryName, job.BatchHeaderUseBarcodeAsSubDirectoryName);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderUseBarcodeAsSubDirectoryName2), _defaultJob.BatchHeaderUseBarcodeAsSubDirectoryName2, job.BatchHeaderUseBarcodeAsSubDirectoryName2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderUseBarcodeMask), _defaultJob.BatchHeaderUseBarcodeMask, job.BatchHeaderUseBarcodeMask);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchHeaderUseBarcodeMask2), _defaultJob.BatchHeaderUseBarcodeMask2, job.BatchHeaderUseBarcodeMask2);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchIdentifierSource), (int)_defaultJob.BatchIdentifierSource, (int)job.BatchIdentifierSource);
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchPrefix), _defaultJob.BatchPrefix, job.BatchPrefix);
			// This key comes from nameof because the property itself is spelled
			// BatchRestartBatchDocID. Its "ID" follows the property, unlike the literal "ID" keys
			// nearby, so renaming the property would rename the key. DocumentRestartBatchDocID
			// below works the same way.
			config.SaveChangedSetting(jobSectionName, nameof(job.BatchRestartBatchDocID), _defaultJob.BatchRestartBatchDocID, job.BatchRestartBatchDocID);
			config.SaveChangedSetting(jobSectionName, nameof(job.BcrMaxPageSize), (int)_defaultJob.BcrMaxPageSize, (int)job.BcrMaxPageSize);
			config.SaveChangedSetting(jobSectionName, nameof(job.BrandAnnotationsAllowColour), _defaultJob.BrandAnnotationsAllowColour, job.BrandAnnotationsAllowColour);
			config.SaveChangedSetting(jobSectionName, nameof(job.BrandAnnotationsIntoImages), _defaultJob.BrandAnnotationsIntoImages, job.BrandAnnotationsIntoImages);
			config.SaveChangedSetting(jobSectionName, nameof(job.CascadedJobImportDocLimit), _defaultJob.CascadedJobImportDocLimit, job.CascadedJobImportDocLimit);
			config.SaveChangedSetting(jobSectionName, nameof(job.CascadedJobName), _defaultJob.CascadedJobName, job.CascadedJobName);
			config.SaveChangedSetting(jobSectionName, nameof(job.CascadedJobUid), _defaultJob.CascadedJobUid, job.CascadedJobUid);
			config.SaveChangedSetting(jobSectionName, nameof(job.ChooseSubfolderDialogTab), (int)_defaultJob.ChooseSubfolderDialogTab, (int)job.ChooseSubfolderDialogTab);
			config.SaveChangedSetting(jobSectionName, nameof(job.CombineDocuments), _defaultJob.CombineDocuments, job.CombineDocuments);
			// ConnectorOutputActionId is a flat key in the job section. It is separate from
			// job.ConnectorSettings, which is handed to SerialiseConnectorSettings only after
			// every flat key has been passed.
			config.SaveChangedSetting(jobSectionName, nameof(job.ConnectorOutputActionId), _defaultJob.ConnectorOutputActionId, job.ConnectorOutputActionId);
			config.SaveChangedSetting(jobSectionName, nameof(job.CorrectPdfOcrText), _defaultJob.CorrectPdfOcrText, job.CorrectPdfOcrText);
			config.SaveChangedSetting(jobSectionName, nameof(job.CreateBarcode2CSVOutput), _defaultJob.CreateBarcode2CSVOutput, job.CreateBarcode2CSVOutput);
			config.SaveChangedSetting(jobSectionName, nameof(job.CreateBarcodeCSVOutput), _defaultJob.CreateBarcodeCSVOutput, job.CreateBarcodeCSVOutput);
			config.SaveChangedSetting(jobSectionName, nameof(job.CreateOcrTextfile), _defaultJob.CreateOcrTextfile, job.CreateOcrTextfile);
			config.SaveChangedSetting(jobSectionName, nameof(job.CreateSmallerPdf), _defaultJob.CreateSmallerPdf, job.CreateSmallerPdf);
			// CurrentFixedPageCount, FixedPageCount, PromptForFixedPageCount and UseFixedPageCount
			// are four separate keys, spread out by name order. No relation among them is enforced
			// here, so each is passed on its own.
			config.SaveChangedSetting(jobSectionName, nameof(job.CurrentFixedPageCount), _defaultJob.CurrentFixedPageCount, job.CurrentFixedPageCount);
			config.SaveChangedSetting(jobSectionName, nameof(job.DefaultKfiName), _defaultJob.DefaultKfiName, job.DefaultKfiName);
			config.SaveChangedSetting(jobSectionName, nameof(job.DefaultKfiUid), _defaultJob.DefaultKfiUid, job.DefaultKfiUid);
			config.SaveChangedSetting(jobSectionName, nameof(job.DefInputDirectory), _defaultJob.DefInputDirectory, job.DefInputDirectory);
			config.SaveChangedSetting(jobSectionName, nameof(job.DefOutputDirectory), _defaultJob.DefOutputDirectory, job.DefOutputDirectory);
			// Three delete switches are written side by side: after save, after importing and
			// after profiling. Each is an independent key, so enabling one says nothing in the
			// file about the other two.
			config.SaveChangedSetting(jobSectionName, nameof(job.DeleteAfterSave), _defaultJob.DeleteAfterSave, job.DeleteAfterSave);
			config.SaveChangedSetting(jobSectionName, nameof(job.DeleteFileAfterImporting), _defaultJob.DeleteFileAfterImporting, job.DeleteFileAfterImporting);
			config.SaveChangedSetting(jobSectionName, nameof(job.DeleteImportFileAfterProfiling), _defaultJob.DeleteImportFileAfterProfiling, job.DeleteImportFileAfterProfiling);
			// DisableBrandingAnnotations is a separate key from BrandAnnotationsAllowColour and
			// BrandAnnotationsIntoImages above. The two brand settings are passed even when this
			// switch is set, since no call here depends on another value.
			config.SaveChangedSetting(jobSectionName, nameof(job.DisableBrandingAnnotations), _defaultJob.DisableBrandingAnnotations, job.DisableBrandingAnnotations);
			// Whatever value DisableFeatures holds is written as one integer under a single key.
			// That includes a combination of members, if the enum is used that way.
			config.SaveChangedSetting(jobSectionName, nameof(job.DisableFeatures), (int)_defaultJob.DisableFeatures, (int)job.DisableFeatures);
			config.SaveChangedSetting(jobSectionName, nameof(job.DiscardBatchHeaderPage), _defaultJob.DiscardBatchHeaderPage, job.DiscardBatchHeaderPage);
			config.SaveChangedSetting(jobSectionName, nameof(job.DiscardFirstPage), _defaultJob.DiscardFirstPage, job.DiscardFirstPage);
			// DiscardFirstPage and DiscardNumberOfPages are separate keys, and the count is passed
			// even when the first-page switch is off.
			config.SaveChangedSetting(jobSectionName, nameof(job.DiscardNumberOfPages), _defaultJob.DiscardNumberOfPages, job.DiscardNumberOfPages);
			// The questionable-page switch here and QuestionablePagePercentage further down are
			// written apart. The percentage is passed whether or not discarding is enabled.
			config.SaveChangedSetting(jobSectionName, nameof(job.DiscardQuestionablePages), _defaultJob.DiscardQuestionablePages, job.DiscardQuestionablePages);
			config.SaveChangedSetting(jobSectionName, nameof(job.DiscardQuestionableWords), _defaultJob.DiscardQuestionableWords, job.DiscardQuestionableWords);
			config.SaveChangedSetting(jobSectionName, nameof(job.DisplayBatchIdentifiersAtScanBatchStart), _defaultJob.DisplayBatchIdentifiersAtScanBatchStart, job.DisplayBatchIdentifiersAtScanBatchStart);
			config.SaveChangedSetting(jobSectionName, nameof(job.DisplayEdrmsRecordNumberMessage), _defaultJob.DisplayEdrmsRecordNumberMessage, job.DisplayEdrmsRecordNumberMessage);
			config.SaveChangedSetting(jobSectionName, nameof(job.DisplayOutputDocumentCountAtJobCompletion), _defaultJob.DisplayOutputDocumentCountAtJobCompletion, job.DisplayOutputDocumentCountAtJobCompletion);
			config.SaveChangedSetting(jobSectionName, nameof(job.DisplaySaveDuplicatePrompt), _defaultJob.DisplaySaveDuplicatePrompt, job.DisplaySaveDuplicatePrompt);
			// Like BatchRestartBatchDocID, this key takes its "ID" spelling from the property
			// through nameof, not from a literal.
			config.SaveChangedSetting(jobSectionName, nameof(job.DocumentRestartBatchDocID), _defaultJob.DocumentRestartBatchDocID, job.DocumentRestartBatchDocID);
			config.SaveChangedSetting(jobSectionName, nameof(job.EdrmsBarcodeAppendedHeader), _defaultJob.EdrmsBarcodeAppendedHeader, job.EdrmsBarcodeAppendedHeader);
			config.SaveChangedSetting(jobSectionName, nameof(job.EdrmsBarcodeName), _defaultJob.EdrmsBarcodeName, job.EdrmsBarcodeName);
			config.SaveChangedSetting(jobSectionName, nameof(job.EdrmsBarcodeUid), _defaultJob.EdrmsBarcodeUid, job.EdrmsBarcodeUid);
			config.SaveChangedSetting(jobSectionName, nameof(job.EdrmsReturnedDocIdPrefix), _defaultJob.EdrmsReturnedDocIdPrefix, job.EdrmsReturnedDocIdPrefix);
			// The multi-line variant is used because an email body can contain line breaks, which
			// a plain single-line key/value entry cannot hold.
			config.SaveChangedMultiLineSetting(jobSectionName, nameof(job.EmailBody), _defaultJob.EmailBody, job.EmailBody);
			// EmailCC, EmailSubject and EmailTo use the plain overload, unlike EmailBody just
			// above. Each of them goes through the same path as any other single-line value.
			config.SaveChangedSetting(jobSectionName, nameof(job.EmailCC), _defaultJob.EmailCC, job.EmailCC);
			config.SaveChangedSetting(jobSectionName, nameof(job.EmailClientType), (int)_defaultJob.EmailClientType, (int)job.EmailClientType);
			config.SaveChangedSetting(jobSectionName, nameof(job.EmailReturnReceipt), _defaultJob.EmailReturnReceipt, job.EmailReturnReceipt);
			config.SaveChangedSetting(jobSectionName, nameof(job.EmailSubject), _defaultJob.EmailSubject, job.EmailSubject);
			config.SaveChangedSetting(jobSectionName, nameof(job.EmailTo), _defaultJob.EmailTo, job.EmailTo);
			config.SaveChangedSetting(jobSectionName, nameof(job.EnableImportFileProcessing), _defaultJob.EnableImportFileProcessing, job.EnableImportFileProcessing);
			config.SaveChangedSetting(jobSectionName, nameof(job.EnableInputQueuePolling), _defaultJob.EnableInputQueuePolling, job.EnableInputQueuePolling);
			config.SaveChangedSetting(jobSectionName, nameof(job.EnableMarkupToolsDuringProfiling), _defaultJob.EnableMarkupToolsDuringProfiling, job.EnableMarkupToolsDuringProfiling);
			config.SaveChangedSetting(jobSectionName, nameof(job.EnableScannerProcessing), _defaultJob.EnableScannerProcessing, job.EnableScannerProcessing);
			config.SaveChangedSetting(jobSectionName, nameof(job.ExistingFileAction), (int)_defaultJob.ExistingFileAction, (int)job.ExistingFileAction);
			// The cast shows ExtractPdfText is not a bool, because C# has no cast from bool to
			// int. Its numeric value is what the file holds, under the same rule as the other
			// (int) casts.
			config.SaveChangedSetting(jobSectionName, nameof(job.ExtractPdfText), (int)_defaultJob.ExtractPdfText, (int)job.ExtractPdfText);
			config.SaveChangedSetting(jobSectionName, nameof(job.FastOpenPdf), _defaultJob.FastOpenPdf, job.FastOpenPdf);
			config.SaveChangedSetting(jobSectionName, nameof(job.FilePropertiesDialog), _defaultJob.FilePropertiesDialog, job.FilePropertiesDialog);
			config.SaveChangedSetting(jobSectionName, nameof(job.FilesToDelete), _defaultJob.FilesToDelete, job.FilesToDelete);
			config.SaveChangedSetting(jobSectionName, nameof(job.FilesToImport), _defaultJob.FilesToImport, job.FilesToImport);
			config.SaveChangedSetting(jobSectionName, nameof(job.FixedPageCount), _defaultJob.FixedPageCount, job.FixedPageCount);
			config.SaveChangedSetting(jobSectionName, nameof(job.ForceAuditPaperSize), _defaultJob.ForceAuditPaperSize, job.ForceAuditPaperSize);
			config.SaveChangedSetting(jobSectionName, nameof(job.ForceQA), _defaultJob.ForceQA, job.ForceQA);
			config.SaveChangedSetting(jobSectionName, nameof(job.ForceTitleCaseFilename), _defaultJob.ForceTitleCaseFilename, job.ForceTitleCaseFilename);
			config.SaveChangedSetting(jobSectionName, nameof(job.GenerateRedactionLogFiles), _defaultJob.GenerateRedactionLogFiles, job.GenerateRedactionLogFiles);
			config.SaveChangedSetting(jobSectionName, nameof(job.HideDetails), _defaultJob.HideDetails, job.HideDetails);
			config.SaveChangedSetting(jobSectionName, nameof(job.IgnoreUploadConnector), _defaultJob.IgnoreUploadConnector, job.IgnoreUploadConnector);
			// The key has a capital N in "FileName" while the property is ImageBaseFilename. The
			// key must be kept exactly as written.
			config.SaveChangedSetting(jobSectionName, "ImageBaseFileName", _defaultJob.ImageBaseFilename, job.ImageBaseFilename);
			// ImageBaseNumber and ImageBaseNumberFillZeros sit next to the literal
			// ImageBaseFileName key but use nameof. Only the file name key is fixed as a literal,
			// so renaming either of these two properties would rename its key.
			config.SaveChangedSetting(jobSectionName, nameof(job.ImageBaseNumber), _defaultJob.ImageBaseNumber, job.ImageBaseNumber);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImageBaseNumberFillZeros), _defaultJob.ImageBaseNumberFillZeros, job.ImageBaseNumberFillZeros);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFileEnhancementProfile), _defaultJob.ImportFileEnhancementProfile, job.ImportFileEnhancementProfile);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFileTextDelimiter), _defaultJob.ImportFileTextDelimiter, job.ImportFileTextDelimiter);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFolderEnhancementProfile), _defaultJob.ImportFolderEnhancementProfile, job.ImportFolderEnhancementProfile);
			// The cache limit is passed as is, and nothing here checks its range.
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFolderFileCacheLimit), _defaultJob.ImportFolderFileCacheLimit, job.ImportFolderFileCacheLimit);
			// The file and folder sort modes are two separate enums, each cast to int and saved
			// under its own key.
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFolderFileSortMode), (int)_defaultJob.ImportFolderFileSortMode, (int)job.ImportFolderFileSortMode);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFolderFolderSortMode), (int)_defaultJob.ImportFolderFolderSortMode, (int)job.ImportFolderFolderSortMode);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportFromEdrms), _defaultJob.ImportFromEdrms, job.ImportFromEdrms);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportImageFromSource), _defaultJob.ImportImageFromSource, job.ImportImageFromSource);
			config.SaveChangedSetting(jobSectionName, nameof(job.ImportZoneExceptions), _defaultJob.ImportZoneExceptions, job.ImportZoneExceptions);
			config.SaveChangedSetting(jobSectionName, nameof(job.IncrementingBatchSuffix), _defaultJob.IncrementingBatchSuffix, job.IncrementingBatchSuffix);
			// InputSource is one enum value under one key. EnableImportFileProcessing and
			// EnableScannerProcessing above are separate switches, and nothing here keeps them
			// consistent with it.
			config.SaveChangedSetting(jobSectionName, nameof(job.InputSource), (int)_defaultJob.InputSource, (int)job.InputSource);
			config.SaveChangedSetting(jobSectionName, nameof(job.IntegrationType), _defaultJob.IntegrationType, job.IntegrationType);
			// The JPEG chrominance and luminance values are two keys, separate from PdfJpegQuality
			// further down. Nothing here derives one from another.
			config.SaveChangedSetting(jobSectionName, nameof(job.JpegChrominance), _defaultJob.JpegChrominance, job.JpegChrominance);
			config.SaveChangedSetting(jobSectionName, nameof(job.JpegLuminance), _defaultJob.JpegLuminance, job.JpegLuminance);
			// KeepPolling, EnableInputQueuePolling above and PollingInterval below are separate
			// keys. The interval is passed even when polling is disabled.
			config.SaveChangedSetting(jobSectionName, nameof(job.KeepPolling), _defaultJob.KeepPolling, job.KeepPolling);
			config.SaveChangedSetting(jobSectionName, nameof(job.KfiName), _defaultJob.KfiName, job.KfiName);
			config.SaveChangedSetting(jobSectionName, nameof(job.KfiUid), _defaultJob.KfiUid, job.KfiUid);
			config.SaveChangedSetting(jobSectionName, nameof(job.LastCombineInsertSeparators), _defaultJob.LastCombineInsertSeparators, job.LastCombineInsertSeparators);
			// The path variant is used for folder values. It is applied only to
			// LastImportSubFolder, OutputCommitFolder and OutputOriginalFolder; the other
			// directory settings go through the plain overload.
			config.SaveChangedPathSetting(jobSectionName, nameof(job.LastImportSubFolder), _defaultJob.LastImportSubFolder, job.LastImportSubFolder);
			// The property CurrentScanProfileName is stored under the key "LastScanProfileName".
			// Any code that reads this value must use that key, not the property name.
			config.SaveChangedSetting(jobSectionName, "LastScanProfileName", _defaultJob.CurrentScanProfileName, job.CurrentScanProfileName);
			config.SaveChangedSetting(jobSectionName, nameof(job.MaintainCreatedDate), _defaultJob.MaintainCreatedDate, job.MaintainCreatedDate);
			config.SaveChangedSetting(jobSectionName, nameof(job.MarkupFontSettings), _defaultJob.MarkupFontSettings, job.MarkupFontSettings);
			config.SaveChangedSetting(jobSectionName, nameof(job.MaximumFolderImportDepth), _defaultJob.MaximumFolderImportDepth, job.MaximumFolderImportDepth);
			config.SaveChangedSetting(jobSectionName, nameof(job.MultiPage), _defaultJob.MultiPage, job.MultiPage);
			// Notes use the multi-line variant for the same reason as EmailBody.
			config.SaveChangedMultiLineSetting(jobSectionName, nameof(job.Notes), _defaultJob.Notes, job.Notes);
            config.SaveChangedSetting(jobSectionName, nameof(job.OcrConfidenceThreshold), _defaultJob.OcrConfidenceThreshold, job.OcrConfidenceThreshold);
			config.SaveChangedSetting(jobSectionName, nameof(job.OcrDictionary), _defaultJob.OcrDictionary, job.OcrDictionary);
			config.SaveChangedSetting(jobSectionName, nameof(job.OcrEachDocument), _defaultJob.OcrEachDocument, job.OcrEachDocument);
			// Keys are written in name order, so OcrEndPage comes before OcrStartPage. The two are
			// independent keys, and no check here keeps the end page at or after the start page.
			config.SaveChangedSetting(jobSectionName, nameof(job.OcrEndPage), _defaultJob.OcrEndPage, job.OcrEndPage);
			// The key "Ocr_Engine" differs from the property OcrEngine, and the enum is stored as
			// its int value.
			config.SaveChangedSetting(jobSectionName, "Ocr_Engine", (int)_defaultJob.OcrEngine, (int)job.OcrEngine);
			// OcrLanguage is stored under the literal key "OcrXpressLanguage". The literal keeps
			// that key fixed regardless of the property name.
			config.SaveChangedSetting(jobSectionName, "OcrXpressLanguage", _defaultJob.OcrLanguage, job.OcrLanguage);
			config.SaveChangedSetting(jobSectionName, nameof(job.OcrPageSizeLessThan), _defaultJob.OcrPageSizeLessThan, job.OcrPageSizeLessThan);
			// The key "Ocr_Performance" keeps the underscore form; the enum is stored as an int.
			config.SaveChangedSetting(jobSectionName, "Ocr_Performance", (int)_defaultJob.OcrPerformance, (int)job.OcrPerformance);
			config.SaveChangedSetting(jobSectionName, nameof(job.OcrStartPage), _defaultJob.OcrStartPage, job.OcrStartPage);

			config.SaveChangedSetting(jobSectionName, nameof(job.OpaqueAuditStamp), _defaultJob.OpaqueAuditStamp, job.OpaqueAuditStamp);
			// The three blank-page percentages are independent keys, as is OutputDeleteBlankPages
			// below. The percentages are passed even when blank pages are not deleted.
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputBlankPageHorizontalPercent), _defaultJob.OutputBlankPageHorizontalPercent, job.OutputBlankPageHorizontalPercent);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputBlankPageVerticalPercent), _defaultJob.OutputBlankPageVerticalPercent, job.OutputBlankPageVerticalPercent);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputBlankPageWhitePercent), _defaultJob.OutputBlankPageWhitePercent, job.OutputBlankPageWhitePercent);
			// The OutputCommit keys are a set of separate switches and values. OutputCommitFolder
			// among them goes through the path variant, while the command line and document values
			// use the plain overload.
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputCommitCommandLine), _defaultJob.OutputCommitCommandLine, job.OutputCommitCommandLine);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputCommitDocument), _defaultJob.OutputCommitDocument, job.OutputCommitDocument);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputCommitDontCreateImages), _defaultJob.OutputCommitDontCreateImages, job.OutputCommitDontCreateImages);
			// Uses the path variant, like LastImportSubFolder.
			config.SaveChangedPathSetting(jobSectionName, nameof(job.OutputCommitFolder), _defaultJob.OutputCommitFolder, job.OutputCommitFolder);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputCommitPromptForFilename), _defaultJob.OutputCommitPromptForFilename, job.OutputCommitPromptForFilename);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputCopyOfDocument), _defaultJob.OutputCopyOfDocument, job.OutputCopyOfDocument);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputDeleteBlankColouredPages), _defaultJob.OutputDeleteBlankColouredPages, job.OutputDeleteBlankColouredPages);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputDeleteBlankPages), _defaultJob.OutputDeleteBlankPages, job.OutputDeleteBlankPages);
			// Horizontal and vertical output density are written as separate keys, so a job can
			// store a different value for each.
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputDensityH), _defaultJob.OutputDensityH, job.OutputDensityH);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputDensityV), _defaultJob.OutputDensityV, job.OutputDensityV);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputImportedIndexFile), _defaultJob.OutputImportedIndexFile, job.OutputImportedIndexFile);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputIncludeSubfolders), _defaultJob.OutputIncludeSubfolders, job.OutputIncludeSubfolders);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputMarkupColour), _defaultJob.OutputMarkupColour, job.OutputMarkupColour);
			// OutputOriginalDocument and OutputOriginalDocumentOnly are two switches saved apart.
			// Any rule about how they combine is applied outside this method.
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputOriginalDocument), _defaultJob.OutputOriginalDocument, job.OutputOriginalDocument);
			config.SaveChangedSetting(jobSectionName, nameof(job.OutputOriginalDocumentOnly), _defaultJob.OutputOriginalDocumentOnly, job.OutputOriginalDocumentOnly);
			// Uses the path variant, like OutputCommitFolder.
			config.SaveChangedPathSetting(jobSectionName, nameof(job.OutputOriginalFolder), _defaultJob.OutputOriginalFolder, job.OutputOriginalFolder);
			config.SaveChangedSetting(jobSectionName, nameof(job.OverrideKfiFieldProcessing), _defaultJob.OverrideKfiFieldProcessing, job.OverrideKfiFieldProcessing);
			config.SaveChangedSetting(jobSectionName, nameof(job.PageNumberFormat), _defaultJob.PageNumberFormat, job.PageNumberFormat);
			// PagesToScan, PagesToScanInsert and PagesToScanReplace are separate keys, and
			// PreviousADFPagesToScan below is a fourth. Nothing here copies one into another.
			config.SaveChangedSetting(jobSectionName, nameof(job.PagesToScan), _defaultJob.PagesToScan, job.PagesToScan);
			config.SaveChangedSetting(jobSectionName, nameof(job.PagesToScanInsert), _defaultJob.PagesToScanInsert, job.PagesToScanInsert);
			config.SaveChangedSetting(jobSectionName, nameof(job.PagesToScanReplace), _defaultJob.PagesToScanReplace, job.PagesToScanReplace);
			config.SaveChangedSetting(jobSectionName, nameof(job.PassThruPdfDocumentMetadata), _defaultJob.PassThruPdfDocumentMetadata, job.PassThruPdfDocumentMetadata);
			config.SaveChangedSetting(jobSectionName, nameof(job.PassThruPdfPages), _defaultJob.PassThruPdfPages, job.PassThruPdfPages);
			config.SaveChangedSetting(jobSectionName, nameof(job.PdfJpegQuality), _defaultJob.PdfJpegQuality, job.PdfJpegQuality);
			// Passwords go through the encrypted variant, so the file never holds them in the form
			// held on the job. Changing this line to the plain overload would write the value
			// unencrypted.
			config.SaveChangedEncryptedSetting(jobSectionName, nameof(job.PdfOwnerPassword), _defaultJob.PdfOwnerPassword, job.PdfOwnerPassword);
			// PdfSpecificationVersion sits between the two passwords because of name order, and is
			// cast to int. It is a separate key from UsePdfA further down.
			config.SaveChangedSetting(jobSectionName, nameof(job.PdfSpecificationVersion), (int)_defaultJob.PdfSpecificationVersion, (int)job.PdfSpecificationVersion);
			// Same encrypted handling as PdfOwnerPassword.
			config.SaveChangedEncryptedSetting(jobSectionName, nameof(job.PdfUserPassword), _defaultJob.PdfUserPassword, job.PdfUserPassword);
			// PluginUseGlobalConnection is a flat key here. The plugin settings themselves are
			// handed to a nested Serialise at the end.
			config.SaveChangedSetting(jobSectionName, nameof(job.PluginUseGlobalConnection), _defaultJob.PluginUseGlobalConnection, job.PluginUseGlobalConnection);
			config.SaveChangedSetting(jobSectionName, nameof(job.PollingInterval), _defaultJob.PollingInterval, job.PollingInterval);
			config.SaveChangedSetting(jobSectionName, nameof(job.PreviousADFPagesToScan), _defaultJob.PreviousADFPagesToScan, job.PreviousADFPagesToScan);
			// The key is taken from the property name through nameof, so it carries the letters
			// ERDMS exactly as the property does, not the Edrms prefix used by other keys.
			config.SaveChangedSetting(jobSectionName, nameof(job.PrintERDMSRecordNumbersAsBarcodes), _defaultJob.PrintERDMSRecordNumbersAsBarcodes, job.PrintERDMSRecordNumbersAsBarcodes);
			// The processing speed start value and ShowProcessingSpeedControls are separate keys.
			// The start value is passed even when the controls are hidden.
			config.SaveChangedSetting(jobSectionName, nameof(job.ProcessingSpeedStartValue), _defaultJob.ProcessingSpeedStartValue, job.ProcessingSpeedStartValue);
			config.SaveChangedSetting(jobSectionName, nameof(job.ProfileFileType), _defaultJob.ProfileFileType, job.ProfileFileType);
			// The Prompt… switches are one key each, and no call here reads one to decide another.
			config.SaveChangedSetting(jobSectionName, nameof(job.PromptedForInitialSubFolder), _defaultJob.PromptedForInitialSubFolder, job.PromptedForInitialSubFolder);
			config.SaveChangedSetting(jobSectionName, nameof(job.PromptForFixedPageCount), _defaultJob.PromptForFixedPageCount, job.PromptForFixedPageCount);
			config.SaveChangedSetting(jobSectionName, nameof(job.PromptForJobOutputSettings), _defaultJob.PromptForJobOutputSettings, job.PromptForJobOutputSettings);
			config.SaveChangedSetting(jobSectionName, nameof(job.PromptForNextFile), _defaultJob.PromptForNextFile, job.PromptForNextFile);
			config.SaveChangedSetting(jobSectionName, nameof(job.PromptForNextSubFolder), _defaultJob.PromptForNextSubFolder, job.PromptForNextSubFolder);
			config.SaveChangedSetting(jobSectionName, nameof(job.QuestionablePagePercentage), _defaultJob.QuestionablePagePercentage, job.QuestionablePagePercentage);
			// The cast selects the list overload, which writes the whole list as one setting.
			config.SaveChangedSetting(jobSectionName, nameof(job.RecognitionJobs), _defaultJob.RecognitionJobs, job.RecognitionJobs);
			// Kept beside RecognitionJobs. Both lists are written separately, and nothing here
			// ties their entries together.
			config.SaveChangedSetting(jobSectionName, nameof(job.RecognitionJobsUids), _defaultJob.RecognitionJobsUids, job.RecognitionJobsUids);
			// RecognitionRotate is saved apart from the two recognition lists just above.
			config.SaveChangedSetting(jobSectionName, nameof(job.RecognitionRotate), _defaultJob.RecognitionRotate, job.RecognitionRotate);
			config.SaveChangedSetting(jobSectionName, nameof(job.RemoveEmptySubDirectories), _defaultJob.RemoveEmptySubDirectories, job.RemoveEmptySubDirectories);
			// ResetDefaultKfiWhen is stored as an int beside the DefaultKfi name and Uid, which
			// stay separate keys.
			config.SaveChangedSetting(jobSectionName, nameof(job.ResetDefaultKfiWhen), (int)_defaultJob.ResetDefaultKfiWhen, (int)job.ResetDefaultKfiWhen);
			config.SaveChangedSetting(jobSectionName, nameof(job.RetainImportFilename), _defaultJob.RetainImportFilename, job.RetainImportFilename);
			config.SaveChangedSetting(jobSectionName, nameof(job.RetainImportSubdirectory), _defaultJob.RetainImportSubdirectory, job.RetainImportSubdirectory);
			config.SaveChangedSetting(jobSectionName, nameof(job.RetainOriginalFilename), _defaultJob.RetainOriginalFilename, job.RetainOriginalFilename);
			config.SaveChangedSetting(jobSectionName, nameof(job.ReturnToJobForm), _defaultJob.ReturnToJobForm, job.ReturnToJobForm);
			config.SaveChangedSetting(jobSectionName, nameof(job.RunAuditReport), _defaultJob.RunAuditReport, job.RunAuditReport);
			config.SaveChangedSetting(jobSectionName, nameof(job.SaveImageTwice), _defaultJob.SaveImageTwice, job.SaveImageTwice);
			config.SaveChangedSetting(jobSectionName, nameof(job.SaveScanEnhanceSettingsInPdfKeywords), _defaultJob.SaveScanEnhanceSettingsInPdfKeywords, job.SaveScanEnhanceSettingsInPdfKeywords);
			// SecondsToIgnoreFile is passed as is, and no lower bound is checked here.
			config.SaveChangedSetting(jobSectionName, nameof(job.SecondsToIgnoreFile), _defaultJob.SecondsToIgnoreFile, job.SecondsToIgnoreFile);
			config.SaveChangedSetting(jobSectionName, nameof(job.SelectKfiFromJobBarcode), _defaultJob.SelectKfiFromJobBarcode, job.SelectKfiFromJobBarcode);
			// The three colour thresholds are written blue, green, red, following name order, each
			// as its own key. No combined colour value is built here.
			config.SaveChangedSetting(jobSectionName, nameof(job.SeparatorPageReplaceBlueColourThreshold), _defaultJob.SeparatorPageReplaceBlueColourThreshold, job.SeparatorPageReplaceBlueColourThreshold);
			config.SaveChangedSetting(jobSectionName, nameof(job.SeparatorPageReplaceGreenColourThreshold), _defaultJob.SeparatorPageReplaceGreenColourThreshold, job.SeparatorPageReplaceGreenColourThreshold);
			config.SaveChangedSetting(jobSectionName, nameof(job.SeparatorPageReplaceRedColourThreshold), _defaultJob.SeparatorPageReplaceRedColourThreshold, job.SeparatorPageReplaceRedColourThreshold);
			config.SaveChangedSetting(jobSectionName, nameof(job.SeparatorPageSearchArea), _defaultJob.SeparatorPageSearchArea, job.SeparatorPageSearchArea);
			// SeparatorPageWhitePercent is stored under the short key "PctWhite". The key must not
			// be changed to the property name.
			config.SaveChangedSetting(jobSectionName, "PctWhite", _defaultJob.SeparatorPageWhitePercent, job.SeparatorPageWhitePercent);
			// The literal key keeps the "ID" spelling, while the property uses "Id".
			config.SaveChangedSetting(jobSectionName, "ServerBatchIDCounterName", _defaultJob.ServerBatchIdCounterName, job.ServerBatchIdCounterName);
			// Same "ID" spelling rule as ServerBatchIDCounterName.
			config.SaveChangedSetting(jobSectionName, "ServerDocIDCounterName", _defaultJob.ServerDocIdCounterName, job.ServerDocIdCounterName);
			config.SaveChangedSetting(jobSectionName, nameof(job.ShowJobTypeInKfiRouteList), _defaultJob.ShowJobTypeInKfiRouteList, job.ShowJobTypeInKfiRouteList);
			config.SaveChangedSetting(jobSectionName, nameof(job.ShowProcessingSpeedControls), _defaultJob.ShowProcessingSpeedControls, job.ShowProcessingSpeedControls);
			config.SaveChangedSetting(jobSectionName, nameof(job.ShowRemainingFiles), _defaultJob.ShowRemainingFiles, job.ShowRemainingFiles);
			config.SaveChangedSetting(jobSectionName, nameof(job.SuppressProfileMessages), _defaultJob.SuppressProfileMessages, job.SuppressProfileMessages);
			config.SaveChangedSetting(jobSectionName, nameof(job.TreatUnsupportedFilesAs), (int)_defaultJob.TreatUnsupportedFilesAs, (int)job.TreatUnsupportedFilesAs);
			config.SaveChangedSetting(jobSectionName, nameof(job.UpdateAuditDatabase), _defaultJob.UpdateAuditDatabase, job.UpdateAuditDatabase);
			config.SaveChangedSetting(jobSectionName, nameof(job.UpdateImageViewerDuringImageEnhancement), _defaultJob.UpdateImageViewerDuringImageEnhancement, job.UpdateImageViewerDuringImageEnhancement);
			config.SaveChangedSetting(jobSectionName, nameof(job.UploadName), _defaultJob.UploadName, job.UploadName);
			config.SaveChangedSetting(jobSectionName, nameof(job.UploadUid), _defaultJob.UploadUid, job.UploadUid);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseAuditStampTextAsBarcodeValue), _defaultJob.UseAuditStampTextAsBarcodeValue, job.UseAuditStampTextAsBarcodeValue);
			// UseAutoNaming and UseAutoProfiling are separate from AutoStartProfiling near the
			// top. AutoStartProfiling is an enum stored as an int rather than a switch.
			config.SaveChangedSetting(jobSectionName, nameof(job.UseAutoNaming), _defaultJob.UseAutoNaming, job.UseAutoNaming);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseAutoProfiling), _defaultJob.UseAutoProfiling, job.UseAutoProfiling);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2AsFileName), _defaultJob.UseBarcode2AsFileName, job.UseBarcode2AsFileName);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2AsFileName2), _defaultJob.UseBarcode2AsFileName2, job.UseBarcode2AsFileName2);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2AsSubDirectoryName), _defaultJob.UseBarcode2AsSubDirectoryName, job.UseBarcode2AsSubDirectoryName);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2AsSubDirectoryName2), _defaultJob.UseBarcode2AsSubDirectoryName2, job.UseBarcode2AsSubDirectoryName2);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2AutoRepairImage), _defaultJob.UseBarcode2AutoRepairImage, job.UseBarcode2AutoRepairImage);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2Mask), _defaultJob.UseBarcode2Mask, job.UseBarcode2Mask);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcode2Mask2), _defaultJob.UseBarcode2Mask2, job.UseBarcode2Mask2);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeAsFileName), _defaultJob.UseBarcodeAsFileName, job.UseBarcodeAsFileName);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeAsFileName2), _defaultJob.UseBarcodeAsFileName2, job.UseBarcodeAsFileName2);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeAsSubDirectoryName), _defaultJob.UseBarcodeAsSubDirectoryName, job.UseBarcodeAsSubDirectoryName);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeAsSubDirectoryName2), _defaultJob.UseBarcodeAsSubDirectoryName2, job.UseBarcodeAsSubDirectoryName2);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeAutoRepairImage), _defaultJob.UseBarcodeAutoRepairImage, job.UseBarcodeAutoRepairImage);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeMask), _defaultJob.UseBarcodeMask, job.UseBarcodeMask);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBarcodeMask2), _defaultJob.UseBarcodeMask2, job.UseBarcodeMask2);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBatchHeaderBarcodeAutoRepairImage), _defaultJob.UseBatchHeaderBarcodeAutoRepairImage, job.UseBatchHeaderBarcodeAutoRepairImage);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseBatchScanning), _defaultJob.UseBatchScanning, job.UseBatchScanning);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseDateAsBaseFileName), _defaultJob.UseDateAsBaseFileName, job.UseDateAsBaseFileName);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseFixedPageCount), _defaultJob.UseFixedPageCount, job.UseFixedPageCount);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseLosslessCompression), _defaultJob.UseLosslessCompression, job.UseLosslessCompression);
			// The underscore in this key comes straight from the property name through nameof.
			// Renaming the property to drop it would change the key in newly saved files.
			config.SaveChangedSetting(jobSectionName, nameof(job.UseMD5_AsFilename), _defaultJob.UseMD5_AsFilename, job.UseMD5_AsFilename);
			config.SaveChangedSetting(jobSectionName, nameof(job.UsePdfA), _defaultJob.UsePdfA, job.UsePdfA);
			// UsePdfProtection is a plain switch, while the two PDF passwords above go through the
			// encrypted variant whatever its value. Turning protection off does not stop the
			// passwords from being passed to config.
			config.SaveChangedSetting(jobSectionName, nameof(job.UsePdfProtection), _defaultJob.UsePdfProtection, job.UsePdfProtection);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseTextSearchablePdf), _defaultJob.UseTextSearchablePdf, job.UseTextSearchablePdf);
			config.SaveChangedSetting(jobSectionName, nameof(job.UseUncompressedColourTIFS), _defaultJob.UseUncompressedColourTIFS, job.UseUncompressedColourTIFS);
			// This key also comes from nameof, so its spelling matches the property's, letter for
			// letter.
			config.SaveChangedSetting(jobSectionName, nameof(job.VersionCommitedIndexes), _defaultJob.VersionCommitedIndexes, job.VersionCommitedIndexes);
			config.SaveChangedSetting(jobSectionName, nameof(job.ViewerEnhancementProfile), _defaultJob.ViewerEnhancementProfile, job.ViewerEnhancementProfile);
			// Each barcode group has its own missing-at-batch-start warning key. They are
			// independent, and all three are passed on every save.
			config.SaveChangedSetting(jobSectionName, nameof(job.WarnIfBarcode2IsMissingFromBatchStart), _defaultJob.WarnIfBarcode2IsMissingFromBatchStart, job.WarnIfBarcode2IsMissingFromBatchStart);
			config.SaveChangedSetting(jobSectionName, nameof(job.WarnIfBarcodeBHIsMissingFromBatchStart), _defaultJob.WarnIfBarcodeBHIsMissingFromBatchStart, job.WarnIfBarcodeBHIsMissingFromBatchStart);
			config.SaveChangedSetting(jobSectionName, nameof(job.WarnIfBarcodeIsMissingFromBatchStart), _defaultJob.WarnIfBarcodeIsMissingFromBatchStart, job.WarnIfBarcodeIsMissingFromBatchStart);

			// The empty string is passed as the first text argument, alongside the job section.
			// Nested writers run after all flat settings, and their results are collected into
			// result.
			result.CombineWith(SerialiseConnectorSettings(job.ConnectorSettings, "", jobSectionName, config));
			// This call receives job.Name rather than jobSectionName, unlike most calls below.
			// Profiles are placed relative to the raw job name, so swapping in jobSectionName
			// would change where they are written.
			result.CombineWith(Serialise(job.EnhancementProfiles, job.Name, config));
			// Two text arguments follow the collection: the job section and the literal
			// "ImportFileConnectors". The literal must stay as written for these profiles to keep
			// their place in the file.
			result.CombineWith(Serialise(job.ImportFileConnectorProfiles, jobSectionName, "ImportFileConnectors", config));
			// Same shape as the call above, with the literal "ImportFolderConnectors" keeping
			// folder connectors apart from file connectors.
			result.CombineWith(Serialise(job.ImportFolderConnectorProfiles, jobSectionName, "ImportFolderConnectors", config));
			// InputRenderProfiles, like RedactWordSearches below, uses the plain three-argument
			// shape with the job section. The compiler picks the Serialise overload from the
			// static type of the value. Changing the type of such a property can route it to a
			// different overload, or stop this line compiling.
			result.CombineWith(Serialise(job.InputRenderProfiles, jobSectionName, config));
			// Plugin settings take the same empty-string argument as the connector settings call.
			result.CombineWith(Serialise(job.PluginSettings, "", jobSectionName, config));
			// RedactWordSearches is the last part written with jobSectionName, since the scan
			// profiles after it use the raw job name.
			result.CombineWith(Serialise(job.RedactWordSearches, jobSectionName, config));
			// Scan profiles also take job.Name rather than jobSectionName, like enhancement
			// profiles.
			result.CombineWith(Serialise(job.ScanProfiles, job.Name, config));

			// Only the nested serialisers feed into this result. None of the flat SaveChanged*
			// calls above contribute to it.
			return result;
		}
	}
}
