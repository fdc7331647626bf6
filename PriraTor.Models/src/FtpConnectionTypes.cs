namespace PriraTor.Models
{
	public enum FtpConnectionTypes
	{
		/// <summary>
		/// Active is 0 and is the default for an unset field.
		/// </summary>
		Active,
		Passive,
		ACTIVE = Active,
		PASSIVE = Passive,

	}
}
