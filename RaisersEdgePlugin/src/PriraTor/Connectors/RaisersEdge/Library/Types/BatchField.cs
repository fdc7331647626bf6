/*
 * Plain settable record for one batch field; Sequence, ObjectId and ObjectSequence are nullable,
 * so null means no value was set, unlike FieldNumber.
 */
namespace PriraTor.Connectors.RaisersEdge.Library.Types
{
    [System.Reflection.Obfuscation(Exclude = true)]
    class BatchField
    {
        public string FieldName { get; set; }
        public int FieldNumber { get; set; }
        public int? Sequence { get; set; }
        public DRAVOLIN.bbMetaObjects MetaObjectId { get; set; }
        public int? ObjectId { get; set; }
        public int? ObjectSequence { get; set; }
        public bool IsHidden { get; set; }
    }    
}
