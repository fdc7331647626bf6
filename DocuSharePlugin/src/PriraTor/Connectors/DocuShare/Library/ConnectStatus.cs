/*
 * The outcomes a connection attempt can report; IWebClient.Connect returns one of these.
 */
namespace PriraTor.Connectors.DocuShare.Library
{
    public enum ConnectStatus
    {
        Success,
        Unauthorised,
        Forbidden,
        NotFound,
        Error
    }
}
