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
				case StatusCodes.NoResults:
					return StatusCode.NoResults;
				case StatusCodes.Warning:
					return StatusCode.Warning;
				case StatusCodes.Failure:
					return StatusCode.Failure;
				case StatusCodes.FailureCanRetry:
					return StatusCode.FailureCanRetry;
				default:
					// Any code not listed maps to Unknown rather than throwing.
					return StatusCode.Unknown;
			}
		}
	}
}
