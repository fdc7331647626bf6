namespace PriraTor.Models
{
	public enum DiscoveryComparisonsTypes
	{
		/// <summary>
		/// The values are implicit, so inserting a comparison renumbers every later member.
		/// </summary>
		ValueIsBlank,
		ValueIsNotBlank,
		ValueEquals,
		ValueDoesNotEqual,
		ValueStartsWith,
		ValueEndsWith,
		ValueContains,
		ValueContainsAny,
		ValueInArray,
		ValueContainsRegex,
		// Names that the main application uses for these values.
		NotInList = 10,
		Exists = ValueIsNotBlank,
		NotExists = ValueIsBlank,
		InList = ValueInArray,
	}
}
