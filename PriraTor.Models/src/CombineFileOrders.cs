namespace PriraTor.Models
{
	/// <summary>
	/// This sets the order used when combining files.
	/// </summary>
	public enum CombineFileOrders
	{ 
		CombineInSelectedOrder,
		CombineInNameOrder,
		CombineInDateOrder,
		// Names that the main application uses for these values.
		Original = CombineInSelectedOrder,
	}
}
