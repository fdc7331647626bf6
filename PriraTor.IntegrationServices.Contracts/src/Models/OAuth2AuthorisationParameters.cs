/*
 * Settings for an OAuth 2 authorisation: the grant type, the authorization and token endpoints
 * with optional extra parameters for each, the redirect URI, client credentials, an optional scope
 * and a certificate-error flag. Its token-endpoint, client, redirect and scope members match those
 * of OAuthAccessTokenRequest, which adds an authorization code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class OAuth2AuthorisationParameters
{
    [DataMember(Name = "grantType", EmitDefaultValue = true)]
    public OAuth2GrantTypes GrantType { get; set; }
    [DataMember(Name = "authorizationEndpointUri", EmitDefaultValue = true)]
    public Uri AuthorizationEndpointUri { get; set; }
    /// <summary>
    /// Optional extra key/value parameters for the authorization endpoint; may be null.
    /// </summary>
    [DataMember(Name = "authorizationEndpointAdditionalParameters", EmitDefaultValue = true)]
    public Dictionary<string, string>? AuthorizationEndpointAdditionalParameters { get; set; }
    [DataMember(Name = "tokenEndpointUri", EmitDefaultValue = true)]
    public Uri TokenEndpointUri { get; set; }
    [DataMember(Name = "tokenEndpointAdditionalParameters", EmitDefaultValue = true)]
    public Dictionary<string, string>? TokenEndpointAdditionalParameters { get; set; }
    [DataMember(Name = "redirectUri", EmitDefaultValue = true)]
    public string RedirectUri { get; set; }
    [DataMember(Name = "clientId", EmitDefaultValue = true)]
    public string ClientId { get; set; }
    [DataMember(Name = "clientSecret", EmitDefaultValue = true)]
    public string ClientSecret { get; set; }
    [DataMember(Name = "scope", EmitDefaultValue = true)]
    public string? Scope { get; set; }
    [DataMember(Name = "ignoreSslCertificateErrors", EmitDefaultValue = true)]
    public bool IgnoreSslCertificateErrors { get; set; }
}
