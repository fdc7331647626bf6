namespace GalmeVik.Integrations
{
    /// <summary>
    /// One reference an integration returns for a document it stored (its id, its address, ...).
    /// </summary>
    public class IntegrationDocumentReference
    {
        public string Name { get; set; }
        public IntegrationDocumentReferenceTypes ReferenceType { get; set; }
        public string InternalValue { get; set; }
        public string BarcodeValue { get; set; }
        public string UserDisplayName { get; set; }
        public string UserDisplayValue { get; set; }

        public IntegrationDocumentReference Clone() => (IntegrationDocumentReference)MemberwiseClone();
    }
}
