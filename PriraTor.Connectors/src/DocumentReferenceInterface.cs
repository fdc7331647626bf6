/*
 * Declares the six read-write members of a document reference, which DocumentReference implements.
 */
namespace PriraTor.Connectors
{
    public interface DocumentReferenceInterface
    {
        string Name { get; set; }
        string UserDisplayName { get; set; }
        string UserDisplayValue { get; set; }
        string InternalValue { get; set; }
        string BarcodeValue { get; set; }
        DocumentReferenceTypes ReferenceType { get; set; }
    }
}
