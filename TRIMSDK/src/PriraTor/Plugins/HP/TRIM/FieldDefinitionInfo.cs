/*
 * Data-contract record of a user-defined field's name, type, length and lookup set, all four
 * serialized as data members.
 */
using System.Runtime.Serialization;

namespace PriraTor.Plugins.HP.TRIM
{
  [DataContract]
  public class FieldDefinitionInfo
  {
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public UserFieldTypes FieldType { get; set; }
    
    [DataMember]
    public int Length { get; set; }
    
    [DataMember]
    public string LookupSet { get; set; }
  }
}
