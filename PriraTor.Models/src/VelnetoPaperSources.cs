/*
 * Paper sources: fourteen members at 0 to 13, ten fixed at 14 to 23, and four aliases.
 */
namespace PriraTor.Models
{
	public enum VelnetoPaperSources
	{
		None,
		Automatic100Sheets,
		Automatic250Sheets,
		Automatic500Sheets,
		Automatic750Sheets,
		/// <summary>
		/// Automatic300Sheets is 5, after the 750 entry, so value order does not follow sheet
		/// count.
		/// </summary>
		Automatic300Sheets,
		Elevator100Sheets,
		Elevator250Sheets,
		Elevator300Sheets,
		Elevator500Sheets,
		Elevator750Sheets,
		Auto,
		Adf,
		Flatbed,
		// Names that the main application uses for these values.
		Back = 14,
		Front = 15,
		Top = 16,
		Bottom = 17,
		Chute = 18,
		FilmPack = 19,
		Transparency = 20,
		Magazine = 21,
		Prep = 22,
		Post = 23,
		Ignore = None,
		/// <summary>
		/// Automatic aliases Auto at 11, not any of the AutomaticSheets values.
		/// </summary>
		Automatic = Auto,
		Platen = Flatbed,
		Feeder = Adf,
	}
}
