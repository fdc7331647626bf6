/*
 * Request to exchange an authorization code at a token endpoint. It carries the endpoint URI with
 * optional extra parameters, the code, client credentials, redirect URI, scope and a
 * certificate-error flag. It does not derive from ApiRequestWithConnection, so no connection
 * settings or client authorisation travel with it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class OAuthAccessTokenRequest
{
    [DataMember(Name = "tokenEndpointUri", EmitDefaultValue = true)]
    public Uri TokenEndpointUri { get; set; }

    /// <summary>
    /// Nullable: null is allowed.
    /// </summary>
    [DataMember(Name = "tokenEndpointAdditionalParameters", EmitDefaultValue = true)]
    public Dictionary<string, string>? TokenEndpointAdditionalParameters { get; set; }

    [DataMember(Name = "code", EmitDefaultValue = true)]
    public string Code { get; set; }

    [DataMember(Name = "clientId", EmitDefaultValue = true)]
    public string ClientId { get; set; }

    [DataMember(Name = "clientSecret", EmitDefaultValue = true)]
    public string ClientSecret { get; set; }

    [DataMember(Name = "redirectUri", EmitDefaultValue = true)]
    public string RedirectUri { get; set; }

    /// <summary>
    /// Declared non-nullable here, whereas Scope in OAuth2AuthorisationParameters is string?.
    /// </summary>
    [DataMember(Name = "scope", EmitDefaultValue = true)]
    public string Scope { get; set; }

    /// <summary>
    /// Callers choose explicitly whether certificate errors are ignored.
    /// </summary>
    [DataMember(Name = "ignoreSslCertificateErrors", EmitDefaultValue = true)]
    public bool IgnoreSslCertificateErrors { get; set; }
}
