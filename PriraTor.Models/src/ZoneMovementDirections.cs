namespace PriraTor.Models
{
	public enum ZoneMovementDirections
	{
		/// <summary>
		/// BothDirections is a separate value 3, not a Flags combination.
		/// </summary>
		DirectionNone,
		HorizontalDirection,
		VerticalDirection,
		BothDirections,
		// Names that the main application uses for these values.
		Horizontal = HorizontalDirection,
		Vertical = VerticalDirection,
	}
}
