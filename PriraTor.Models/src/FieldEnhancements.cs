namespace PriraTor.Models
{
	public enum FieldEnhancements
	{
		/// <summary>
		/// The values are implicit, so inserting an enhancement renumbers every later member.
		/// </summary>
		Binarise,
		Deskew,
		Despeckle,
		DotMatrix,
		DynamicThinkenThin,
		Negate,
		RemoveCombs,
		RemoveLines,
		Resize,
		Rotate,
		Shear,
		Smooth,
		Thicken,
		/// <summary>
		/// Thin is the last member, with the value 13.
		/// </summary>
		Thin,
		None,

	}
}
