namespace DorsaRix.Interfaces
{
    /// <summary>
    /// How an uploaded document is published, as the plug-in's Upload_Class sets
    /// UploadDocumentProperties_Class.Publish.
    /// </summary>
    public enum PublishingMode { pmPublish_Disabled, pmPublish_ToHTML, pmPublish_ToHTML_NoAge }
}
