namespace PriraTor.Models
{
	public enum FtpSecurityTypes
	{
		NoSecurity,
		ExplicitSSLTLS,
		ImplicitSSLTLS
	}
}
