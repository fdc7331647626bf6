using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.Sdk.OAuth {

	/// <summary>
	/// Hands out a usable access token for a connector, refreshing it when it has expired or been
	/// invalidated, and can sign out by clearing it.
	/// </summary>
	public interface ISession {

		/// <summary>
		/// Logger for this session's token activity.
		/// </summary>
		ILogger Logger { get; }

		/// <summary>
		/// The client used to obtain tokens.
		/// </summary>
		OAuthClient Client { get; }

		/// <summary>
		/// The current access token.
		/// </summary>
		IToken CurrentToken { get; }

		/// <summary>
		/// Gets the current access token, and if the current one is not available, expired or invalidated,
		/// a new one will be obtained.
		/// </summary>
		/// <returns>The task</returns>
		Task<string> GetTokenAsync(CancellationToken cancellation_token = default(CancellationToken));

		/// <summary>
		/// Marks the current token as no longer valid (e.g. as a result of a 401 response), meaning that
		/// the next call to GetTokenAsync will attempt to refresh the token first.
		/// </summary>
		void Invalidate();

		/// <summary>
		/// Clear the current token and remove it from the token store (if there is one).
		/// </summary>
		void LogOut();
	}
}
