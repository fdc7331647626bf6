namespace PriraTor.Models
{
	public enum TemplateAlignmentTypes
	{
		/// <summary>
		/// FixedAlignment is 0 and is the default for an unset field.
		/// </summary>
		FixedAlignment,
		AlignmentByOcr,
		AlignmentByRegoPoints
	}
}
