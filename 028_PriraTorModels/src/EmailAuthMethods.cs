namespace PriraTor.Models
{
	public enum EmailAuthMethods
	{
		/// <summary>
		/// NoAuthentication is 0 and is the default for an unset field.
		/// </summary>
		NoAuthentication,
		AutoDetectAuthentication,
		LoginAuthentication,
		PlainAuthentication,
		CramMD5Authentication,
		NtlmAuthentication
	}
}
