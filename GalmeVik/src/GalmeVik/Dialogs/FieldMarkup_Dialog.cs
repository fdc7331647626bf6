/*
 * Loads the markup settings of a KfiField into controls, lets the user change them, and writes
 * them back to the field only on OK. The horizontal and vertical positions share one
 * JustificationPositions value: the low two bits hold the horizontal part and the next two bits
 * the vertical index times 4. The page setting maps the combo index to 0, -1 or -2, or takes a
 * positive page number from the numeric box. The font is kept as "name;size;style" text; its
 * button opens a FontDialog preset from that text and writes the chosen font back in the same
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits how a KFI field's value is marked up on the image: whether it is used as markup, the
    /// colour, the font ("name;size;style"), the position within the zone and the page. The field
    /// is changed only on OK.
    /// </summary>
    public class FieldMarkup_Dialog : OIForm
    {
        // The colour names that MarkupUtil.FontColourFromName knows.
        private static readonly string[] MARKUP_COLOURS = { "Black", "White", "Red", "Green", "Blue", "Cyan", "Yellow", "Magenta" };

        // MarkupPage 0 means every page, -1 only the field's zone page, -2 the zone page and the
        // pages after it; a positive value names one page.
        private static readonly string[] MARKUP_PAGES = { "All pages", "Zone page", "Zone page and after", "Page number" };

        private readonly CheckBox UseAsMarkup_CheckBox;
        private readonly ComboBox Colour_ComboBox;
        private readonly TextBox Font_TextBox;
        private readonly ComboBox Horizontal_ComboBox;
        private readonly ComboBox Vertical_ComboBox;
        private readonly ComboBox Page_ComboBox;
        private readonly NumericUpDown PageNumber_NumericUpDown;

        public FieldMarkup_Dialog()
        {
            var table = DialogLayout.Setup(this, "Field Markup", 380, 260, out _);
            UseAsMarkup_CheckBox = DialogLayout.AddRow(table, null, new CheckBox { Text = "Mark up the image with this field's value" });
            Colour_ComboBox = DialogLayout.AddRow(table, "Colour:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // The items follow the order of MARKUP_COLOURS, so Array.IndexOf on that array gives
            // the combo index.
            Colour_ComboBox.Items.AddRange(MARKUP_COLOURS);

            var font_panel = DialogLayout.AddRow(table, "Font:", new TableLayoutPanel { ColumnCount = 2, AutoSize = true });
            Font_TextBox = new TextBox { Dock = DockStyle.Fill };
            var font_button = new Button { Text = "...", Width = 30 };
            font_button.Click += Font_Button_Click;
            font_panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            font_panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            font_panel.Controls.Add(Font_TextBox, 0, 0);
            font_panel.Controls.Add(font_button, 1, 0);

            Horizontal_ComboBox = DialogLayout.AddRow(table, "Horizontal position:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // The horizontal items are enum values, which lets ShowDialog select one by value and
            // cast it back to an int on OK.
            Horizontal_ComboBox.Items.AddRange(new object[] { JustificationPositions.Left, JustificationPositions.Center, JustificationPositions.Right });
            Vertical_ComboBox = DialogLayout.AddRow(table, "Vertical position:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // The vertical index 0, 1 or 2, times 4, gives the vertical bits 0, 4 or 8.
            Vertical_ComboBox.Items.AddRange(new object[] { "Top", "Middle", "Bottom" });
            Page_ComboBox = DialogLayout.AddRow(table, "Pages:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // Combo indexes 0 to 2 are the negated MarkupPage values 0, -1 and -2; index 3 stands
            // for a positive page number.
            Page_ComboBox.Items.AddRange(MARKUP_PAGES);
            PageNumber_NumericUpDown = DialogLayout.AddRow(table, "Page number:", new NumericUpDown { Minimum = 1, Maximum = 10000 });
            // The page number box is enabled only for "Page number". ShowDialog also disables it
            // itself in the else branch, because this event does not fire when the index is
            // already the one being set.
            Page_ComboBox.SelectedIndexChanged += (s, e) => PageNumber_NumericUpDown.Enabled = Page_ComboBox.SelectedIndex == 3;
        }

        public DialogResult ShowDialog(AppContext context, IWin32Window owner, KfiField field)
        {
            UseAsMarkup_CheckBox.Checked = field.UseAsMarkup;
            // A colour not in the list, or null, gives IndexOf -1, which falls back to index 0,
            // Black.
            Colour_ComboBox.SelectedIndex = Math.Max(0, Array.IndexOf(MARKUP_COLOURS, field.MarkupColour));
            Font_TextBox.Text = field.MarkupFontSettings;

            // Horizontal values use the two low bits, vertical ones the next two (Middle 4, Bottom 8).
            int justification = (int)field.MarkupJustification;
            // For example, a justification of 9 gives a horizontal part of 9 & 3 = 1 and a
            // vertical index of (9 & 12) / 4 = 2, which is Bottom. A horizontal value that is not
            // in the list falls back to the first item.
            Horizontal_ComboBox.SelectedItem = (JustificationPositions)(justification & 3);
            if (Horizontal_ComboBox.SelectedIndex < 0) Horizontal_ComboBox.SelectedIndex = 0;
            // When both vertical bits are set, (12 & 12) / 4 = 3, which is clamped to 2, Bottom.
            Vertical_ComboBox.SelectedIndex = Math.Min(2, (justification & 12) / 4);

            if (field.MarkupPage > 0)
            {
                Page_ComboBox.SelectedIndex = 3;
                // The page is capped at the box's Maximum of 10000, because assigning a Value
                // outside the NumericUpDown range throws. A positive page already satisfies the
                // Minimum of 1.
                PageNumber_NumericUpDown.Value = Math.Min(PageNumber_NumericUpDown.Maximum, field.MarkupPage);
            }
            else
            {
                // 0 maps to index 0, -1 to 1, and -2 or anything lower to 2.
                Page_ComboBox.SelectedIndex = Math.Min(2, -field.MarkupPage);
                PageNumber_NumericUpDown.Enabled = false;
            }

            DialogResult result = ShowDialog(context, owner);
            if (result == DialogResult.OK)
            {
                field.UseAsMarkup = UseAsMarkup_CheckBox.Checked;
                field.MarkupColour = (string)Colour_ComboBox.SelectedItem;
                field.MarkupFontSettings = Font_TextBox.Text;
                // For example, a horizontal value h with "Bottom" (index 2) is stored as h | 8.
                field.MarkupJustification = (JustificationPositions)((int)Horizontal_ComboBox.SelectedItem | Vertical_ComboBox.SelectedIndex * 4);
                // Index 1 stores -1 and index 2 stores -2; only index 3 stores the page number.
                field.MarkupPage = Page_ComboBox.SelectedIndex == 3 ? (int)PageNumber_NumericUpDown.Value : -Page_ComboBox.SelectedIndex;
            }
            return result;
        }

        private void Font_Button_Click(object sender, EventArgs e)
        {
            using (var font_dialog = new FontDialog())
            {
                try
                {
                    // If MarkupFont.Extract or the Font constructor throws on the current text,
                    // the error goes to MireTo.DebugError and the dialog opens with its own
                    // default font.
                    var current = MarkupFont.Extract(Font_TextBox.Text);
                    font_dialog.Font = new Font(current.Name, (float)current.Size, current.Style);
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
                if (font_dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen font is written back as "name;size;style", so Arial at 12 points,
                    // bold, becomes "Arial;12;Bold".
                    Font_TextBox.Text = string.Format("{0};{1};{2}", font_dialog.Font.Name, font_dialog.Font.Size, font_dialog.Font.Style);
                }
            }
        }
    }
}
