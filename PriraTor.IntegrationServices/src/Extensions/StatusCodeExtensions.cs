/*
 * Converts an Sdk StatusCodes value into the contract StatusCode used in responses. Success,
 * Unauthorised, Forbidden, NotFound and ServiceUnavailable each map to the value of the same name,
 * and every other value becomes Error.
 */
using PriraTor.Connectors.Sdk.Service;
using PriraTor.IntegrationServices.Contracts.V1.Response;

namespace PriraTor.IntegrationServices.Extensions
{
	internal static class StatusCodeExtensions
	{
		public static StatusCode ToStatusCode(this StatusCodes status_code)
		{
			switch (status_code)
			{
				case StatusCodes.Success:
					return StatusCode.Success;
				case StatusCodes.Unauthorised:
					return StatusCode.Unauthorised;
				case StatusCodes.Forbidden:
					return StatusCode.Forbidden;
				case StatusCodes.NotFound:
					return StatusCode.NotFound;
				case StatusCodes.ServiceUnavailable:
					return StatusCode.ServiceUnavailable;
				default:
					// Any code not listed maps to Error rather than throwing.
					return StatusCode.Error;
			}
		}
	}
}
