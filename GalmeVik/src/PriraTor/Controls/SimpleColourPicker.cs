/*
 * Shows a list of colour strings as painted swatches in a drop-down list, headed by a (None)
 * entry. Assigning Colours rebuilds the items, and SelectedColour converts between a Color and the
 * stored HTML string. Each selection change updates that string, then raises ColourPicked with the
 * item text and the picker's ID. Picking (None) stores an empty string but still reports the item
 * text "(None)".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GalmeVik;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace PriraTor.Controls
{
    public class SimpleColourPicker : ComboBox
    {
        private int _id = -1;
        private List<string> _colours;
        private int _chip_padding = 2;
        /// <summary>
        /// With padding 2, each item is 11 + 2 * 2 = 15 pixels high.
        /// </summary>
        private int _chip_height = 11; //odd numbers work better!!

        private string _selected_colour;

        public const string NO_COLOUR_ITEM = "(None)";

        public event ColourPickedHandler ColourPicked;

        //--------------------------

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public List<string> Colours
        {
            get { return _colours; }
            set
            {
                // Items are cleared first. A null list leaves the picker with no items at all, not
                // even (None).
                Items.Clear();

                if (value == null)
                {
                    _colours = new List<string>();
                    return;
                }

                _colours = value;
                Items.Add(NO_COLOUR_ITEM);
                Items.AddRange(_colours.ToArray());
            }
        }

        public Color SelectedColour
        {
            // This reads the stored string, which is emptied by a clear or a (None) pick.
            get { return ColorTranslator.FromHtml(_selected_colour); }
            set
            {
                // An empty colour clears the selection.
                if (value.IsEmpty)
                {
                    _selected_colour = "";
                    SelectedIndex = -1;
                    return;
                }
                // Selects the item whose text equals the converted string.
                _selected_colour = ColorTranslator.ToHtml(value);
                SelectedItem = _selected_colour;
            }
        }

        //--------------------------
        public SimpleColourPicker()
        {
            InitializeComponent();
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = _chip_height + 2 * _chip_padding;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                if (DroppedDown)
                {
                    // The background is painted only while the list is open, so the closed box
                    // shows just the swatch.
                    e.DrawBackground();
                }

                string rgb;
                try
                {
                    rgb = Items[e.Index].ToString();
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    // An index past the end of the item list paints a ButtonFace swatch instead.
                    rgb = ColorTranslator.ToHtml(SystemColors.ButtonFace);
                }

                if (rgb != NO_COLOUR_ITEM)
                {
                    // The swatch is inset by the padding, with 2 more pixels taken off the right.
                    // A 100-wide item gives a 94 by 11 chip at (2, 2) from its corner.
                    Rectangle rect = new Rectangle(e.Bounds.Left + _chip_padding, e.Bounds.Top + _chip_padding, e.Bounds.Width - (2 * _chip_padding) - 2, _chip_height);

                    Color selected_colour = ColorTranslator.FromHtml(rgb);
                    using (var brush = new SolidBrush(selected_colour))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }

                    // A white chip gets a dark border so it has a visible edge.
                    if (selected_colour.ToArgb() == Color.White.ToArgb())
                    {
                        using (Pen border_pen = new Pen(SystemColors.ControlDarkDark))
                        {
                            e.Graphics.DrawRectangle(border_pen, rect);
                        }
                    }

                }
                else if (DroppedDown)
                {
                    // The (None) text is drawn only in the open list. The closed box shows nothing
                    // for it.
                    Rectangle rect = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - (2 * _chip_padding), _chip_height + 2);
                    using (SolidBrush brush = new SolidBrush(SystemColors.ControlText))
                    {
                        e.Graphics.DrawString(SimpleColourPicker.NO_COLOUR_ITEM, this.Font, brush, rect);
                    }
                }
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // The stored string is updated before base raises SelectedIndexChanged, so handlers
            // that read SelectedColour see the new choice.
            _selected_colour = (SelectedItem == null || SelectedItem.ToString() == NO_COLOUR_ITEM) ? "" : SelectedItem.ToString();
            base.OnSelectedIndexChanged(e);
            // No ColourPicked event is raised when the selection is cleared.
            if (ColourPicked != null && this.SelectedItem != null)
            {
                this.ColourPicked(this, new ColourPickerEventArgs(this.SelectedItem.ToString(), this.ID));
            }
        }

        private void InitializeComponent()
        {
        }
    }
}
