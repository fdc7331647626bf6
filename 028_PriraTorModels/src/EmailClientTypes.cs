namespace PriraTor.Models
{
	public enum EmailClientTypes
	{
		/// <summary>
		/// SMTPClientType is 0 and is the default for an unset field.
		/// </summary>
		SMTPClientType,
		OutlookClientType,
		MAPIClientType
	}
}
