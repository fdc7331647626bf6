namespace PriraTor.Models
{
	public enum FieldEnhancements
	{
		/// <summary>
		/// The values are implicit, so inserting an enhancement renumbers every later member.
		/// </summary>
		FieldEnhancement_ConvertColours,
		FieldEnhancement_Deskew,
		FieldEnhancement_Despeckle,
		FieldEnhancement_DotMatrix,
		FieldEnhancement_DynamicThinkenThin,
		FieldEnhancement_Negate,
		FieldEnhancement_RemoveComb,
		FieldEnhancement_RemoveLines,
		FieldEnhancement_Resize,
		FieldEnhancement_Rotate,
		FieldEnhancement_Shear,
		FieldEnhancement_Smooth,
		FieldEnhancement_Thicken,
		/// <summary>
		/// FieldEnhancement_Thin is the last member, with the value 13.
		/// </summary>
		FieldEnhancement_Thin
	}
}
