/*
 * Adds nothing to ApiResponse; the status, errors and authorisation flag are the whole answer.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

[DataContract]
public sealed class CheckUserAuthResponse : ApiResponse
{
}
