/*
 * Contract for objects carrying a settable Name and a settable PrimaryMetaSettings Meta.
 */
namespace PriraTor.Models
{
	public interface IPrimaryObject
	{
		string Name { get; set; }
		PrimaryMetaSettings Meta { get; set; }
	}
}
