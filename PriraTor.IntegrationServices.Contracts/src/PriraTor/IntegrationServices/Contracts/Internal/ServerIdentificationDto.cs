using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.Internal;

/// <summary>
/// Server identification.
/// </summary>
[DataContract]
public sealed class ServerIdentificationDto
{
    /// <summary>
    /// The server name.
    /// </summary>
    [DataMember(Name = "name")]
    public required string Name { get; init; }
	
    /// <summary>
    /// The server description.
    /// </summary>
    [DataMember(Name = "description")]
    public required string Description { get; init; } 
	
    /// <summary>
    /// The server instance number.
    /// </summary>
    [DataMember(Name = "instanceNumber")]
    public required int InstanceNumber { get; init; }
}
