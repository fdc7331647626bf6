/*
 * Three repair outcomes 0 to 2; an unset field holds RepairNotAttempted.
 */
namespace PriraTor.Models.Validation
{
	public enum RepairStatuses
	{
		RepairNotAttempted,
		RepairSucceeded,
		RepairFailed
	}
}
