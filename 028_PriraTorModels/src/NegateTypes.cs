namespace PriraTor.Models
{
	public enum NegateTypes
	{
		/// <summary>
		/// NegateNone is 0 and is the default for an unset field.
		/// </summary>
		NegateNone,
		NegateAlways,
		NegateAuto
	}
}
