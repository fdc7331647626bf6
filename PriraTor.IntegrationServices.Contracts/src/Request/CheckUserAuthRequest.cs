/*
 * Adds nothing to the base, so only the connection settings and authorisation are sent.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class CheckUserAuthRequest : ApiRequestWithConnection
{
}
