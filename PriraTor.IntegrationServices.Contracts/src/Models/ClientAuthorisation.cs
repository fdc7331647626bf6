/*
 * Authorisation data sent with a request: a type tag plus optional OAuth details, which may be
 * null.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class ClientAuthorisation
{
    [DataMember(Name = "type", EmitDefaultValue = true)]
    public InteractiveAuthorisationTypes Type { get; set; }
    [DataMember(Name = "oAuth", EmitDefaultValue = true)]
    public OAuth2ClientAuthorisation? OAuth { get; set; }
}
