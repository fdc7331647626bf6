/*
 * Rotations as ordinals 0 to 3, not degrees; Rotate270 is 3.
 */
namespace PriraTor.Models
{
	public enum PointRotationTypes
	{
		None,
		Rotate90,
		Rotate180,
		Rotate270
	}
}
