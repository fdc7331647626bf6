/*
 * Asks for the children of the node given by NodeId and passes browse settings with the inherited
 * connection data. Its members are the same as GetNodeRequest's.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class GetNodeChildrenRequest : ApiRequestWithConnection
{
    [DataMember(Name = "browseSettings", EmitDefaultValue = true)]
    public List<SettingValue> BrowseSettings { get; set; }
    [DataMember(Name = "nodeId", EmitDefaultValue = true)]
    public string NodeId { get; set; }
}
