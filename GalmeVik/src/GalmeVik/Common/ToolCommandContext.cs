using System.Collections.Generic;

namespace GalmeVik.Common
{
    /// <summary>
    /// The tool task chosen on the command line (ToolCommandArguments.ApplyToContext) and the
    /// values each task reads in ApplicationMain.StartTool.
    /// </summary>
    internal class ToolCommandContext
    {
        internal ToolActions Action { get; set; } = ToolActions.None;
        internal string ParentLogPath { get; set; }
        internal MergePdfsArguments MergePdfs { get; } = new MergePdfsArguments();
        internal MergeTiffsArguments MergeTiffs { get; } = new MergeTiffsArguments();
        internal MergeOxisArguments MergeOxis { get; } = new MergeOxisArguments();
        internal SplitPdfsArguments SplitPdfs { get; } = new SplitPdfsArguments();
        internal RenderFileArguments RenderFile { get; } = new RenderFileArguments();
        internal UploadTaskArguments UploadTask { get; } = new UploadTaskArguments();
        internal LargeOcrArguments LargeOcr { get; } = new LargeOcrArguments();
        internal ExtractPdfWordsArguments ExtractPdfWords { get; } = new ExtractPdfWordsArguments();
    }

    internal class MergePdfsArguments
    {
        internal List<string> FilePaths { get; set; } = new List<string>();
        internal bool InsertSeparators { get; set; }
        internal bool DeleteSourcePdfs { get; set; }
        internal string OutputFilePath { get; set; }
    }

    internal class MergeTiffsArguments
    {
        internal List<string> FilePaths { get; set; } = new List<string>();
        internal bool DeleteSourceTiffs { get; set; }
        internal string OutputFilePath { get; set; }
    }

    internal class MergeOxisArguments
    {
        internal List<string> FilePaths { get; set; } = new List<string>();
        internal string OutputFolderPath { get; set; }
    }

    internal class SplitPdfsArguments
    {
        internal string InputFilePath { get; set; }
        internal string OutputFolder { get; set; }
        internal int FileSize { get; set; }
        internal string Type { get; set; }
        internal bool SplitTxt { get; set; }
        internal bool SplitCsv { get; set; }
        internal bool DeleteSourcePdf { get; set; }
        internal bool DeleteSourceTxt { get; set; }
        internal bool DeleteSourceCsv { get; set; }
    }

    /// <summary>
    /// The -Render* values; ImageUtil.RenderFileToTargetType applies its own defaults to those left
    /// empty or zero.
    /// </summary>
    internal class RenderFileArguments
    {
        internal string SourceFile { get; set; }
        internal string TargetFile { get; set; }
        internal string RenderType { get; set; }
        internal int MinResolution { get; set; }
        internal int MaxResolution { get; set; }
        internal int MinBitDepth { get; set; }
        internal int MaxBitDepth { get; set; }
    }

    internal class UploadTaskArguments
    {
        internal UploadCommands Command { get; set; }
        internal string IntegrationId { get; set; }
        internal string InputFile { get; set; }
        internal string OutputFile { get; set; }
    }

    internal class LargeOcrArguments
    {
        internal string ConfigPath { get; set; }
    }

    internal class ExtractPdfWordsArguments
    {
        internal string SourcePath { get; set; }
        internal int SourcePage { get; set; } = 1;
        internal int Dpi { get; set; }
        internal string TargetPath { get; set; }
    }
}
