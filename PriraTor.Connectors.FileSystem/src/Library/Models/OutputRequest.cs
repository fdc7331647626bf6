namespace PriraTor.Connectors.FileSystem.Library.Models
{
    /// <summary>
    /// One file to write: where it comes from, where it goes and how a transfer and a name conflict are handled.
    /// </summary>
    internal class OutputRequest
    {
        public string SourceFile { get; set; }
        public string TargetFolder { get; set; }
        /// <summary>The target file name; null keeps the source file's name.</summary>
        public string TargetName { get; set; }
        public bool CreateMissingFolders { get; set; }
        public bool UseTemporaryExtension { get; set; }
        public string TemporaryExtension { get; set; }
        public OutputFileConflictOptions FileConflictOption { get; set; }
    }

    /// <summary>
    /// The outcome of an output: on success the path written, else the error message.
    /// </summary>
    internal class OutputResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
        public string Value { get; set; }
    }
}
