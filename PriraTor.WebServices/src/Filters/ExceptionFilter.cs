/*
 * Logs each unhandled MVC action exception as one warning line, keyed by the request's trace
 * identifier.
 */
using System;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Mvc.Filters;

namespace PriraTor.WebServices.Filters
{
    internal class ExceptionFilter : IExceptionFilter
    {
        private readonly IWebLogger _logger;

        public ExceptionFilter(IWebLogger logger)
        {
            _logger = logger;
        }


        public void OnException(ExceptionContext context)
        {
            // ExceptionHandled is left unset, so MVC keeps handling the exception after it is
            // logged.
            _logger.LogMessage(LogLevels.WarnNormal, $"Exception: CorrelationId=\"{context.HttpContext.TraceIdentifier}\" Message=\"{context.Exception.Message}\" StackTrace=\"{context.Exception.StackTrace}\"");
        }
    }
}
