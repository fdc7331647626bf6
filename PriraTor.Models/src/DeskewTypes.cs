namespace PriraTor.Models
{
	public enum DeskewTypes
	{
		/// <summary>
		/// None is 0, so it is what an unset field holds.
		/// </summary>
		None,
		NormalImages,
		AccurateFaxImages,
		AllDocuments = 3,
		Disabled = None,
		Normal = NormalImages,
		Fax = AccurateFaxImages,
		// Names that the main application uses for these values.
		FixedLines = 4,
		Smart = 5,
		LimitedAngle = 6,
	}
}
