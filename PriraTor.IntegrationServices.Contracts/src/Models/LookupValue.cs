/*
 * One lookup entry that pairs a name with its value. Both are strings and are serialized even when
 * null.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class LookupValue
{
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }

    [DataMember(Name = "value", EmitDefaultValue = true)]
    public string Value { get; set; }
}
