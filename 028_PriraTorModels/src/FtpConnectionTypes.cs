namespace PriraTor.Models
{
	public enum FtpConnectionTypes
	{
		/// <summary>
		/// ActiveConnection is 0 and is the default for an unset field.
		/// </summary>
		ActiveConnection,
		PassiveConnection
	}
}
