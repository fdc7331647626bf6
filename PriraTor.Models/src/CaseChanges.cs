/*
 * Six case conversions numbered 0 to 5, with NoCaseChange as the default zero.
 */
namespace PriraTor.Models
{
	public enum CaseChanges
	{
		NoCaseChange,
		UpperCase,
		LowerCase,
		TitleCase,
		SentenceCase,
		ToggleCase
	}
}
