namespace eDocsPlugin.Common
{
    /// <summary>
    /// The DM build the plug-in is made for; V_6X needs ITEM_TYPE set on every new profile.
    /// </summary>
    public enum EDocsBuildVersion
    {
        V_5X,
        V_6X
    }

    /// <summary>
    /// The kinds of profile column that GetProfileFormColumns tells apart.
    /// </summary>
    public enum FieldTypes
    {
        StringType,
        DateType,
        IntegerType
    }

    /// <summary>
    /// One column of a profile form.
    /// </summary>
    public struct FieldDetails
    {
        public string ColumnName;
        public FieldTypes ColumnType;
        public int ColumnMaxLength;
        public bool ColumnReadOnly;
    }

    /// <summary>
    /// The values Upload gathers for a new document. UdfNames, UdfTypes and UdfValues are parallel.
    /// </summary>
    public struct UploadDocumentOptions
    {
        public string ApplicationId;
        public string AuthorId;
        public string DocumentName;
        public string[] DocumentTrustees;
        public bool InheritDefaultTrustees;
        public string ParentFolder;
        public string ProfileForm;
        public string StorageId;
        public string TypeId;
        public string TypistId;
        public string[] UdfNames;
        public string[] UdfTypes;
        public string[] UdfValues;
    }
}
