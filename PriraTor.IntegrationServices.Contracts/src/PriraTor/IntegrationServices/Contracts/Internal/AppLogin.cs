using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.Internal;

/// <summary>
/// User info.
/// </summary>
[DataContract]
public class UserInfo
{
    /// <summary>
    /// The user name.
    /// </summary>
    [DataMember(Name = "username")]
    public required string Username { get; init; }
    
    /// <summary>
    /// A list of roles the user has access to.
    /// </summary>
    [DataMember(Name = "roles")]
    public required List<string> Roles { get; init; }
}

/// <summary>
/// Application identification.
/// </summary>
[DataContract]
public sealed class AppInfo
{
    /// <summary>
    /// Whether the user is authenticated.
    /// </summary>
    [DataMember(Name = "isAuthenticated")]
    public required bool IsAuthenticated { get; init; }

#pragma warning disable CA1822 // Mark members as static; purely acting as a placeholder for the server UI
    /// <summary>
    /// Whether the server is allowing anonymous access; a result of this login does not reflect the server's settings.
    /// </summary>
    [DataMember(Name = "allowAnonymous")]
    public bool AllowAnonymous => false;
#pragma warning restore CA1822 // Mark members as static
    
    /// <summary>
    /// Information about the user that is currently logged in.
    /// </summary>
    [DataMember(Name = "currentUser")]
    public required UserInfo CurrentUser { get; init; }
    
    /// <summary>
    /// Server identification information.
    /// </summary>
    [DataMember(Name = "serverIdentification")]
    public required ServerIdentificationDto ServerIdentification { get; init; }
}
