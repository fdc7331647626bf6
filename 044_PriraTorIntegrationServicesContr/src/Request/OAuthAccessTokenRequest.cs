using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

/// <summary>
/// Values needed to exchange an authorisation code at the token endpoint.
/// </summary>
[DataContract]
public sealed class OAuthAccessTokenRequest
{
    [DataMember(Name = "tokenEndpointUri", EmitDefaultValue = true)]
    public required Uri TokenEndpointUri { get; init; }

    /// <summary>
    /// Required yet nullable: the member must be assigned, but null is allowed.
    /// </summary>
    [DataMember(Name = "tokenEndpointAdditionalParameters", EmitDefaultValue = true)]
    public required Dictionary<string, string>? TokenEndpointAdditionalParameters { get; init; }

    [DataMember(Name = "code", EmitDefaultValue = true)]
    public required string Code { get; init; }

    [DataMember(Name = "clientId", EmitDefaultValue = true)]
    public required string ClientId { get; init; }

    [DataMember(Name = "clientSecret", EmitDefaultValue = true)]
    public required string ClientSecret { get; init; }

    [DataMember(Name = "redirectUri", EmitDefaultValue = true)]
    public required string RedirectUri { get; init; }

    [DataMember(Name = "scope", EmitDefaultValue = true)]
    public required string Scope { get; init; }

    /// <summary>
    /// Required, so callers must choose explicitly whether certificate errors are ignored.
    /// </summary>
    [DataMember(Name = "ignoreSslCertificateErrors", EmitDefaultValue = true)]
    public required bool IgnoreSslCertificateErrors { get; init; }
}
