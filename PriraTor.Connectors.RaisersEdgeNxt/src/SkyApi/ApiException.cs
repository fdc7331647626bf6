/*
 * Exception for a failed API response that carries its HTTP status and, when one could be parsed,
 * the Error whose Message it takes.
 */
using System;
using System.Net;

namespace PriraTor.Connectors.RaisersEdgeNxt.SkyApi
{
    using Shared.Models;

    internal class ApiException : Exception
    {
        public HttpStatusCode StatusCode { get; }
        public Error Error { get; }

        public ApiException(HttpStatusCode status_code, string error_message) : base(error_message)
        {
            StatusCode = status_code;
        }

        public ApiException(HttpStatusCode status_code, Error error) : base(error.Message)
        {
            StatusCode = status_code;
            Error = error;
        }
    }
}
