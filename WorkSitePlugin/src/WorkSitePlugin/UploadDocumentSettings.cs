namespace WorkSitePlugin
{
    /// <summary>
    /// Everything the WorkSite handler needs to file one document. Collections and nested objects
    /// are created by Upload_Class.GetUploadProperties, and a value that was never set stays null
    /// or default.
    /// </summary>
    internal class UploadDocumentSettings
    {
        internal string Database { get; set; }
        internal DocumentSystemAttributes SystemAttributes { get; set; }
        internal DocumentSecuritySettings SecuritySettings { get; set; }
        internal string PopulateClientUsingMatter { get; set; }

        /// <summary>
        /// The default enum value applies when no parent field was filled in.
        /// </summary>
        internal ParentSelectionMode ParentMode { get; set; }
        /// <summary>
        /// 'Population value' corresponding to the selected 'ParentMode'
        /// * Selected ParentMode of FolderByID => the 'Document Number' of the parent folder
        /// * Selected ParentMode of PrivateSearchFolder => the 'Search Number' of the private search folder
        /// * Selected ParentMode of PublicSearchFolder => the 'Search Number' of the public search folder
        /// * Selected ParentMode of DocumentNewVersion => the 'Document Number' of the document
        /// * Selected ParentMode of DocumentReplaceVersion => the 'Document Number' of the document
        /// * Selected ParentMode of WorkspaceByCustomProperty => The value used to search for an existing workspace by custom property
        /// * Selected ParentMode of WorkspaceByDescription => The formatted workspace description used to search for an existing workspace
        /// * Selected ParentMode of WorkspaceByName => The formatted workspace name used to search for an existing workspace
        /// </summary>
        internal string ParentValue { get; set; }
        /// <summary>
        /// Additional sub folder to upload into, separated by '\' beneath the selected parent
        /// </summary>
        internal string Subfolder { get; set; }
        /// <summary>
        /// Each entry holds a number parsed from a CustomN field name and a value already converted
        /// to its selected type.
        /// </summary>
        internal System.Collections.Generic.List<CustomAttributeValue> CustomAttributes { get; set; }
        internal System.Collections.Generic.List<AdditionalPropertyValue> AdditionalProperties { get; set; }
        internal int ClientAttributeNumber { get; set; }
        internal int MatterAttributeNumber { get; set; }
        internal bool CreateMissingFolders { get; set; }
    }

    /// <summary>
    /// The boolean settings stay false unless their field begins with a true-looking value.
    /// </summary>
    internal class DocumentSecuritySettings
    {
        internal string DefaultVisibility { get; set; }
        internal bool IncludeExternalMembers { get; set; }
        internal bool Inherited { get; set; }
        internal string UserACLs { get; set; }
        internal string GroupACLs { get; set; }
    }
}
