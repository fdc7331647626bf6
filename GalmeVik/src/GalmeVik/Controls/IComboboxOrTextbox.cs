/*
 * Internal, COM-hidden interface over the text and selection members that a combo box and a text
 * box share.
 */
namespace GalmeVik.Controls
{
	[System.Runtime.InteropServices.ComVisible(false)]
	internal interface IComboboxOrTextbox
	{
		int SelectionLength { get; set; }

		int SelectionStart { get; set; }

		string SelectedText { get; set; }

		string Text { get; set; }
	}
}
