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

	}
}
