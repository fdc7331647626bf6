/*
 * Turns an Error document returned by the service into an exception whose message is readable
 * text. The constructor passes the error to GetErrorMessage before storing it. The message is
 * therefore fixed at construction, and the full Error stays reachable through ErrorInfo for
 * callers that need the code, request id or time.
 */
using System;
using AconexPlugin.Aconex.Schema;

namespace AconexPlugin.Aconex
{
	public class AconexApiException: Exception
	{
		private readonly Error _errorInfo;

		/// <summary>
		/// A null error_info fails with NullReferenceException inside GetErrorMessage, because the
		/// base constructor argument is evaluated before this body runs.
		/// </summary>
		public AconexApiException(Error error_info):
			base(GetErrorMessage(error_info))
		{
			_errorInfo = error_info;
		}


		public Error ErrorInfo
		{
			get { return _errorInfo; }
		}

		/// <summary>
		/// Compares ErrorCode exactly and case-sensitively with the listed codes. For example
		/// "USER_ACCOUNT_LOCKED" yields "User account is locked", while an unlisted code falls
		/// through to default.
		/// </summary>
		private static string GetErrorMessage(Error error_info)
		{
			switch (error_info.ErrorCode)
			{
				case "LOGIN_FAILED":
					return "Login credentials are invalid";

				case "LOGIN_FAILED_FOR_ORG":
					return "Organisation has not beed granted access to the Web Services API";

				case "LOGIN_FAILED_FOR_PROJECT":
					return "User has not been granted access to the Web Services API on this project";

				case "API_NOT_ENABLED_FOR_PROJECT":
					return "The Web Services API has not been enabled for this project";

				case "PROJECT_DISCONNECTED":
					return "This project is disconnected";

				case "PROJECT_NOT_ACTIVE":
					return "This project has been de-activated";

				case "ACCESS_FAILED_FOR_USER":
					return "User has not been granted access to the Web Services API";

				case "USER_NOT_ON_PROJECT":
					return "User has not been added to this project";

				case "USER_ACCOUNT_LOCKED":
					return "User account is locked";

				case "USER_ACCOUNT_DISABLED":
					return "User account is disabled";

				case "USER_PASSWORD_EXPIRED":
					return "User password has expired";

				case "USER_PASSWORD_RESET":
					return "User password needs to be reset by admin";

				case "NO_SUITABLE_AUTHENTICATION_METHOD":
					return "Authentication headers are missing";

				case "TWO_STEP_VERIFICATION_REQUIRED_FOR_ACCESS":
					return "2-step verification such as OAuth is required";

				case "SSO_REQUIRED_FOR_ACCESS":
					return "Single sign-on is required";

				case "INVALID_PARAMETER_VALUE":
					return "Invalid parameter in path or query string";

				case "INTERNAL_ERROR":
					return "Internal server error";

				case "OPERATION_NOT_SUPPORTED":
					return "Method not found";

				case "OPERATION_DEPRECATED":
					return "Method is no longer available";

				case "PROJECT_NOT_FOUND":
					return "Project cannot be found";

				case "UNEXPECTED_PARAMETER":
					return "Unexpected parameter in request";

				case "CONCURRENCY_THROTTLE_LIMIT_REACHED":
					return "Too many concurrent requests";

				case "MAX_FREQUENCY_THROTTLE_LIMIT_REACHED":
					return "Too many requests";

				// Unknown codes use the service's own description; if that is null, Exception
				// supplies its default message instead.
				default:
					return error_info.ErrorDescription;
			}
		}
	}
}
