/*
 * PDF property targets as powers of two, 1 to 32, over None at 0; later names are aliases.
 */
namespace PriraTor.Models
{
	public enum KfiPdfPropertyTargets
	{
		None = 0,
		Keyword = 1,
		Bookmark = 2,
		Title = 4,
		Author = 8,
		Subject = 16,
		Creator = 32,
		NoPropertyTarget = None,
		Keywords = Keyword,
		Bookmarks = Bookmark,
		BookmarkTitle = Bookmark,
	}
}
