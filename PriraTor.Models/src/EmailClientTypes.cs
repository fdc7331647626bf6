namespace PriraTor.Models
{
	public enum EmailClientTypes
	{
		/// <summary>
		/// Smtp is 0 and is the default for an unset field.
		/// </summary>
		Smtp,
		Outlook,
		Mapi
	}
}
