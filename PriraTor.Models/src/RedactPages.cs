namespace PriraTor.Models
{
	public enum RedactPages
	{
		/// <summary>
		/// Current is 0 and is the default for an unset field.
		/// </summary>
		Current,
		AllPages,
		Selected,
		All = AllPages,
		CurrentPage = Current,


	}
}
