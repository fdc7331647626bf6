/*
 * Exception raised when DocuWare refuses a request as forbidden; it adds nothing to
 * RestClientException.
 */
using HttpClientRequestException = DocuWare.Services.Http.Client.HttpClientRequestException;

namespace PriraTor.Connectors.DocuWare.Library.Exceptions
{
    internal class ForbiddenException : RestClientException
    {
        public ForbiddenException(HttpClientRequestException ex) : base(ex)
        {
        }
    }
}
