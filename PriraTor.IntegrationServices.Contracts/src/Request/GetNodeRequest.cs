/*
 * Asks for a single node by id, with browse settings. Its members match GetNodeChildrenRequest;
 * only the type differs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class GetNodeRequest : ApiRequestWithConnection
{
    [DataMember(Name = "browseSettings", EmitDefaultValue = true)]
    public List<SettingValue> BrowseSettings { get; set; }
    [DataMember(Name = "nodeId", EmitDefaultValue = true)]
    public string NodeId { get; set; }
}
