namespace PriraTor.Models
{
	public enum EmailSecurityTypes
	{
		NoSecurity,
		ExplicitSSLTLS,
		ImplicitSSLTLS
	}
}
