/*
 * Decides the output file name and extra sub-folder path for a processed document, then writes
 * that document to its destination. The two naming methods, one automatic and one manual, choose a
 * name from one of these sources: barcode values, an MD5 checksum, the import file name, a
 * placeholder template, fixed names or a save dialog. They leave the name in
 * context.Profiling.OutputDocumentName and pass the sub-folder path along by ref. OtherDestNONE
 * writes one multi-page file or one file per page, plus optional index, OCR and original copies.
 * OtherDestInsert appends or prepends to a file the user picks once and then reuses. Most methods
 * catch every exception, log it and return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraTor.IO;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Dialogs;
using GalmeVik.Imaging;
using GalmeVik.ProcessingInfo;

namespace GalmeVik.Common
{
  internal static partial class JobUtil
  {
    /// <summary>
    /// For ExportServerScanner input whose barcode types are neither UPCA nor TrillianBarcode, asks
    /// the user for the first barcode's text when it is empty. It then builds
    /// additional_sub_folder_path from the batch-header, DOC1 and DOC2 barcode values and creates
    /// that folder under the current output folder. It returns false when the prompt comes back
    /// empty, which also sets CancelledByUser, or on any exception. The ref path may already be
    /// changed when an exception is caught.
    /// </summary>
    private static bool CheckBarcodeText(ref string additional_sub_folder_path, Job job, 
      AppContext context)
    {
      try
      {
        // if reading from the keyboard, prompt for barcode if is empty
        if (string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeText) &&
            job.InputSource == SourceType.ExportServerScanner &&
            job.BarcodeTypes != BarcodeTypeFlags.UPCA &&
            job.BarcodeTypes != BarcodeTypeFlags.TrillianBarcode)
        {
          // get barcode info from end-user
          context.Barcodes.Barcode1.BarcodeText = Dialogs.InputBox_Dialog.InputBox("Please enter the barcode value:", "Barcode Value was not read from this page");

          // check if we have a valid barcode
          if (!string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeText))
          {
            // if we have a masked barcode, pick out the parts we need to use
            context.Barcodes.Barcode1.BarcodeMaskText1 = "";
            // Both mask texts are reset before filling. So with only one mask enabled, the other
            // stays empty instead of keeping an earlier value.
            context.Barcodes.Barcode1.BarcodeMaskText2 = "";
            if (job.UseBarcodeMask || job.UseBarcodeMask2)
            {
              if (job.UseBarcodeMask)
              {
                // Mask columns are 1-based and inclusive. Start 3 and end 6 give SafeSubstring(2,
                // 4), so the typed value AB1234XY yields 1234.
                context.Barcodes.Barcode1.BarcodeMaskText1 = context.Barcodes.Barcode1.BarcodeText
                  .SafeSubstring(job.BarcodeMaskStartingColumn - 1,
                    job.BarcodeMaskEndingColumn - job.BarcodeMaskStartingColumn + 1);
              }

              if (job.UseBarcodeMask2)
              {
                // The second mask uses its own column pair with the same 1-based inclusive
                // arithmetic. Both masks can be filled from the same typed value.
                context.Barcodes.Barcode1.BarcodeMaskText2 = context.Barcodes.Barcode1.BarcodeText
                  .SafeSubstring(job.BarcodeMaskStartingColumn2 - 1,
                    job.BarcodeMaskEndingColumn2 - job.BarcodeMaskStartingColumn2 + 1);
              }
            }
            else
            {
              // With no mask enabled, the whole typed value becomes the first mask text.
              context.Barcodes.Barcode1.BarcodeMaskText1 = context.Barcodes.Barcode1.BarcodeText;
            }
          }
          else
          {
            // set flag to indicate that user cancelled processing
            context.Globals.CancelledByUser = true;
            // An empty or cancelled prompt ends the method before any sub-folder is built or
            // created.
            return false;
          }
        }

        // BH barcode values
        if (job.BatchHeaderUseBarcodeAsSubDirectoryName)
        {
          // The batch-header value replaces whatever path was passed in, rather than appending to
          // it. Value 2 is used only when value 1 is empty. Each segment gets a leading backslash
          // so it can be concatenated straight onto the output folder.
          if (!string.IsNullOrEmpty(context.Barcodes.BatchBarcode.BarcodeValue1))
          {
            MireTo.DebugMessage("BH Barcode value 1 = " + context.Barcodes.BatchBarcode.BarcodeValue1);
            additional_sub_folder_path = "\\" + context.Barcodes.BatchBarcode.BarcodeValue1;
          }
          else if (!string.IsNullOrEmpty(context.Barcodes.BatchBarcode.BarcodeValue2))
          {
            MireTo.DebugMessage("BH Barcode value 2 = " + context.Barcodes.BatchBarcode.BarcodeValue2);
            additional_sub_folder_path = "\\" + context.Barcodes.BatchBarcode.BarcodeValue2;
          }
        }

        // DOC 1 barcode values
        if (job.UseBarcodeAsSubDirectoryName)
        {
          if (!string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeValue1))
          {
            MireTo.DebugMessage("DOC1 Barcode value 1 = " + context.Barcodes.Barcode1.BarcodeValue1);
            // DOC1 and DOC2 segments are appended after any batch-header segment. Header B01 and
            // DOC1 value D9 give \B01\D9. NonNull lets a null incoming path be extended.
            additional_sub_folder_path = additional_sub_folder_path.NonNull() + "\\" + context.Barcodes.Barcode1.BarcodeValue1;
          }
          else if (!string.IsNullOrEmpty(context.Barcodes.Barcode1.BarcodeValue2))
          {
            MireTo.DebugMessage("DOC1 Barcode value 2 = " + context.Barcodes.Barcode1.BarcodeValue2);
            additional_sub_folder_path = additional_sub_folder_path.NonNull() + "\\" + context.Barcodes.Barcode1.BarcodeValue2;
          }
        }

        // DOC 2 barcode values
        if (job.UseBarcode2AsSubDirectoryName)
        {
          if (!string.IsNullOrEmpty(context.Barcodes.Barcode2.BarcodeValue1))
          {
            MireTo.DebugMessage("DOC2 Barcode value 1 = " + context.Barcodes.Barcode2.BarcodeValue1);
            additional_sub_folder_path = additional_sub_folder_path.NonNull() + "\\" + context.Barcodes.Barcode2.BarcodeValue1;
          }
          else if (!string.IsNullOrEmpty(context.Barcodes.Barcode2.BarcodeValue2))
          {
            MireTo.DebugMessage("DOC2 Barcode value 2 = " + context.Barcodes.Barcode2.BarcodeValue2);
            additional_sub_folder_path = additional_sub_folder_path.NonNull() + "\\" + context.Barcodes.Barcode2.BarcodeValue2;
          }
        }

        // create final destination folder if required
        DirectoryUtil.Create(CurrentOutputFolder(job, context) + additional_sub_folder_path.NonNull());

        return true;
      }
      catch (Exception e)
      {
        // Exceptions, including those from folder creation, are logged and turned into false.
        // CancelledByUser is left unchanged on this path.
        MireTo.DebugError(e);
        return false;
      }
    }

    /// <summary>
    /// Returns the path with the job's ProfileFileType, lower-cased, as its new extension.
    /// </summary>
    internal static string ApplyProfileExtension(string file_path, Job job)
    {
      return FileSystemUtil.ReplaceFileExtension(file_path, job.ProfileFileType.ToLower());
    }

    /// <summary>
    /// Polling continues only when the job asks for it and the application is not in test mode.
    /// </summary>
    internal static bool KeepPolling(Job job, AppContext context)
    {
      return job.KeepPolling && !context.Startup.TestMode;
    }

    /// <summary>
    /// Only when auto naming is on with the Version conflict action does this replace
    /// OutputDocumentName. It uses the file-name part of the first path GenerateVersionedFilePaths
    /// yields for the candidate; the folder part of that path is dropped. In every other case the
    /// name is left as it was.
    /// </summary>
    private static void CheckForAutoVersioning(string file_path, Job job, AppContext context)
    {
      // if file already exists, then create a (1) style copy of the file
      // ONLY if the job has been configured to use versioning
      if (job.UseAutoNaming && job.ExistingFileAction == NamingConflictActions.Version)
      {
        context.Profiling.OutputDocumentName =
          Path.GetFileName(GetPossibleJobOutputPaths(file_path, job).GenerateVersionedFilePaths().First());
      }
    }

    /// <summary>
    /// Cleans the name and sub-folder, joins them under the current output folder, and sets
    /// OutputDocumentName to either a versioned name or the plain cleaned name. Under the Overwrite
    /// action it leaves OutputDocumentName untouched. The cleaned values live only in the
    /// parameters, so the caller's strings are unchanged.
    /// </summary>
    private static bool CheckBarcodeOverwrite(
      string target_file_name, string additional_sub_folder_path, Job job, AppContext context)
    {
      try
      {
        // Characters that paths reject are removed before the path is built.
        target_file_name = PathUtil.RemoveInvalidFilenameChars(target_file_name);
        additional_sub_folder_path = PathUtil.RemoveInvalidPathChars(additional_sub_folder_path.NonNull());

        // use to check for fileversioning
        var target_file_path =
          PathUtil.Combine(CurrentOutputFolder(job, context) + additional_sub_folder_path, target_file_name);

        if (job.ExistingFileAction != NamingConflictActions.Overwrite)
        {
          if (job.UseAutoNaming && job.ExistingFileAction == NamingConflictActions.Version)
          {
            context.Profiling.OutputDocumentName =
              Path.GetFileName(
                GetPossibleJobOutputPaths(target_file_path, job).GenerateVersionedFilePaths().First());
          }
          else
          {
            // Non-overwrite actions other than auto-naming versioning use the cleaned name as it
            // is.
            context.Profiling.OutputDocumentName = Path.GetFileName(target_file_path);
          }
        }

        return true;
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
        return false;
      }
    }

    /// <summary>
    /// Chooses the output name without user interaction, in priority order: barcode naming, MD5
    /// checksum, retained import name or the AutoNameFile template, then the ImageBaseFilename
    /// template. The result lands in OutputDocumentName. The return value is false only when
    /// barcode naming fails or an exception is thrown.
    /// </summary>
    internal static bool NameDocumentAutoProfiling(
      string current_file_path, ref string additional_sub_folder_path, KFI.KfiActions kfi_action, 
      Job job, AppContext context, ReplacePlaceholderSettings replace_settings)
    {
      try
      {
        // result stays true on every branch except the barcode one.
        bool result = true;

        if (job.UseAutoNaming)
        {
          // With auto naming, the sub-folder is recomputed from the original document's relative
          // import folder before any branch uses it.
          additional_sub_folder_path = SetSubFolderValue(
                job, context, additional_sub_folder_path,
                DocumentUtil.GetOriginalDocument(context.CurrentBatch).RelativeImportFolder);
        }

        if (UsingBarcodeNaming(job, context))
        {
          // autoprofile by barcode, use filename supplied by barcode engine
          result = ApplyBarcodeNaming(
            true, kfi_action, job, context, replace_settings, ref additional_sub_folder_path);
        }
        else if (job.UseAutoNaming && job.UseMD5_AsFilename)
        {
          // With OCR text output the incoming file name is kept. Otherwise the name is the MD5
          // string computed from current_file_path, plus .tif.
          if (job.CreateOcrTextfile)
            // use the filename that was passed in and not the MD5 filename
            context.Profiling.OutputDocumentName = Path.GetFileName(current_file_path);
          else
            context.Profiling.OutputDocumentName = ChecksumUtil.GetMD5String(current_file_path) + ".tif";
        }
        else
        {
          // can be polling file from import directory OR standard filename

          // we need to build output directory and check rename before checking
          // barcode overwrite to ensure that the replace settings are correct
          if (job.UseAutoNaming && (job.RetainImportFilename || job.RetainImportSubdirectory))
          {
            // Retaining the import file name takes the current batch file name without its
            // extension and adds .tif.
            if (job.RetainImportFilename)
            {
              // the document processor has already checked the file type
              context.Profiling.OutputDocumentName =
                context.CurrentBatch.CurrentFilenameWithoutExt + ".tif";
            }
            else
            {
              // Retaining only the import sub-directory still names the file through AutoNameFile.
              // The email flag is set when kfi_action is Email.
              context.Profiling.OutputDocumentName =
                AutoNameFile(
                  context, job, true, kfi_action == KFI.KfiActions.Email,
                  true, replace_settings);
            }
            
            // autoprofile by filename - check to see if a file with the same name already exists in output directory
            CheckForAutoVersioning(CurrentOutputFolder(job, context) + 
              additional_sub_folder_path + "\\" + context.Profiling.OutputDocumentName, job, context);
          }
          else
          {
            // take .xml batch file _imprint suffix otherwise use AutoProfiling filename
            var final_output =
              KFI.KfiUtil.ReplacePlaceholders(job.ImageBaseFilename, replace_settings);

            if (job.ImageBaseNumber > 0)
            {
              // A <<S19(HEX placeholder already yields the full name, so the base number is not
              // added.
              if (job.ImageBaseFilename.Contains("<<S19(HEX", StringComparison.CurrentCultureIgnoreCase))
              {
                // imprint job number is surplus with <<S19(HEX is used as base filename is constuctured
                // by the job number barcode
                context.Profiling.OutputDocumentName = final_output;
              }
              else
              {
                // The base number is left-padded with zeros to ImageBaseNumberFillZeros digits,
                // with negative widths clamped to 0. Template INV, number 42 and fill 5 give
                // INV00042, then INV00042.tif below.
                context.Profiling.OutputDocumentName = final_output +
                                                       job.ImageBaseNumber.ToString().PadLeft(Math.Max(0, job.ImageBaseNumberFillZeros), '0');
              }

              context.Profiling.OutputDocumentName = context.Profiling.OutputDocumentName + ".tif";
            }
            else if (string.IsNullOrEmpty(final_output))
            {
              // An empty template result with no base number falls back to this fixed name.
              context.Profiling.OutputDocumentName = "ez_no_name.tif";
            }
            else if (job.UseAutoNaming && job.ExistingFileAction == NamingConflictActions.Version)
            {
              // Versioning builds the candidate from the output folder, the sub-folder and the
              // template with double underscores collapsed, so A__B becomes A_B. It then keeps
              // only the first generated file name. The plain branch below keeps double
              // underscores.
              context.Profiling.OutputDocumentName = Path.GetFileName(
                GetPossibleJobOutputPaths(
                    PathUtil.Combine(new[] {CurrentOutputFolder(job, context) + additional_sub_folder_path.NonNull(), final_output.Replace("__", "_") + ".tif"}), job)
                  .GenerateVersionedFilePaths().First());
            }
            else
            {
              context.Profiling.OutputDocumentName = final_output + ".tif";
            }
          }
        }

        return result;
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
        return false;
      }
    }

    /// <summary>
    /// Uses the same naming sources as the automatic variant. When auto naming is off, it adds
    /// fixed APPEND and PREPEND names, and otherwise a save dialog. input_folder and
    /// input_file_name are filled only when the dialog is confirmed. A cancelled dialog sets
    /// CancelledByUser and returns false. Once a name is chosen, an output_document_count above
    /// zero adds a (n) counter.
    /// </summary>
    internal static bool NameDocumentManualProfiling(
      out string input_folder, out string input_file_name, string current_file_path,
      ref string additional_sub_folder_path, string destination_folder, KFI.KfiActions kfi_action,
      Job job, AppContext context, ReplacePlaceholderSettings replace_settings,
      int output_document_count, IWin32Window owner)
    {
      // The out parameters are assigned before the try so they hold a value on every return,
      // including the catch.
      input_folder = "";
      input_file_name = "";
      
      try
      {
        if (job.UseAutoNaming)
        {
          additional_sub_folder_path = SetSubFolderValue(
              job, context, additional_sub_folder_path,
              DocumentUtil.GetOriginalDocument(context.CurrentBatch).RelativeImportFolder);
        }

        if (UsingBarcodeNaming(job, context))
        {
          // autoprofile by barcode, use filename supplied by barcode engine
          if (!ApplyBarcodeNaming(
            false, kfi_action, job, context, replace_settings, ref additional_sub_folder_path))
          {
            return false;
          }
        }
        else if (job.UseAutoNaming && job.UseMD5_AsFilename)
        {
          // use filename from poller, not MD5 filename
          if (job.CreateOcrTextfile)
            context.Profiling.OutputDocumentName = Path.GetFileName(current_file_path);
          else
            context.Profiling.OutputDocumentName = ChecksumUtil.GetMD5String(current_file_path) + ".tif";
        }
        else if (job.UseAutoNaming && !job.RetainImportFilename)
        {
          context.Profiling.OutputDocumentName = AutoNameFile(
            context, job, false, kfi_action == KFI.KfiActions.Email, true, replace_settings);
        }
        else if (job.UseAutoNaming && job.RetainImportFilename)
        {
          // PriraTor import file name = the name of the .xml index data file
          //                            in the import folder

          // the document processor has already checked the file type
          context.Profiling.OutputDocumentName =
            context.CurrentBatch.CurrentFilenameWithoutExt + ".tif";

          // if file already exists, then create a (1) style copy of the file
          // ONLY if the job has been configured to use versioning
          CheckForAutoVersioning(CurrentOutputFolder(job, context) + 
            additional_sub_folder_path + "\\" + context.CurrentBatch.CurrentFilenameWithoutExt + ".tif", job, context);
        }
        else if (!job.UseAutoNaming && job.IntegrationType == "APPEND")
        {
          // IntegrationType is compared case-sensitively, so only exact upper-case APPEND or
          // PREPEND select these fixed names.
          context.Profiling.OutputDocumentName = "APPEND DOCUMENT.tif";
        }
        else if (!job.UseAutoNaming && job.IntegrationType == "PREPEND")
        {
          context.Profiling.OutputDocumentName = "PREPEND DOCUMENT.tif";
        }
        else
        {
          // decide how to provide default values
          using (var file_dlg = new OIFileDialog(FileDialogTypes.FileSave, false))
          {
            // The dialog starts in the job's current output folder.
            file_dlg.DirectoryPath = CurrentOutputFolder(job, context);

            // With no name yet, NEW DOCUMENT plus the profile extension is offered. Any file of
            // that name in destination_folder is deleted, and with OCR enabled the NEW
            // DOCUMENT.tif file there as well.
            if (string.IsNullOrEmpty(context.Profiling.OutputDocumentName))
            {
              // OUPUT FILE
              context.Profiling.OutputDocumentName = "NEW DOCUMENT." + job.ProfileFileType.ToLower();

              // delete existing file or output page files if present
              FileUtil.SafeDelete(
                PathUtil.Combine(new[] {destination_folder, context.Profiling.OutputDocumentName}));
              if (job.CreateOcrTextfile)
                // delete page_0001 file and any pages
                FileUtil.SafeDelete(PathUtil.Combine(new[] {destination_folder, "NEW DOCUMENT.tif"}));

              file_dlg.FilePath =
                PathUtil.Combine(new[] {CurrentOutputFolder(job, context), context.Profiling.OutputDocumentName});
            }
            else
            {
              // An existing .tif or .pdf name is offered with the profile extension instead, so
              // report.tif under a PDF profile shows as report.pdf. Other extensions, such as
              // notes.txt, are offered unchanged.
              var extension = Path.GetExtension(context.Profiling.OutputDocumentName).ToLower();

              if (extension == ".tif" || extension == ".pdf")
              {
                file_dlg.FilePath =
                  PathUtil.Combine(new[]
                  {
                    CurrentOutputFolder(job, context),
                    Path.GetFileNameWithoutExtension(context.Profiling.OutputDocumentName) + "." +
                    job.ProfileFileType.ToLower()
                  });
              }
              else
              {
                file_dlg.FilePath =
                  PathUtil.Combine(new[]
                    {CurrentOutputFolder(job, context), context.Profiling.OutputDocumentName});
              }
            }

            // Sets the dialog's default extension and filter from the profile type. Unknown types
            // get a filter built from the type itself, so PNG gives PNG Images with *.png.
            switch (job.ProfileFileType.ToUpper())
            {
              case "PDF":
                file_dlg.DefaultExtension = "pdf";
                file_dlg.AddFileType("PDF Documents", "*.pdf");
                break;

              case "TIF":
                file_dlg.DefaultExtension = "tif";
                file_dlg.AddFileType("TIFF Images", "*.tif;*.tiff");
                break;

              case "JPG":
                file_dlg.DefaultExtension = "jpg";
                file_dlg.AddFileType("JPEG Images", "*.jpg;*.jpeg");
                break;

              default:
                file_dlg.DefaultExtension = job.ProfileFileType.ToLower();
                file_dlg.AddFileType(job.ProfileFileType.ToUpper() + " Images", "*." + job.ProfileFileType.ToLower());
                break;
            }

            file_dlg.Title = "Please enter the filename";
            if (file_dlg.ShowDialog(owner) == DialogResult.OK)
            {
              MireTo.DebugMessage("File Dialog .FilePath = " + file_dlg.FilePath);

              // OutputDocumentName is stored with tif as its extension whatever the user picked,
              // while input_file_name keeps the chosen name. C:\Out\letter.pdf gives letter.tif
              // and letter.pdf.
              context.Profiling.OutputDocumentName = Path.GetFileName(
                FileSystemUtil.ReplaceFileExtension(file_dlg.FilePath, "tif"));
              MireTo.DebugMessage("SaveFile as " + file_dlg.FilePath);

              context.Profiling.UserSelectedPath = Path.GetDirectoryName(file_dlg.FilePath);

              input_folder = Path.GetDirectoryName(file_dlg.FilePath);
              input_file_name = Path.GetFileName(file_dlg.FilePath);
            }
            else
            {
              // set flag to indicate that user cancelled processing
              context.Globals.CancelledByUser = true;

              // Cancelling flags the cancel and leaves both out values empty.
              return false;
            }
          }
        }

        // Later documents from the same input get a counter. With count 2, scan.tif becomes
        // scan(3).tif, so the first extra document is numbered 2.
        if (output_document_count > 0)
        {
          context.Profiling.OutputDocumentName = string.Format("{0}({1}){2}",
            Path.GetFileNameWithoutExtension(context.Profiling.OutputDocumentName),
            output_document_count + 1,
            Path.GetExtension(context.Profiling.OutputDocumentName));
        }

        return true;
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
        return false;
      }
    }

    /// <summary>
    /// For jobs with no other destination, writes the output to target_path as one file or as one
    /// file per page. It also handles these extras: imported index copy, document copy, OCR text,
    /// redaction log and a copy of the original. target_path comes back by ref as the path actually
    /// used. The method returns false at the first failing step and leaves files written so far in
    /// place.
    /// </summary>
    internal static bool OtherDestNONE(
      string output_folder, string output_file_name, ref string target_path, ref string additional_sub_folder_path, 
      IList<int> selected_pages, Job job, AppContext context, PDF.PdfProperties pdf_document_properties, 
      ReplacePlaceholderSettings replace_settings, IProgressManager progress_manager, IWin32Window owner)
    {
      try
      {
        var original_document = DocumentUtil.GetOriginalDocument(context.CurrentBatch);

        string source_file;
        bool delete;
        // Original-only output deletes the rendered file in output_folder and sends the original's
        // local copy instead, with delete false. The target then takes either the original's file
        // name or its extension.
        if (job.OutputOriginalDocumentOnly && !string.IsNullOrEmpty(original_document.SourcePath))
        {
          FileUtil.SafeDelete(PathUtil.Combine(new[]
          {
            output_folder,
            output_file_name
          }));

          source_file = original_document.LocalCopyPath;
          delete = false;

          if (job.RetainOriginalFilename)
            target_path = PathUtil.Combine(Path.GetDirectoryName(target_path), original_document.SourceFile.Name);
          else
            target_path = FileSystemUtil.ReplaceFileExtension(target_path, original_document.SourceFile.Extension);
        }
        else
        {
          source_file = PathUtil.Combine(new[]
          {
            output_folder,
            output_file_name
          });
          // The rendered file is the source here. delete is passed to OutputToTargetFile and also
          // controls the final delete in the single-page branch.
          delete = true;
        }

        MireTo.DebugMessage($"Source file exists = {File.Exists(source_file)}");
        DirectoryUtil.Create(Path.GetDirectoryName(target_path));
          
        // GetOutputFileName receives the versioning flag and the owner window. An empty result
        // stops all output.
        target_path = GetOutputFileName(target_path,
          job.UseAutoNaming && job.ExistingFileAction == NamingConflictActions.Version, job, owner);
        if (string.IsNullOrEmpty(target_path))
        {
          MireTo.DebugMessage("Job output filename is blank");
          return false;
        }

        // get destination folder for copying original doc+attachment = "" if no copy required
        string dest_original_folder = "";
        // && binds tighter than ||. So the folder is built for any OutputCopyOfDocument job, or
        // for OutputOriginalDocument only when the original has a source path; otherwise it stays
        // empty.
        if (job.OutputCopyOfDocument ||
            job.OutputOriginalDocument && !string.IsNullOrEmpty(original_document.SourcePath))
        {
          dest_original_folder = DocumentUtil.BuildOptionalFolderPath(
            KFI.KfiUtil.ReplacePlaceholders(job.OutputOriginalFolder, replace_settings),
            additional_sub_folder_path,
            job.OutputIncludeSubfolders);

          DirectoryUtil.Create(dest_original_folder);
        }

        // OCR text is produced only for TIF profiles, with the type compared ignoring case.
        bool create_ocr = string.Equals(job.ProfileFileType, "TIF", StringComparison.CurrentCultureIgnoreCase) &&
                          job.CreateOcrTextfile;

        int page_count;
        // Multi-page and original-only output go to one file in a single call. Otherwise each page
        // becomes its own file.
        if (job.MultiPage || job.OutputOriginalDocumentOnly)
        {
          if (!DocumentUtil.OutputToTargetFile(
            job.ProfileFileType, source_file, target_path, GetJobOutputFileMode(job), delete,
            job.MaintainCreatedDate, false))
          {
            return false;
          }

          // copy index (xml) file if required
          if ((job.OutputImportedIndexFile && job.InputSource != SourceType.ExportServerScanner) &&
              !OutputCopyOfImportedIndexFile(context.CurrentBatch.IndexWorkflowPath,
                Path.GetDirectoryName(target_path), 
                Path.GetFileNameWithoutExtension(target_path)))
          {
            return false;
          }

          // copy original document if required - added V4.1.0.24
          if (job.OutputCopyOfDocument && !SendCopyOfDocumentTo(target_path, dest_original_folder))
          {
            MireTo.LogWarningAndShowUser($"Unable to copy original document to folder '{dest_original_folder}'", 
              ApplicationInstance.ApplicationName);
            return false;
          }

          if (create_ocr)
          {
            page_count = Imaging.ImageUtil.GetPageCount(target_path);
            // OCR runs only on the page range GetOcrPageRange derives from the file's page count
            // and the job's start and end pages. When it returns false, no text file is made and
            // output still continues.
            if (Recognition.Ocr.GetOcrPageRange(page_count,
              job.OcrStartPage,
              job.OcrEndPage,
              out int start, out int end))
            {
              if (!Recognition.Ocr.OcrPagesToTextFile(
                target_path, start, end, 1, Recognition.Ocr.CreateJobOcrOptions(job), 
                job.ExtractPdfText, owner, context, progress_manager))
              {
                MireTo.LogWarningAndShowUser(
                  $"Unable to create OCR text file '{FileSystemUtil.ReplaceFileExtension(target_path, "txt")}'",
                  ApplicationInstance.ApplicationName);

                return false;
              }
            }
          }

          // The redaction log is kept beside the single output file.
          RetainRedactionLogFile(job, Path.GetDirectoryName(target_path), Path.GetFileName(target_path), context);
        }
        else
        {
          // SINGLE PAGES

          // set original document to tif in case of single page scanning
          source_file = FileSystemUtil.ReplaceFileExtension(source_file, "tif");

          // Single-page output reads the source with a .tif extension and counts pages from that
          // file.
          page_count = Imaging.ImageUtil.GetPageCount(source_file);
          for (var i = 1; i <= page_count; i++)
          {
            // Each page name comes from GetPageName with the job's PageNumberFormat and the
            // 1-based page number i, then takes the profile extension.
            var page_target_path = ApplyProfileExtension(GetPageName(target_path, i, job.PageNumberFormat), job);

            MireTo.DebugMessage($"Saving page #{i} to '{page_target_path}'");

            if (!SaveOutputPage(source_file, i, page_target_path, selected_pages, GetOcrOutputType(job),
              CreateJobImagingOptions(job), Recognition.Ocr.CreateJobOcrOptions(job), PriraTorFileType.Tif, job,
              pdf_document_properties, context, replace_settings, progress_manager, owner))
            {
              MireTo.LogWarningAndShowUser($"Unable to save page #{i} to '{page_target_path}'",
                ApplicationInstance.ApplicationName);

              return false;
            }

            // set original document created date if required
            if (job.MaintainCreatedDate)
            {
              // The creation date is read from the source TIFF's tags and applied to every page
              // file.
              FileSystemUtil.SetFileCreationDateTime(page_target_path,
                ImageTagEditor.GetTiffTag_CreationDate(source_file, PriraTorFileType.Tif));
            }

            // copy index (xml) file if required
            if (job.OutputImportedIndexFile && job.InputSource != SourceType.ExportServerScanner &&
                !OutputCopyOfImportedIndexFile(context.CurrentBatch.IndexWorkflowPath,
                  Path.GetDirectoryName(page_target_path), 
                  Path.GetFileNameWithoutExtension(page_target_path)))
            {
              return false;
            }

            // send copy of document if required - added V4.1.0.8
            if (job.OutputCopyOfDocument && !SendCopyOfDocumentTo(page_target_path, dest_original_folder))
            {
              MireTo.LogWarningAndShowUser($"Unable to copy original document to folder '{dest_original_folder}'", 
                ApplicationInstance.ApplicationName);
              return false;
            }

            // Each page file is OCR'd as its own page 1 to 1, with the source page number i passed
            // alongside.
            if (create_ocr && !Recognition.Ocr.OcrPagesToTextFile(
              page_target_path, 1, 1, i, Recognition.Ocr.CreateJobOcrOptions(job), job.ExtractPdfText, owner, context, progress_manager))
            {
              MireTo.LogWarningAndShowUser(
                $"Unable to create OCR text file '{FileSystemUtil.ReplaceFileExtension(page_target_path, "txt")}'",
                ApplicationInstance.ApplicationName);

              return false;
            }

            RetainRedactionLogFile(job, Path.GetDirectoryName(page_target_path), 
              Path.GetFileName(page_target_path), context);
          }

          if (delete)
            // always delete the source file no longer required
            // after processing SINGLE PAGE output
            FileUtil.SafeDelete(source_file);
        }

        // send copy of original document - added V4.1.0.31
        if (job.OutputOriginalDocument)
        {
          // Copying the original needs its local path. Without one the method fails after the main
          // output is already written.
          if (!string.IsNullOrEmpty(original_document.LocalCopyPath))
          {
            string output_original_document_path;
            if (job.RetainOriginalFilename)
            {
              // The copy either keeps the original's name or takes the output file name with the
              // original's extension. Output A0001.tif and original mail.msg give A0001.msg.
              output_original_document_path = PathUtil.Combine(new[]
              {
                dest_original_folder,
                original_document.SourceFile.Name
              });
            }
            else
            {
              // rename original document based on job output filename
              output_original_document_path = FileSystemUtil.ReplaceFileExtension(PathUtil.Combine(new[]
                  {
                    dest_original_folder,
                    Path.GetFileName(target_path),
                  }),
                original_document.SourceFile.Extension);
            }

            MireTo.DebugMessage(
              $"Copying original document '{original_document.LocalCopyPath}' to folder '{dest_original_folder}'");

            if (!FileSystemUtil.CopyFileOverWithTimestampDeprecated(
              original_document.LocalCopyPath, output_original_document_path, false))
            {
              MireTo.LogWarningAndShowUser(
                $"Unable to copy original document to '{output_original_document_path}'",
                ApplicationInstance.ApplicationName);

              return false;
            }
          }
          else
          {
            MireTo.LogWarningAndShowUser("Unable to output copy of original document, file path is unknown", 
              ApplicationInstance.ApplicationName);

            return false;
          }
        }

        return true;
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
        return false;
      }
    }

    /// <summary>
    /// Appends or prepends the rendered file to a target the user picks once. While
    /// LastAppendToFileName is set, later calls reuse it without a dialog. The dialog has no
    /// overwrite prompt, so a new name or an existing file can be chosen. The method returns false
    /// on cancel, failed output or exception. The ref parameters are read but not reassigned.
    /// </summary>
    internal static bool OtherDestInsert(
      ref string output_folder, ref string output_filename, bool append_image, Job job, 
      AppContext context, ReplacePlaceholderSettings replace_settings, IWin32Window owner)
    {
      try
      {
        var doc1_output_file_path = PathUtil.Combine(new[]
        {
          output_folder,
          output_filename
        });

        // This word feeds both the dialog title and the failure message.
        var append_prepend = append_image ? "append" : "prepend";

        if (string.IsNullOrEmpty(context.Globals.LastAppendToFileName))
        {
          // The dialog opens in the last folder chosen, defaulting to the current output folder
          // the first time.
          if (string.IsNullOrEmpty(context.Profiling.LastInsertFolderChosen))
            context.Profiling.LastInsertFolderChosen = CurrentOutputFolder(job, context);

          using (var file_dlg = new OIFileDialog(FileDialogTypes.FileSave, false))
          {
            file_dlg.DirectoryPath = context.Profiling.LastInsertFolderChosen;
            file_dlg.FilePath = output_filename;
            file_dlg.Title = "Choose an existing file to " + append_prepend + " to, or create a new file";
            file_dlg.DisplayOverwritePrompt = false;

            // Only PDF gets its own filter; every other profile type is offered as TIFF.
            switch (job.ProfileFileType.ToUpper())
            {
              case "PDF":
                file_dlg.AddFileType("PDF Documents", "*.pdf");
                break;
              default:
                file_dlg.AddFileType("TIFF Images", "*.tif");
                break;
            }

            if (file_dlg.ShowDialog(owner) == DialogResult.OK)
            {
              context.Profiling.LastInsertFolderChosen = Path.GetDirectoryName(file_dlg.FilePath);
              MireTo.DebugMessage("Last folder chosen = '" + context.Profiling.LastInsertFolderChosen + "'");

              context.Globals.LastAppendToFileName =
                file_dlg.FilePath.TrimToNull().Trim();
              MireTo.DebugMessage("Last file chosen = '" + context.Globals.LastAppendToFileName + "'");
            }
            else
            {
              return false;
            }
          }
        }

        var output_option =
          append_image ? OutputFileMode.Append : OutputFileMode.Prepend;
        // The rendered file is passed with delete true, and the mode chosen above selects append
        // or prepend.
        if (DocumentUtil.OutputToTargetFile(
          job.ProfileFileType, doc1_output_file_path, context.Globals.LastAppendToFileName, output_option,
          true, job.MaintainCreatedDate, false))
        {
          // The redaction log goes to the job's default output directory with placeholders
          // resolved, not to the append target's folder.
          RetainRedactionLogFile(job, 
            KFI.KfiUtil.ReplacePlaceholders(job.GetDefOutputDirectoryOrDefault(context), replace_settings),
            output_filename,
            context);

          return true;
        }

        MireTo.LogWarningAndShowUser("Unable to '" + append_prepend + "' output file to target destination '" +
                                    context.Globals.LastAppendToFileName + "'", ApplicationInstance.ApplicationName);
      }
      catch (Exception e)
      {
        MireTo.DebugError(e);
      }

      // Reached after a failed output or a caught exception; a failed output has already warned
      // the user.
      return false;
    }
  }
}
