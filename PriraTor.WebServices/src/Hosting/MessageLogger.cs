/*
 * Extension methods that build request, response, static-file and exception log lines for an
 * IWebLogger from the ASP.NET Core context. Request, response and exception lines carry the trace
 * identifier as CorrelationId, so the lines for one request can be matched; the static-file line
 * has none. All of them write at InfoNormal except the exception line, which uses WarnNormal.
 */
using System;
using PriraTor.WebServices.Core;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;

namespace PriraTor.WebServices.Hosting
{
    internal static class MessageLogger
    {
        private static string RequestUri(this HttpContext context)
        {
            // QueryString includes its leading '?' when present, so "/api/items" and "?id=3" give
            // "/api/items?id=3".
            return context.Request.Path + context.Request.QueryString;
        }

        private static string ClientEndpoint(this HttpContext context)
        {
            return $"{context.Connection.RemoteIpAddress}:{context.Connection.RemotePort}";
        }

        public static void LogRequestDetails(this IWebLogger logger, HttpContext context)
        {
            var request = context.Request;

            logger.LogMessage(
                LogLevels.InfoNormal,  
                $"Request: {request.Method} {context.RequestUri()} CorrelationId=\"{context.TraceIdentifier}\" Client=\"{context.ClientEndpoint()}\""
                );
        }

        public static void LogResponseDetails(this IWebLogger logger, HttpContext context)
        {
            var request = context.Request;
            var response = context.Response;
            logger.LogMessage(
                LogLevels.InfoNormal,
                $"Response: {request.Method} {context.RequestUri()} CorrelationId=\"{context.TraceIdentifier}\" StatusCode=\"{response.StatusCode}\""
            );
        }

        public static void LogStaticFileRequest(this IWebLogger logger, StaticFileResponseContext context)
        {
            var http_context = context.Context;
            var request = http_context.Request;

            logger.LogMessage(
                LogLevels.InfoNormal,
                $"Static File Request: {request.Method} {http_context.RequestUri()} Client=\"{http_context.ClientEndpoint()}\""
            );
        }

        /// <summary>
        /// Only the exception's Message is written, not its stack trace, unlike ExceptionFilter.
        /// </summary>
        public static void LogResponseException(this IWebLogger logger, HttpContext context, Exception ex)
        {
            var request = context.Request;
            var response = context.Response;
            logger.LogMessage(
                LogLevels.WarnNormal,
                $"Response: {request.Method} {context.RequestUri()} CorrelationId=\"{context.TraceIdentifier}\" StatusCode=\"{response.StatusCode}\" Exception=\"{ex.Message}\""
            );
        }
    }
}
