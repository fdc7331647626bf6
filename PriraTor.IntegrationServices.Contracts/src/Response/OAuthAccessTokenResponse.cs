/*
 * Result of an OAuth access token request. It holds the access, type and refresh tokens with their
 * lifetime and response time, or an error code, description and URI. It does not derive from
 * ApiResponse, so its own Success flag, not a StatusCode, marks the outcome. Since defaults are
 * emitted, a zero ExpiresIn and the null members are still written.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class OAuthAccessTokenResponse
{
    [DataMember(Name = "accessToken", EmitDefaultValue = true)]
    public string? AccessToken { get; set; }
    [DataMember(Name = "tokenType", EmitDefaultValue = true)]
    public string? TokenType { get; set; }
    [DataMember(Name = "refreshToken", EmitDefaultValue = true)]
    public string? RefreshToken { get; set; }
    [DataMember(Name = "expiresIn", EmitDefaultValue = true)]
    public int ExpiresIn { get; set; }
    [DataMember(Name = "responseTime", EmitDefaultValue = true)]
    public DateTime ResponseTime { get; set; }

    [DataMember(Name = "success", EmitDefaultValue = true)]
    public bool Success { get; set; }
    [DataMember(Name = "error", EmitDefaultValue = true)]
    public string? Error { get; set; }
    [DataMember(Name = "errorDescription", EmitDefaultValue = true)]
    public string? ErrorDescription { get; set; }
    [DataMember(Name = "errorUri", EmitDefaultValue = true)]
    public string? ErrorUri { get; set; }
}
