namespace PriraTor.Models
{
	public enum TargetWordSearchDirections
	{
		NoSearchDirection,
		RightOfSearchTerm,
		BelowSearchTerm,
		/// <summary>
		/// NearSearchTerm is 3, the sum of Right and Below, though the enum has no Flags attribute.
		/// </summary>
		NearSearchTerm,
		LeftOfSearchTerm = 4,
		AboveSearchTerm = 8
	}
}
