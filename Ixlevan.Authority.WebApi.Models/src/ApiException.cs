// Written from its callers (the client interfaces' documentation: "A server side error occurred."):
// the error that a client raises when the server fails a request.
namespace Ixlevan.Authority.WebApi.Models
{
    public partial class ApiException : System.Exception
    {
    }
}
