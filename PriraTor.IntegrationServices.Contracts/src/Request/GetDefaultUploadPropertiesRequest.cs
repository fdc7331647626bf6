/*
 * Sends only the inherited connection settings and authorisation, with no extra members.
 */
using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Request;

[DataContract]
public sealed class GetDefaultUploadPropertiesRequest : ApiRequestWithConnection
{
}
