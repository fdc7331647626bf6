/*
 * Enums that name areas of CSV data and the kinds of input control a field can use.
 */
using GalmeVik.Common;
using System.Drawing.Design;
using System.Windows.Forms;

namespace GalmeVik.Controls
{
	public enum CsvAreas
	{
		Unknown,
		Header,
		Data,
		LineItems,
		Footer
	}

	public enum InputControlTypes
	{
		TextBoxControl = 0,
		ComboBoxControl = 1,
		MultilineTextBoxControl = 2
	}
}
