/*
 * Four values numbered 0 to 3 in declaration order, with LeaveCell as the default.
 */
namespace PriraTor.Models
{
	public enum CellUpdateEvents
	{
		LeaveCell,
		LeaveRow,
		BeforeGrid,
		AfterGrid
	}
}
