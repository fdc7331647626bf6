using System.Linq;
using System.Reflection;
using PriraTor.IntegrationServices.Routing;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;

namespace PriraTor.IntegrationServices.Filters
{
	/// <summary>
	/// Filter for adding custom HTTP headers to responses.
	/// </summary>
	/// <remarks>This filter is applied to all controllers globally.</remarks>
	internal class ApiHeadersFilter : ActionFilterAttribute
	{
		/// <summary>
		/// Read once per process from this assembly's version.
		/// </summary>
		private static readonly string _serverVersion;

		static ApiHeadersFilter()
		{
			_serverVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		/// <inheritdoc />
		public override void OnActionExecuted(ActionExecutedContext context)
		{
			// if any errors occurred after the initial action then no HttpContext is returned. In this
			// case we can ignore adding headers as we are already returning an error response i.e. the request
			// will have already failed.
			if (context.HttpContext.Response == null)
			{
				return;
			}

			// Server version
			context.HttpContext.Response.Headers.Add("X-EIS-Server-Version", _serverVersion);

			// API version
			var descriptor = context.ActionDescriptor as ControllerActionDescriptor;
			if (descriptor != null)
			{
				// Only actions marked with EISVersionedRoute get an API version header; the first
				// such attribute wins.
				var versioned_route = descriptor.MethodInfo.GetCustomAttributes<EISVersionedRoute>().FirstOrDefault();

				if (versioned_route != null)
				{
					context.HttpContext.Response.Headers.Add("X-EIS-Api-Version", versioned_route.Version.ToString());
				}
			}
		}
	}
}
