using System.Runtime.Serialization;

namespace PriraTor.IntegrationServices.Contracts.V1.Response;

/// <summary>
/// Common response status codes used to identify a request result.
/// </summary>
[DataContract]
public enum StatusCode
{
	/// <summary>
	/// The request was successful.
	/// </summary>
	[EnumMember(Value = "SUCCESS")]
	Success,

    /// <summary>
    /// The request was incorrectly authenticated.
    /// </summary>
	[EnumMember(Value = "UNAUTHORISED")]
	Unauthorised,

    /// <summary>
    /// The authentication credentials were not allowed to perform the specified action or access method.
    /// </summary>
	[EnumMember(Value = "FORBIDDEN")]
	Forbidden,

    /// <summary>
    /// The requested item cannot be found. This does not imply that the conceptual
    /// item does not exist, only that the specified instance of that item does not.
    /// </summary>
	[EnumMember(Value = "NOT-FOUND")]
	NotFound,

    /// <summary>
    /// The integration is currently offline or unavailable.
    /// </summary>
	[EnumMember(Value = "SERVICE-UNAVAILABLE")]
	ServiceUnavailable,

    /// <summary>
    /// An error occurred.
    /// </summary>
	[EnumMember(Value = "ERROR")]
	Error
}
