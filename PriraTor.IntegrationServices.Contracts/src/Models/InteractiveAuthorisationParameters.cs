/*
 * Parameters for interactive authorisation: a type tag plus optional OAuth 2 settings, which are
 * serialized as null when absent.
 */
using System;
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Models;

[DataContract]
public class InteractiveAuthorisationParameters
{
    [DataMember(Name = "type", EmitDefaultValue = true)]
    public InteractiveAuthorisationTypes Type { get; set; }
    [DataMember(Name = "oAuth", EmitDefaultValue = true)]
    public OAuth2AuthorisationParameters? OAuth { get; set; }
}
