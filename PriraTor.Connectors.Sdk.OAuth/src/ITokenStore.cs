/*
 * Reads and saves tokens as the concrete Token type rather than the IToken interface.
 */
namespace PriraTor.Connectors.Sdk.OAuth {
	public interface ITokenStore {

		Token GetToken();

		void SaveToken(Token token);
	}
}
