/*
 * Declares the command-line switches for the tool actions (merging, splitting, rendering,
 * uploading, OCR and PDF word extraction) on a shared ArgumentParser, and turns whichever of them
 * were supplied into settings on a ToolCommandContext. The constructor registers every switch, so
 * each ArgumentDetails property is a handle to a registered argument. ApplyToContext reads
 * Provided and Values from those handles after parsing. It checks the action switches in a fixed
 * order and configures only the first one found. It returns false when that action's inputs cannot
 * be used.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Environment.CommandLine;
using GalmeVik.Common;

namespace GalmeVik.StartupAndExit
{
    /// <summary>
    /// Holds one ArgumentDetails handle per tool switch; the handles are created once by the
    /// constructor and afterwards only read.
    /// </summary>
    class ToolCommandArguments
    {
        /// <summary>
        /// Category label passed to every registration below, so all these switches are grouped
        /// together by the parser; it is internal, so code elsewhere in the assembly can use the
        /// same label.
        /// </summary>
        internal const string TOOLS_CATEGORY = "Tools";

        public ArgumentDetails MergeOxis { get; private set; }
        public ArgumentDetails MergePdfs { get; private set; }
        /// <summary>
        /// Read only by the PDF merge.
        /// </summary>
        public ArgumentDetails InsertSeparators { get; private set; }
        /// <summary>
        /// Read by the PDF and TIFF merges; the OXI merge ignores it.
        /// </summary>
        public ArgumentDetails DeleteMergeSourceFiles { get; private set; }
        /// <summary>
        /// Shared by all three merges: stored as an output file path for PDF and TIFF merges but as
        /// an output folder path for the OXI merge.
        /// </summary>
        public ArgumentDetails MergeTarget { get; private set; }

        public ArgumentDetails MergeTiffs { get; private set; }

        public ArgumentDetails SplitPdf { get; private set; }
        public ArgumentDetails SplitPdfTxt { get; private set; }
        public ArgumentDetails SplitPdfCsv { get; private set; }
        public ArgumentDetails SplitInputFilePath { get; private set; }
        public ArgumentDetails SplitOutputDirectory { get; private set; }
        /// <summary>
        /// Parsed as an int in ApplyToContext; a value that does not parse aborts the split with
        /// false.
        /// </summary>
        public ArgumentDetails SplitSizeInBytes { get; private set; }
        public ArgumentDetails SplitPdfType { get; private set; }
        public ArgumentDetails SplitDeletePdf { get; private set; }
        public ArgumentDetails SplitDeleteTxt { get; private set; }
        public ArgumentDetails SplitDeleteCsv { get; private set; }

        public ArgumentDetails RenderFile { get; private set; }
        public ArgumentDetails RenderSourceFile { get; private set; }
        public ArgumentDetails RenderTargetFile { get; private set; }
        public ArgumentDetails RenderType { get; private set; }
        /// <summary>
        /// The four render limit switches are parsed as int, but unlike the split size an
        /// unparsable value is silently skipped and leaves the context's existing value in place.
        /// </summary>
        public ArgumentDetails RenderMinResolution { get; private set; }
        public ArgumentDetails RenderMaxResolution { get; private set; }
        public ArgumentDetails RenderMinBitDepth { get; private set; }
        public ArgumentDetails RenderMaxBitDepth { get; private set; }

        /// <summary>
        /// The upload handles are get-only and assigned once in the constructor; the other handles
        /// use private setters that only the constructor calls.
        /// </summary>
        public ArgumentDetails UploadTask { get; }
        public ArgumentDetails UploadIntegration { get; }
        public ArgumentDetails UploadInputFile { get; }
        public ArgumentDetails UploadOutputFile { get; }

        public ArgumentDetails LargeOcr { get; private set; }
        /// <summary>
        /// Both OCR switches carry a config path and write it to the same
        /// context.LargeOcr.ConfigPath; only the chosen Action tells them apart.
        /// </summary>
        public ArgumentDetails LargeRotateOcr { get; private set; }

        /// <summary>
        /// Unlike the action switches, this one is applied before any action is chosen and together
        /// with whichever action follows.
        /// </summary>
        public ArgumentDetails ParentLog { get; private set; }
        public ArgumentDetails ExtractPdfWords { get; private set; }
        public ArgumentDetails ExtractPdfWordsPage { get; private set; }
        public ArgumentDetails ExtractPdfWordsOutputFile { get; private set; }
        public ArgumentDetails ExtractPdfWordsDpi { get; private set; }

        /// <summary>
        /// Registers every switch on the parser; precedence between actions comes from the order of
        /// checks in ApplyToContext, not from the order of this list.
        /// </summary>
        public ToolCommandArguments(ArgumentParser parser)
        {
            MergeOxis = parser.AddComplex("mergepdfs", ArgumentSwitch.CreateList(null, "-MergeOxis,-MergeOxi"), "Merge the selected files", TOOLS_CATEGORY, 1, 0, new[] { "path" }, 0, true);
            MergePdfs = parser.AddComplex("mergepdfs", ArgumentSwitch.CreateList(null, "-MergePdfs,-MergePdf"), "Merge the selected files", TOOLS_CATEGORY, 1, 0, new[] { "path" }, 0, true);
            InsertSeparators = parser.AddSwitch("-InsertSeparators", "Insert Separators between each file", TOOLS_CATEGORY, true);
            DeleteMergeSourceFiles = parser.AddComplex("mergedelete", ArgumentSwitch.CreateList(null, "-MergeDelete,-MergePurge"), "Delete the merge source files", TOOLS_CATEGORY, 0, 0, null, 0, true);
            MergeTarget = parser.AddComplex("mergetarget", ArgumentSwitch.CreateList(null, "-MergeTarget,-MergeTo"), "The output file path", TOOLS_CATEGORY, 1, 1, new[] { "output file path" }, 0, true);
            MergeTiffs = parser.AddComplex("mergetiffs", ArgumentSwitch.CreateList(null, "-MergeTifs,-MergeTif"), "Merge the selected files", TOOLS_CATEGORY, 1, 0, new[] { "path" }, 0, true);

            // The split flags are plain switches read as booleans through Provided; the path, size
            // and type switches each take one value, read with Values.First().
            SplitPdf = parser.AddSwitch("-SplitPdf", "", TOOLS_CATEGORY, true);
            SplitPdfTxt = parser.AddSwitch("-SplitPdfTxt", "", TOOLS_CATEGORY, true);
            SplitPdfCsv = parser.AddSwitch("-SplitPdfCsv", "", TOOLS_CATEGORY, true);
            SplitInputFilePath = parser.AddParameterSwitch("-SplitInputFilePath", "path", "", TOOLS_CATEGORY, true);
            SplitOutputDirectory = parser.AddParameterSwitch("-SplitOutputDirectory", "path", "", TOOLS_CATEGORY, true);
            SplitSizeInBytes = parser.AddParameterSwitch("-SplitSizeInBytes", "size", "", TOOLS_CATEGORY, true);
            SplitPdfType = parser.AddParameterSwitch("-SplitPdfType", "type", "", TOOLS_CATEGORY, true);
            SplitDeletePdf = parser.AddSwitch("-SplitDeletePdf", "", TOOLS_CATEGORY, true);
            SplitDeleteTxt = parser.AddSwitch("-SplitDeleteTxt", "", TOOLS_CATEGORY, true);
            SplitDeleteCsv = parser.AddSwitch("-SplitDeleteCsv", "", TOOLS_CATEGORY, true);

            // -RenderFile can carry an optional source path; ApplyToContext falls back to it only
            // when -RenderSourceFile is absent.
            RenderFile = parser.AddComplex("renderfile", ArgumentSwitch.CreateList(null, "-RenderFile"), "", TOOLS_CATEGORY, 0, 1, new[] { "path" }, 0, false);
            RenderSourceFile = parser.AddParameterSwitch("-RenderSourceFile", "path", "", TOOLS_CATEGORY, false);
            RenderTargetFile = parser.AddParameterSwitch("-RenderTargetFile", "path", "", TOOLS_CATEGORY, false);
            RenderType = parser.AddParameterSwitch("-RenderType", "type", "", TOOLS_CATEGORY, false);
            RenderMinResolution = parser.AddParameterSwitch("-RenderMinResolution", "dpi", "", TOOLS_CATEGORY, false);
            RenderMaxResolution = parser.AddParameterSwitch("-RenderMaxResolution", "dpi", "", TOOLS_CATEGORY, false);
            RenderMinBitDepth = parser.AddParameterSwitch("-RenderMinBitDepth", "bits", "", TOOLS_CATEGORY, false);
            RenderMaxBitDepth = parser.AddParameterSwitch("-RenderMaxBitDepth", "bits", "", TOOLS_CATEGORY, false);

            // -UploadTask takes a command name that ApplyToContext matches case-insensitively; the
            // other three switches supply optional details for it.
            UploadTask = parser.AddParameterSwitch("-UploadTask", "type", "", TOOLS_CATEGORY, false);
            UploadIntegration = parser.AddParameterSwitch("-UploadIntegration", "integration id", "", TOOLS_CATEGORY, false);
            UploadInputFile = parser.AddParameterSwitch("-UploadInputFile", "path", "", TOOLS_CATEGORY, false);
            UploadOutputFile = parser.AddParameterSwitch("-UploadOutputFile", "path", "", TOOLS_CATEGORY, false);

            LargeOcr = parser.AddParameterSwitch("-LargeOcr", "config", "(internal use only)", TOOLS_CATEGORY, false);
            LargeRotateOcr = parser.AddParameterSwitch("-LargeRotateOcr", "config", "(internal use only)", TOOLS_CATEGORY, false);

            ParentLog = parser.AddParameterSwitch("-ParentLog", "path", "Log file of parent process", TOOLS_CATEGORY, true);

            ExtractPdfWords = parser.AddParameterSwitch("-ExtractPdfWords", "path", "Extract text from a PDF file", TOOLS_CATEGORY, false);
            ExtractPdfWordsPage = parser.AddParameterSwitch("-ExtractPdfWordsPage", "page", "Extract text from this page (default 1)", TOOLS_CATEGORY, false);
            ExtractPdfWordsOutputFile = parser.AddParameterSwitch("-ExtractPdfWordsOutputFile", "path", "Extract text to this JSON file", TOOLS_CATEGORY, false);
            ExtractPdfWordsDpi = parser.AddParameterSwitch("-ExtractPdfWordsDpi", "dpi", "Extract text using this DPI", TOOLS_CATEGORY, false);
        }

        /// <summary>
        /// Returns true when either a usable action was configured or no action switch was given at
        /// all; in the latter case only ParentLogPath may change and context.Action keeps its
        /// previous value. Returns false, after logging an ErrorSevere message, when the selected
        /// action's inputs are invalid; by then Action and some settings may already be written, so
        /// only the result shows success.
        /// </summary>
        public bool ApplyToContext(ToolCommandContext context)
        {
            // Applied before the action checks, so the parent log path is set even when a later
            // action branch returns false.
            if (ParentLog.Provided)
            {
                context.ParentLogPath = ParentLog.Values.First();
            }
            // Branches are tried in this order: PDF merge, TIFF merge, OXI merge, split, render,
            // upload, large OCR, rotating OCR, word extraction. Each branch returns, so if
            // -MergePdfs and -SplitPdf are both given only the PDF merge is configured.
            if (MergePdfs.Provided)
            {
                List<string> paths;
                // Expands the given paths to files using the *.pdf pattern; if expansion fails, no
                // merge settings or Action are written before false is returned.
                if (FileSystemUtil.TryExpandPathsToFiles(MergePdfs.Values, "*.pdf", false, out paths))
                {
                    context.Action = ToolActions.MergePdfs;
                    context.MergePdfs.FilePaths = paths;
                    // Flag switches become booleans simply by whether they appeared on the command
                    // line.
                    context.MergePdfs.InsertSeparators = InsertSeparators.Provided;
                    context.MergePdfs.DeleteSourcePdfs = DeleteMergeSourceFiles.Provided;
                    // Action and the file list are already stored before this check, so a missing
                    // -MergeTo leaves them set even though false is returned.
                    if (MergeTarget.Provided)
                    {
                        context.MergePdfs.OutputFilePath = MergeTarget.Values.First();
                        return true;
                    }
                    MireTo.DebugMessage("Merge failed as no merge target (-MergeTo) provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                    return false;
                }
                MireTo.DebugMessage("Merge failed unable to process source paths", PriraTor.Models.MessageSeverity.ErrorSevere);
                return false;
            }
            if (MergeTiffs.Provided)
            {
                List<string> paths;
                // Same flow as the PDF merge, but with the *.tif pattern and no separator option.
                if (FileSystemUtil.TryExpandPathsToFiles(MergeTiffs.Values, "*.tif", false, out paths))
                {
                    context.Action = ToolActions.MergeTiffs;
                    context.MergeTiffs.FilePaths = paths;
                    context.MergeTiffs.DeleteSourceTiffs = DeleteMergeSourceFiles.Provided;
                    if (MergeTarget.Provided)
                    {
                        context.MergeTiffs.OutputFilePath = MergeTarget.Values.First();
                        return true;
                    }
                    MireTo.DebugMessage("Merge failed as no merge target (-MergeTo) provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                    return false;
                }
                MireTo.DebugMessage("Merge failed unable to process source paths", PriraTor.Models.MessageSeverity.ErrorSevere);
                return false;
            }
            if (MergeOxis.Provided)
            {
                List<string> paths;
                // Uses the *.oxi pattern and passes true where the other merges pass false; no
                // delete option is applied to this merge.
                if (FileSystemUtil.TryExpandPathsToFiles(MergeOxis.Values, "*.oxi", true, out paths))
                {
                    context.Action = ToolActions.MergeOxis;
                    context.MergeOxis.FilePaths = paths;
                    if (MergeTarget.Provided)
                    {
                        // Here the -MergeTo value is stored as a folder path rather than a file
                        // path.
                        context.MergeOxis.OutputFolderPath = MergeTarget.Values.First();
                        return true;
                    }
                    MireTo.DebugMessage("Merge failed as no merge target (-MergeTo) provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                    return false;
                }
                MireTo.DebugMessage("Merge failed unable to process source paths", PriraTor.Models.MessageSeverity.ErrorSevere);
                return false;
            }
            if (SplitPdf.Provided)
            {
                // Action and the txt/csv flags are set first, so a later invalid size still leaves
                // them in the context.
                context.Action = ToolActions.SplitPdfs;
                context.SplitPdfs.SplitTxt = SplitPdfTxt.Provided;
                context.SplitPdfs.SplitCsv = SplitPdfCsv.Provided;
                if (SplitInputFilePath.Provided)
                {
                    context.SplitPdfs.InputFilePath = SplitInputFilePath.Values.First();
                }
                if (SplitOutputDirectory.Provided)
                {
                    context.SplitPdfs.OutputFolder = SplitOutputDirectory.Values.First();
                }
                if (SplitSizeInBytes.Provided)
                {
                    int intConfigValue;
                    // Example: "1048576" sets FileSize to 1048576, while "1MB" or a value above
                    // int.MaxValue (2147483647) fails TryParse and ends the split with false.
                    if (int.TryParse(SplitSizeInBytes.Values.First(), out intConfigValue))
                    {
                        context.SplitPdfs.FileSize = intConfigValue;
                    }
                    else
                    {
                        MireTo.DebugMessage($"Split failed invalid split size of '{SplitSizeInBytes.Values.First()}' provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                        return false;
                    }
                }
                if (SplitPdfType.Provided)
                {
                    context.SplitPdfs.Type = SplitPdfType.Values.First();
                }
                // Delete flags are assigned on every successful split and are false when their
                // switches are absent.
                context.SplitPdfs.DeleteSourcePdf = SplitDeletePdf.Provided;
                context.SplitPdfs.DeleteSourceTxt = SplitDeleteTxt.Provided;
                context.SplitPdfs.DeleteSourceCsv = SplitDeleteCsv.Provided;
                return true;
            }
            if (RenderFile.Provided)
            {
                context.Action = ToolActions.RenderFile;
                // The explicit source switch wins: -RenderFile a.pdf -RenderSourceFile b.pdf sets
                // SourceFile to b.pdf. The Count check lets -RenderFile appear without a value, in
                // which case SourceFile is left unchanged.
                if (RenderSourceFile.Provided)
                {
                    context.RenderFile.SourceFile = RenderSourceFile.Values.First();
                }
                else if (RenderFile.Values.Count > 0)
                {
                    context.RenderFile.SourceFile = RenderFile.Values.First();
                }
                if (RenderTargetFile.Provided)
                {
                    context.RenderFile.TargetFile = RenderTargetFile.Values.First();
                }
                if (RenderType.Provided)
                {
                    context.RenderFile.RenderType = RenderType.Values.First();
                }
                // intValue is reused by each check, and the context is written only when TryParse
                // succeeds, so "300dpi" for a resolution is ignored and the branch still returns
                // true.
                int intValue;
                if (RenderMinResolution.Provided && int.TryParse(RenderMinResolution.Values.First(), out intValue))
                {
                    context.RenderFile.MinResolution = intValue;
                }
                if (RenderMaxResolution.Provided && int.TryParse(RenderMaxResolution.Values.First(), out intValue))
                {
                    context.RenderFile.MaxResolution = intValue;
                }
                if (RenderMinBitDepth.Provided && int.TryParse(RenderMinBitDepth.Values.First(), out intValue))
                {
                    context.RenderFile.MinBitDepth = intValue;
                }
                if (RenderMaxBitDepth.Provided && int.TryParse(RenderMaxBitDepth.Values.First(), out intValue))
                {
                    context.RenderFile.MaxBitDepth = intValue;
                }
                return true;
            }
            if (UploadTask.Provided)
            {
                context.Action = ToolActions.UploadTask;
                // ToLowerInvariant makes the match case-insensitive, so "UploadDocument" and
                // "UPLOADDOCUMENT" both select UploadCommands.UploadDocument. Any other name logs
                // the original text and returns false with Action already set to UploadTask.
                switch (UploadTask.Values.First().ToLowerInvariant())
                {
                    case "getconnectionsettings":
                        context.UploadTask.Command = UploadCommands.GetConnectionSettings;
                        break;
                    case "getdefaultproperties":
                        context.UploadTask.Command = UploadCommands.GetDefaultProperties;
                        break;
                    case "updateproperties":
                        context.UploadTask.Command = UploadCommands.UpdateProperties;
                        break;
                    case "uploaddocument":
                        context.UploadTask.Command = UploadCommands.UploadDocument;
                        break;
                    default:
                        MireTo.DebugMessage("Upload task failed, invalid type '" + UploadTask.Values.First() + "' provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                        return false;
                }
                // The integration id and the file paths are optional here; the branch succeeds
                // without them.
                if (UploadIntegration.Provided)
                {
                    context.UploadTask.IntegrationId = UploadIntegration.Values.First();
                }
                if (UploadInputFile.Provided)
                {
                    context.UploadTask.InputFile = UploadInputFile.Values.First();
                }
                if (UploadOutputFile.Provided)
                {
                    context.UploadTask.OutputFile = UploadOutputFile.Values.First();
                }
                return true;
            }
            // Both OCR branches store their value in context.LargeOcr.ConfigPath; if both switches
            // are given, -LargeOcr wins because it is checked first.
            if (LargeOcr.Provided)
            {
                context.Action = ToolActions.LargeOcr;
                context.LargeOcr.ConfigPath = LargeOcr.Values.First();
                return true;
            }
            if (LargeRotateOcr.Provided)
            {
                context.Action = ToolActions.LargeRotateOcr;
                context.LargeOcr.ConfigPath = LargeRotateOcr.Values.First();
                return true;
            }
            if (ExtractPdfWords.Provided)
            {
                context.Action = ToolActions.ExtractPdfWords;
                // The -ExtractPdfWords value is the source PDF path; the page, DPI and output
                // switches only refine it.
                context.ExtractPdfWords.SourcePath = ExtractPdfWords.Values.First();
                if (ExtractPdfWordsPage.Provided)
                {
                    // Page and DPI must parse as int when given: "3" sets SourcePage to 3, while
                    // "three" logs an error and returns false. When the switch is absent,
                    // SourcePage keeps whatever value the context already holds.
                    if (int.TryParse(ExtractPdfWordsPage.Values.First(), out var pageValue))
                    {
                        context.ExtractPdfWords.SourcePage = pageValue;
                    }
                    else
                    {
                        MireTo.DebugMessage("Extract PDF words failed, invalid SourcePage '" + ExtractPdfWordsPage.Values.First() + "' provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                        return false;
                    }
                }
                if (ExtractPdfWordsDpi.Provided)
                {
                    if (int.TryParse(ExtractPdfWordsDpi.Values.First(), out var dpiValue))
                    {
                        context.ExtractPdfWords.Dpi = dpiValue;
                    }
                    else
                    {
                        MireTo.DebugMessage("Extract PDF words failed, invalid DPI '" + ExtractPdfWordsDpi.Values.First() + "' provided", PriraTor.Models.MessageSeverity.ErrorSevere);
                        return false;
                    }
                }
                if (ExtractPdfWordsOutputFile.Provided)
                {
                    context.ExtractPdfWords.TargetPath = ExtractPdfWordsOutputFile.Values.First();
                }
                return true;
            }
            // Reached when no action switch was provided; true here means nothing failed, not that
            // an action was chosen.
            return true;
        }
    }
}
