/*
 * Exception raised when DocuWare rejects a request as unauthorised; it adds nothing to
 * RestClientException.
 */
using HttpClientRequestException = DocuWare.Services.Http.Client.HttpClientRequestException;

namespace PriraTor.Connectors.DocuWare.Library.Exceptions
{
    internal class UnauthorisedException : RestClientException
    {
        public UnauthorisedException(HttpClientRequestException ex) : base(ex)
        {
        }
    }
}
