namespace PriraTor.Models
{
	public enum VelnetoPaperSources
	{
		/// <summary>
		/// The members are not in size order: Automatic300Sheets is 5 and comes after
		/// Automatic750Sheets.
		/// </summary>
		None,
		Automatic100Sheets,
		Automatic250Sheets,
		Automatic500Sheets,
		Automatic750Sheets,
		Automatic300Sheets,
		Elevator100Sheets,
		Elevator250Sheets,
		Elevator300Sheets,
		Elevator500Sheets,
		Elevator750Sheets,
		Auto,
		Adf,
		Flatbed
	}
}
