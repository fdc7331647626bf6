/*
 * Kinds of document reference: custom, document id, or address.
 */
namespace GalmeVik.Integrations
{
    public enum IntegrationDocumentReferenceTypes
    {
        Custom,
        DocumentId,
        DocumentUri
    }
}
