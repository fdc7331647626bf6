namespace PriraTor.Models
{
	public enum JobEvents
	{
		/// <summary>
		/// None is 0 and is the default for an unset field.
		/// </summary>
		None, JobStart, BatchStart
	}
}
