/*
 * Lists email connection security modes; the extra names are aliases, so TLS1, Explicit and
 * esExplicitTLSSSL all equal ExplicitSsl.
 */
namespace PriraTor.Models
{
	public enum EmailSecurityTypes
	{
		None,
		ExplicitSsl,
		ImplicitSsl,
		StartTLS = 3,
		TLS1 = ExplicitSsl,
		SSL = ImplicitSsl,
		NONE = None,
		Explicit = ExplicitSsl,
		Implicit = ImplicitSsl,
		ESTExplicit = ExplicitSsl,
		ESTImplicit = ImplicitSsl,
		esNone = None,
		esExplicitTLSSSL = ExplicitSsl,
		esImplicitTLSSSL = ImplicitSsl,
	}
}
