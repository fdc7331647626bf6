namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    /// <summary>
    /// Encapsulates the CMIS Note Template property Ids and their mappings to NoteTemplate object fields.
    /// </summary>
    static class NoteTemplatePropertyIds
    {
        /// <summary>
        /// The note template description.
        /// </summary>
        internal const string Description = "cmis:description";
        /// <summary>
        /// The note template unique identifier.
        /// </summary>
        internal const string NoteTemplateId = "cmis:noteTemplateId";
    }
}
