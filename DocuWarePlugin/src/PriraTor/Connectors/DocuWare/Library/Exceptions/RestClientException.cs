/*
 * Wraps a failed DocuWare HTTP request as a connector exception. It keeps the request's message
 * and the structured Error that the HTTP client library extracts from it.
 */
using System;
using Error = DocuWare.Services.Http.Client.Error;
using ErrorProcessing = DocuWare.Services.Http.Client.ErrorProcessing;
using HttpClientRequestException = DocuWare.Services.Http.Client.HttpClientRequestException;

namespace PriraTor.Connectors.DocuWare.Library.Exceptions
{
    internal class RestClientException : Exception
    {
        public Error Error { get; }

        public RestClientException(HttpClientRequestException ex) : base(ex.Message)
        {
            Error = ErrorProcessing.ExtractErrorMessage(ex);
        }
    }
}
