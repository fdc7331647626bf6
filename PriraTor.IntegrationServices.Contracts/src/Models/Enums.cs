using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

/// <summary>
/// The OAuth2 grant types.
/// </summary>
[DataContract]
public enum OAuth2GrantTypes
{
    /// <summary>
    /// The mplicit authorisation grant.
    /// </summary>
    [EnumMember(Value = "IMPLICIT")]
    Implicit,
    
    /// <summary>
    /// The authorisation code grant.
    /// </summary>
    [EnumMember(Value = "AUTHORIZATION-CODE")]
    AuthorizationCode
}

/// <summary>
/// Interactive authorisation types.
/// </summary>
[DataContract]
public enum InteractiveAuthorisationTypes
{
    /// <summary>
    /// Not required by this integration.
    /// </summary>
    [EnumMember(Value = "NONE")]
    None,
    
    /// <summary>
    /// OAuth 2.0 authorisation.
    /// </summary>
    [EnumMember(Value = "OAUTH2")]
    OAuth2
}
