using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Information about the server and runtime.
/// </summary>
[DataContract]
public sealed class ServerInfo
{
    /// <summary>
    /// The server version.
    /// </summary>
    [DataMember(Name = "serverVersion", EmitDefaultValue = true)]
    public string ServerVersion { get; set; }
	
    /// <summary>
    /// The minimum supported API version.
    /// </summary>
    [DataMember(Name = "minimumApiVersion", EmitDefaultValue = true)]
    public string MinimumApiVersion { get; set; }

    /// <summary>
    /// The latest API version, when applied to this service, instructs the server to always
    /// use the latest version of the API.
    /// </summary>
    [DataMember(Name = "latestApiVersion", EmitDefaultValue = true)]
    public string LatestApiVersion { get; set; }
	
    /// <summary>
    /// The time the server was started.
    /// </summary>
    [DataMember(Name = "startedAt", EmitDefaultValue = true)]
    public DateTime StartedAt { get; set; }
	
    /// <summary>
    /// The total requests the application server has processed during its runtime.
    /// </summary>
    [DataMember(Name = "totalRequests", EmitDefaultValue = true)]
    public long TotalRequests { get; set; }

    /// <summary>
    /// The total time this application server has been running.
    /// </summary>
    [DataMember(Name = "elapsedTime", EmitDefaultValue = true)]
    public string ElapsedTime { get; set; }
	
    /// <summary>
    /// The calculated average time per request.
    /// </summary>
    [DataMember(Name = "averageTimePerRequest", EmitDefaultValue = true)]
    public string AverageTimePerRequest { get; set; }
	
    /// <summary>
    /// The calculated average requests per second.
    /// </summary>
    [DataMember(Name = "averageRequestsPerSecond", EmitDefaultValue = true)]
    public decimal AverageRequestsPerSecond { get; set; }
}
