using System.Runtime.Serialization;

namespace PaperSaveConnector.PaperSave.API
{
    /// <summary>
    /// One index value sent with an uploaded document: the document type's field name and its value.
    /// </summary>
    [DataContract(Name = "FieldValue", Namespace = "http://schemas.datacontract.org/2004/07/PaperSave")]
    public class FieldValue
    {
        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public string Value { get; set; }
    }
}
