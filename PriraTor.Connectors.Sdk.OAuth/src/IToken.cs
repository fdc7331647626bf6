/*
 * Read-only token shape: the access and refresh strings, expiry, scope and type, plus OAuth error
 * fields and any further properties.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.Sdk.OAuth {
	/// <summary>
	/// Represents a token.
	/// </summary>
	public interface IToken {
		string AccessToken { get; }
		Dictionary<string, string> AdditionalProperties { get; }
		string ErrorCode { get; }
		string ErrorDescription { get; }
		string ErrorUri { get; }
		/// <summary>
		/// Nullable, so a token can have no expiry time set.
		/// </summary>
		DateTime? ExpiresAt { get; }
		string RefreshToken { get; }
		string Scope { get; }
		string TokenType { get; }
		bool? Invalidated { get; }
	}
}
