// Written from its caller (HttpClientBase): what a client needs of the signed-in session.
namespace Ixlevan.Authority.WebApi
{
    public interface ISession
    {
        System.Uri ApiBaseUrl { get; }

        System.Action<string> LogMessageCallback { get; }

        System.Threading.Tasks.Task<string> GetAccessToken(System.Threading.CancellationToken cancellation_token);
    }
}
