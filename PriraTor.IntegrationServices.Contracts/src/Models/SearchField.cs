/*
 * One searchable field of a search type: its id and name, the filter operators it accepts, and a
 * default value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models.Types;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class SearchField
{
    [DataMember(Name = "id", EmitDefaultValue = true)]
    public string Id { get; set; }
    [DataMember(Name = "name", EmitDefaultValue = true)]
    public string Name { get; set; }
    /// <summary>
    /// Declared as IEnumerable. A null sequence is still written because EmitDefaultValue is true.
    /// </summary>
    [DataMember(Name = "operators", EmitDefaultValue = true)]
    public IEnumerable<FilterOperators> Operators { get; set; }
    [DataMember(Name = "defaultValue", EmitDefaultValue = true)]
    public string DefaultValue { get; set; }
}
