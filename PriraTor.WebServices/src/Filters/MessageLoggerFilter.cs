/*
 * Writes a request line before each MVC action runs and a response line after it, through the
 * MessageLogger extension methods on the injected logger.
 */
using PriraTor.WebServices.Core;
using PriraTor.WebServices.Hosting;
using Microsoft.AspNetCore.Mvc.Filters;

namespace PriraTor.WebServices.Filters
{
    internal class MessageLoggerFilter : IActionFilter
    {
        private readonly IWebLogger _logger;

        public MessageLoggerFilter(IWebLogger logger)
        {
            _logger = logger;
        }


        public void OnActionExecuting(ActionExecutingContext context)
        {
            _logger.LogRequestDetails(context.HttpContext);
        }

        public void OnActionExecuted(ActionExecutedContext context)
        {
            // Without a response there is no status code to log, so nothing is written.
            if (context.HttpContext.Response == null)
            {
                return;
            }

            _logger.LogResponseDetails(context.HttpContext);
        }
    }
}
