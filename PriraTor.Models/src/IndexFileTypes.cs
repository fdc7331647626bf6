/*
 * Index file formats Csv at 0 and Xml at 1; CSV aliases Csv.
 */
namespace PriraTor.Models
{
	public enum IndexFileTypes
	{
		Csv,
		Xml,
		CSV = Csv,

	}
}
