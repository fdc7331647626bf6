/*
 * Plain data structs: CabinetFieldValue pairs a field name with an already-converted value to
 * store, and FileCabinetField describes one cabinet field as the client returns it.
 */
namespace PriraTor.Connectors.DocuWare.Library.Models
{
    public struct CabinetFieldValue
    {
        public string           FieldName;
        public object           FieldValue;        
    }

    public struct FileCabinetField
    {
        public string               DatabaseName;
        public string               Name;
        public CabinetFieldTypes    FieldType;
        public int                  Length;
        public int                  DecimalPlaces;
        public CabinetFieldFlags    FieldFlags;
        public CabinetFieldRights   FieldRights;
    }
}
