namespace PriraTor.IntegrationServices.Plugins
{
    /// <summary>
    /// Options for enabling trace log files in the command process
    /// </summary>
    internal class TraceOptions
    {
        /// <summary>
        /// Null paths leave trace files off, since CreateUploadProcess copies them as they are.
        /// </summary>
        public string InputFilePath { get; set; }
        public string OutputFilePath { get; set; }
        public string LogFilePath { get; set; }
    }
}
