/*
 * Admin password switches at 1, 4, 16, 64 and 256, skipping alternate bits, with PasswordsDisabled
 * at 0.
 */
namespace PriraTor.Models
{
	public enum ModulePasswordState
	{
		PasswordsDisabled = 0,
		ScanUsesAdminPassword = 1,
		KfiUsesAdminPassword = 4,
		UploadUsesAdminPassword = 16,
		RoutingUsesAdminPassword = 64,
		ReportingUsesAdminPassword = 256
	}
}
