/*
 * Three template alignment methods numbered 0 to 2, each with several aliases.
 */
namespace PriraTor.Models
{
	public enum TemplateAlignmentTypes
	{
		FixedAlignment,
		AlignmentByOcr,
		AlignmentByRegoPoints,
		// Names that the main application uses for these values.
		FixedPosition = FixedAlignment,
		None = FixedAlignment,
		RegistrationPoints = AlignmentByRegoPoints,
		BasedOnRegistrationPoints = AlignmentByRegoPoints,
		RegoPointAligned = AlignmentByRegoPoints,
		UseRegoPoints = AlignmentByRegoPoints,
		/// <summary>
		/// PageMargins aliases AlignmentByOcr at 1, and the next three names chain through
		/// PageMargins to the same 1.
		/// </summary>
		PageMargins = AlignmentByOcr,
		UseMargins = PageMargins,
		UsePageMargins = PageMargins,
		BasedOnImageBorders = PageMargins,
	}
}
