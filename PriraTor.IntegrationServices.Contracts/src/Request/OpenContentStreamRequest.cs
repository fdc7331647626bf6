/*
 * Opens a content stream for the node given by NodeId, using download settings.
 * OpenContentStreamResponse returns the token that the read and close requests then carry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriraTor.IntegrationServices.Contracts.V1.Models;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class OpenContentStreamRequest : ApiRequestWithConnection
{
    [DataMember(Name = "downloadSettings", EmitDefaultValue = true)]
    public List<SettingValue> DownloadSettings { get; set; }
    [DataMember(Name = "nodeId", EmitDefaultValue = true)]
    public string NodeId { get; set; }
}
