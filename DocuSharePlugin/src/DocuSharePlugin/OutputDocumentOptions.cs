/*
 * Holds plain settings for an output document: its object type, default collection, auto-save flag
 * and three custom fields, each described by an OutputFieldOptions with name, property type,
 * length limit, mandatory flag and defaults.
 */
using DocuSharePlugin.DocuShare;

namespace DocuSharePlugin
{
    internal class OutputDocumentOptions
    {
        // Internal properties
        public string ObjectType { get; set; }
        public string DefaultCollection { get; set; }
        /// <summary>
        /// The custom fields are three fixed slots rather than a list, so a fourth one needs a new
        /// property here.
        /// </summary>
        public OutputFieldOptions CustomField1 { get; set; }
        public OutputFieldOptions CustomField2 { get; set; }
        public OutputFieldOptions CustomField3 { get; set; }

        // User interface properties
        public bool AutoSaveDocument { get; set; }
    }

    internal class OutputFieldOptions
    {
        public string FieldName { get; set; }
        public PropertyTypes FieldType { get; set; }
        public int MaxLength { get; set; }
        public bool Mandatory { get; set; }
        public string[] DefaultValues { get; set; }
    }
}
