/*
 * Enable switches at 0, 1, 2 and 4, distinct bits that OR can combine.
 */
namespace PriraTor.Models
{
	public enum EnhancementEnabled_Type
	{
		NoneEnabled = 0,
		LegacyImport = 1,
		FolderImport = 2,
		NormalScan = 4,
	}
}
