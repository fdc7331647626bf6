namespace PriraTor.Models
{
	/// <summary>
	/// The first member is fixed at 0. The rest follow in declared order, so reordering them
	/// changes stored numbers.
	/// </summary>
	public enum AuditDatabaseLocations
	{
		AllUsersDataDirectory=0,
		CurrentUsersDataDirectory,
		ApplicationDataDirectory,
		CustomDirectory,
		None,
		// Names that the main application uses for these values.
		CommonDataFolder = AllUsersDataDirectory,
		GlobalData = AllUsersDataDirectory,
		ProfileDataFolder = CurrentUsersDataDirectory,
		LocalUserData = CurrentUsersDataDirectory,
		SpecifyFolder = CustomDirectory,
		Custom = CustomDirectory,
	}
}
