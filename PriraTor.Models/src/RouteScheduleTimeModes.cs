/*
 * Three schedule modes 0 to 2, with Anytime as the zero value.
 */
namespace PriraTor.Models
{
	public enum RouteScheduleTimeModes
	{
		Anytime,
		WithinTime,
		OutsideTime
	}
}
