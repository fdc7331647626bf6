namespace LaserfichePlugin
{
    /// <summary>
    /// What a new or updated repository document gets, as Upload_Class and LFOutput_Form fill it in and
    /// the connector's CreateDocument/UploadRevision/ReplaceDocument/AppendDocument/PrependDocument read it.
    /// </summary>
    public class CreateDocumentOptions
    {
        public string DocumentName;
        /// <summary>Empty for the parent folder's default volume.</summary>
        public string VolumeName;
        /// <summary>With true, a name clash gives a renamed document instead of an error.</summary>
        public bool AutoRename;
        public string TemplateName;
        /// <summary>Validated by ValidateFieldValues before they are set.</summary>
        public FieldValue_Struct[] FieldValues;
        public string[] TagNames;
        public LinkValue_Struct[] Links;
        public bool ImportAsElectronicFile;
        public bool OcrPages;
        /// <summary>
        /// The revised date the 8.2 connector writes to the document; null (an empty string form) for none.
        /// Nothing in the plug-in sets it.
        /// </summary>
        public System.DateTime? DateValue;
    }
}
