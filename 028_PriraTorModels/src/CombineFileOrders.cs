namespace PriraTor.Models
{
	/// <summary>
	/// This sets the order used when combining files.
	/// </summary>
	public enum CombineFileOrders
	{ 
		CombineInSelectedOrder,
		CombineInNameOrder,
		CombineInDateOrder
	}
}
