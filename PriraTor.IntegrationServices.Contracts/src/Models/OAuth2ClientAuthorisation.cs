/*
 * Holds an access token and its expiry instant, serialised as accessToken and expiresAt.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// Access token with its expiry instant.
/// </summary>
[DataContract]
public class OAuth2ClientAuthorisation
{
    [DataMember(Name = "accessToken", EmitDefaultValue = true)]
    public string AccessToken { get; set; }
    /// <summary>
    /// If never set, this stays DateTime.MinValue and is still emitted.
    /// </summary>
    [DataMember(Name = "expiresAt", EmitDefaultValue = true)]
    public DateTime ExpiresAt { get; set; }
}
