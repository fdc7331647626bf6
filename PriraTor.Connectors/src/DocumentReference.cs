/*
 * Holds one document reference as five strings and a reference type, each behind a plain get/set
 * property with no checks; it is the concrete type returned by IDocumentReferences lookups.
 */
namespace PriraTor.Connectors
{
    public class DocumentReference : DocumentReferenceInterface
    {
        /// <summary>
        /// Every string field starts as "" so an unset reference reads as empty text rather than
        /// null.
        /// </summary>
        private string _referenceName = "";
        private string _userDisplayName = "";
        private string _userDisplayValue = "";
        private string _internalValue = "";
        private string _barcodeValue = "";
        /// <summary>
        /// Left unset, this is the enum's zero value, Custom.
        /// </summary>
        private DocumentReferenceTypes _referenceType;

        public string Name
        {
            get { return _referenceName; }
            set { _referenceName = value; }
        }

        public string UserDisplayName
        {
            get { return _userDisplayName; }
            set { _userDisplayName = value; }
        }

        public string UserDisplayValue
        {
            get { return _userDisplayValue; }
            set { _userDisplayValue = value; }
        }

        public string InternalValue
        {
            get { return _internalValue; }
            set { _internalValue = value; }
        }

        public string BarcodeValue
        {
            get { return _barcodeValue; }
            set { _barcodeValue = value; }
        }

        public DocumentReferenceTypes ReferenceType
        {
            get { return _referenceType; }
            set { _referenceType = value; }
        }
    }
}
