namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    /// <summary>
    ///  Encapsulates the CMIS Quick Add Profile property Ids and their mappings to QuickAppProfile object fields.
    /// </summary>
    static class QuickAddProfilePropertyIds
    {
        /// <summary>
        /// The profile description.
        /// </summary>
        internal const string Description = "cmis:description";

        /// <summary>
        /// The profile unique Id.
        /// </summary>
        internal const string TemplateId = "cmis:templateId";
    }
}
