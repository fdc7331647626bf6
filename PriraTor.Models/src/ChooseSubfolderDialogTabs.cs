/*
 * Two tab choices: TreeView is 0 and the default, and ListView is 1.
 */
namespace PriraTor.Models
{
	public enum ChooseSubfolderDialogTabs
	{
		TreeView,
		ListView
	}
}
