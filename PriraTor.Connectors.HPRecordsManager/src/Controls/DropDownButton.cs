/*
 * Extends a WinForms Button into a split button. The right edge shows a down arrow, and clicking
 * it or pressing Down opens a ContextMenuStrip of extra actions, while a click anywhere else runs
 * the current primary action. Menu item 0 is a hidden placeholder; on the first AddItem it
 * captures the button's own image, text, tooltip and click, so the original action can be listed
 * and chosen like any other item. PrimaryItem sets which item's image and text appear on the
 * button face and keeps that item out of the menu. _needsDownArrow records whether any non-primary
 * item is available, and the arrow rectangle, recomputed on resize, drives hit-testing, painting
 * and the preferred width.
 */
using System;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace PriraTor.Connectors.HPRecordsManager.Controls
{
    public class DropDownButton : Button
    {
        /// <summary>
        /// Pixel geometry of the arrow glyph and its separator, and the range (13 to 19) that the
        /// arrow area's width is clamped to.
        /// </summary>
        private const int ARROW_WIDTH = 9;
        private const int ARROW_HEIGHT = 5;
        private const int MAX_MARGIN = 4;
        private const int MIN_MARGIN = 1;
        private const int SEPARATOR_WIDTH = 2;
        private const int MAX_RECTANGLE_WIDTH = 19;
        private const int MIN_RECTANGLE_WIDTH = 13;

        private ContextMenuStrip _dropDownMenu;
        private ToolTip _toolTipManager;
        /// <summary>
        /// Updated on mouse move; OnClick reads it to choose between opening the menu and running
        /// the primary action.
        /// </summary>
        private bool _isOverDownArrow = false;
        /// <summary>
        /// True when at least one item other than the primary is available; the arrow is drawn and
        /// the Down key handled only then.
        /// </summary>
        private bool _needsDownArrow = false;
        /// <summary>
        /// Becomes true once item 0 has captured the button face; until then clicks go straight to
        /// Button.OnClick.
        /// </summary>
        private bool _extractedDefault = false;
        /// <summary>
        /// Index into the menu items, counting the placeholder at 0, of the item whose image and
        /// text are shown on the face.
        /// </summary>
        private int _primaryButton = 0; // First button is default

        private Rectangle _downArrowRectangle = Rectangle.Empty;
        private Point _arrowLocation = Point.Empty;

        public DropDownButton()
            : base()
        {
            try
            {
                // Defaulting.
                TextImageRelation = TextImageRelation.ImageBeforeText;
                ImageAlign = ContentAlignment.MiddleCenter;
                TextAlign = ContentAlignment.MiddleCenter;

                _dropDownMenu = new ContextMenuStrip();
                _dropDownMenu.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;

                // Turn off the check margin
                _dropDownMenu.ShowCheckMargin = false;

                // turn on autosize
                _dropDownMenu.AutoSize = true;

                // The placeholder stays hidden while it is primary, because its action is already
                // on the face.
                _dropDownMenu.Items.Add("");
                _dropDownMenu.Items[0].Visible = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the menu is disposed here; the tooltip manager is assigned from outside and
                // is left alone.
                _dropDownMenu.Dispose();
            }

            base.Dispose(disposing);
        }

        public int AddItem(string menu_text, Image image, EventHandler on_click, string tooltip = null)
        {
            ToolStripItem menuItem = new ToolStripMenuItem(menu_text, image, on_click);

            if (!String.IsNullOrEmpty(tooltip))
            {
                menuItem.ToolTipText = tooltip;
            }

            return AddItem((ToolStripMenuItem)menuItem);
        }

        private void ExtractDefault()
        {
            try
            {
                // Tag keeps the original caption, because PadFirstItem later overwrites Text with
                // a padded or empty string and restores it from Tag.
                _dropDownMenu.Items[0].Image = Image;
                _dropDownMenu.Items[0].Tag = Text;
                _dropDownMenu.Items[0].Text = Text;

                if (_toolTipManager != null)
                {
                    _dropDownMenu.Items[0].ToolTipText = _toolTipManager.GetToolTip(this);
                }

                // Clicking the placeholder raises the button's own Click, so the original action
                // works from the menu too.
                _dropDownMenu.Items[0].Click += new EventHandler(Initial_Click);

                PadFirstItem();

                _extractedDefault = true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        private void Initial_Click(object sender, EventArgs e)
        {
            // Calls the base method, not the override, because the override would perform-click
            // the primary item again and could loop back here.
            base.OnClick(e);
        }

        public int AddItem(ToolStripMenuItem menu_item)
        {
            if (!_extractedDefault)
            {
                ExtractDefault(); // extract the <primary> button
            }

            // Showing or hiding an item goes through RepaintIfRequired, so the arrow can appear or
            // disappear with it.
            menu_item.VisibleChanged += new EventHandler(MenuItem_AvailableChanged);
            _dropDownMenu.Items.Add(menu_item);

            RepaintIfRequired();

            // The returned index counts the placeholder, so the first item added gets index 1.
            return _dropDownMenu.Items.Count - 1;
        }

        private void RepaintIfRequired()
        {
            try
            {
                // See if its changing in availability
                bool previous = _needsDownArrow;
                UpdateNeedsDownArrow();

                // Repaints only when the arrow's presence actually flips.
                if (previous != _needsDownArrow)
                {
                    Invalidate();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        public int ItemCount
        {
            get { return _dropDownMenu.Items.Count; }
        }

        public void ShowItem(int index)
        {
            // Showing the primary index still leaves it hidden, because its action is on the face.
            _dropDownMenu.Items[index].Visible = (index != _primaryButton);
        }

        public void HideItem(int index)
        {
            // index must be valid for the menu, counting the placeholder at 0.
            _dropDownMenu.Items[index].Visible = false;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PrimaryItem
        {
            get { return _primaryButton; }
            set
            {
                try
                {
                    if (value == _primaryButton)
                    {
                        // An early return keeps the same item from being re-subscribed and
                        // re-padded.
                        return;
                    }

                    // PadFirstItem treats item 0 differently (empty caption when it is primary,
                    // caption restored from Tag otherwise), so a move to or from 0 requires
                    // padding again.
                    bool changingDefault = (_primaryButton == 0) || (value == 0);

                    // Update the current face.
                    Image = _dropDownMenu.Items[value].Image;

                    if (value == 0)
                    {
                        // Item 0's Text may be padded or empty, so the face text is taken from the
                        // Tag saved by ExtractDefault.
                        Text = (_dropDownMenu.Items[value].Tag as string);
                    }
                    else
                    {
                        Text = _dropDownMenu.Items[value].Text;
                    }

                    // The outgoing primary becomes visible and starts listening for availability
                    // changes, while the incoming primary stops; UpdateNeedsDownArrow skips the
                    // primary anyway.
                    _dropDownMenu.Items[_primaryButton].AvailableChanged += new EventHandler(MenuItem_AvailableChanged);
                    _dropDownMenu.Items[_primaryButton].Visible = true;
                    _primaryButton = value;
                    _dropDownMenu.Items[_primaryButton].AvailableChanged -= new EventHandler(MenuItem_AvailableChanged);

                    // Ensure we update the tooltip
                    if (_toolTipManager != null)
                    {
                        _toolTipManager.SetToolTip(this, _dropDownMenu.Items[_primaryButton].ToolTipText);
                    }

                    if (changingDefault)
                    {
                        PadFirstItem();
                    }

                    // The set of non-primary items has changed, so the arrow need is worked out
                    // again.
                    UpdateNeedsDownArrow();
                }
                catch (Exception ex)
                {
                    // An out-of-range value throws on the first Items lookup, before any field
                    // changes, and is only traced.
                    Trace.WriteLine(ex);
                }
            }
        }

        void MenuItem_AvailableChanged(object sender, EventArgs e)
        {
            try
            {
                RepaintIfRequired();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            try
            {
                base.OnMouseMove(mevent);

                // Works out the arrow rectangle on first use if no resize has done so yet.
                if (!_downArrowRectangle.IsEmpty || DetermineDownArrowRectangle())
                {
                    bool previous = _isOverDownArrow;
                    _isOverDownArrow = _downArrowRectangle.Contains(mevent.Location);

                    // repaint only if changed
                    if (previous != _isOverDownArrow)
                    {
                        // Invalidates only the arrow area, and only when the hover state changes.
                        Invalidate(_downArrowRectangle);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            try
            {
                // A click counts as an arrow click only if the pointer was last over the arrow and
                // the arrow is shown.
                bool overArrow = _isOverDownArrow && _needsDownArrow;

                if (_extractedDefault)
                {
                    // PerformClick does nothing on an unavailable item, so the primary is made
                    // visible before it is clicked; for an arrow click it is hidden so it does not
                    // appear in the menu.
                    _dropDownMenu.Items[_primaryButton].Visible = !overArrow;
                }

                if (!overArrow)
                {
                    if (_extractedDefault)
                    {
                        _dropDownMenu.Items[_primaryButton].PerformClick();
                    }
                    else
                    {
                        // Before any item has been added there is no placeholder action, so the
                        // plain Button click runs.
                        base.OnClick(e);
                    }
                }
                else
                {
                    DisplayMenu();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        private void DisplayMenu()
        {
            try
            {
                _dropDownMenu.Items[_primaryButton].Visible = false;
                // Keeps the menu at least as wide as the button.
                _dropDownMenu.MinimumSize = new Size(Width, 0);

                Point itemLocation = new Point(0, Height);

                int screenHeight = Screen.FromControl(this).WorkingArea.Bottom;
                int buttonBottom = PointToScreen(itemLocation).Y;

                // For example, a working-area bottom of 1040, a button bottom of 1000 and a menu
                // height of 120 leave 40 < 120, so the menu opens above the button at y = -120.
                if (screenHeight - buttonBottom < _dropDownMenu.Height)
                {
                    // show the menu above the button
                    itemLocation = new Point(0, -_dropDownMenu.Height);
                }

                _dropDownMenu.Show(this, itemLocation);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        private void SelectFirstItem()
        {
            try
            {
                // The first item that is both available and enabled gets keyboard focus; if there
                // is none, nothing is selected.
                for (int i = 0; i < _dropDownMenu.Items.Count; i++)
                {
                    if (_dropDownMenu.Items[i].Available && _dropDownMenu.Items[i].Enabled)
                    {
                        _dropDownMenu.Items[i].Select();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            try
            {
                base.OnResize(e);
                // Size changes move the arrow area, so it is recomputed here.
                DetermineDownArrowRectangle(); // caused by resize so need to adjust

                if (_extractedDefault)
                {
                    // Pad the menu so that it is at least as wide as the button.
                    PadFirstItem();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        private void PadFirstItem()
        {
            try
            {
                // Clears the minimum size set by DisplayMenu so the loop below measures the menu's
                // natural width.
                _dropDownMenu.MinimumSize = new Size(0, 0);
                ToolStripMenuItem mainItem = (ToolStripMenuItem)_dropDownMenu.Items[0];

                if (_primaryButton != 0)
                {
                    mainItem.Text = mainItem.Tag as string; // restore the original string
                }
                else
                {
                    // When item 0 is primary it is hidden, so its caption is left empty.
                    mainItem.Text = "";
                }

                // Counts the spaces added, so the trailing space is removed only when padding
                // actually happened.
                int pAmount = 0;

                // Adds one space at a time until the menu is as wide as the button, so the menu
                // never comes out narrower than the button. A hidden item does not widen the
                // menu, so it is not padded.
                while (mainItem.Available && _dropDownMenu.Width < Width)
                {
                    pAmount++;

                    // Once the menu width is as wide as the button - loop is stopped
                    mainItem.Text += " ";
                }

                if (pAmount > 0)
                {
                    // needed to remove the last extra space character because we are comparing against the width (and adding 1 space above)
                    mainItem.Text = mainItem.Text.Substring(0, mainItem.Text.Length - 1);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        private void UpdateNeedsDownArrow()
        {
            try
            {
                // The placeholder counts as well when it is not the primary item.
                for (int i = 0; i < _dropDownMenu.Items.Count; i++)
                {
                    // if we have an available menu item then we need an arrow
                    if (i != _primaryButton && _dropDownMenu.Items[i].Available)
                    {
                        _needsDownArrow = true;
                        return;
                    }
                }

                _needsDownArrow = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                // The arrow is painted on top of the normal button rendering.
                base.OnPaint(pevent);

                if (_needsDownArrow)
                {
                    if (!_downArrowRectangle.IsEmpty || DetermineDownArrowRectangle())
                    {
                        DrawDownArrow(pevent.Graphics);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        private bool DetermineDownArrowRectangle()
        {
            try
            {
                // Starts with a square, as wide as the display area is high, at its right edge,
                // then shrinks it by the 3D border and focus thickness on each side so it stays
                // inside the border.
                _downArrowRectangle = Rectangle.FromLTRB(DisplayRectangle.Right - DisplayRectangle.Height, DisplayRectangle.Top, DisplayRectangle.Right,
                    DisplayRectangle.Height);
                _downArrowRectangle.Inflate(-(SystemInformation.Border3DSize.Width + SystemInformation.HorizontalFocusThickness),
                    -(SystemInformation.Border3DSize.Height + SystemInformation.VerticalFocusThickness));

                // The width is clamped by moving the left edge while the right stays fixed; for
                // example, height 30 with a border of 2 and focus thickness of 1 gives 30 - 6 =
                // 24, and the left edge moves in 5 to reach 19.
                if (_downArrowRectangle.Width > MAX_RECTANGLE_WIDTH)
                {
                    _downArrowRectangle = Rectangle.FromLTRB(
                        _downArrowRectangle.Left + (_downArrowRectangle.Width - MAX_RECTANGLE_WIDTH), _downArrowRectangle.Top,
                        _downArrowRectangle.Right, _downArrowRectangle.Bottom);
                }
                else if (_downArrowRectangle.Width < MIN_RECTANGLE_WIDTH)
                {
                    _downArrowRectangle = Rectangle.FromLTRB(
                        _downArrowRectangle.Left - (MIN_RECTANGLE_WIDTH - _downArrowRectangle.Width), _downArrowRectangle.Top,
                        _downArrowRectangle.Right, _downArrowRectangle.Bottom);
                }

                // determine arrow location...
                _arrowLocation = _downArrowRectangle.Location;
                // With a width of 19: (19 - 9 - 2) / 2 = 4, so the glyph starts 2 + 4 = 6 px from
                // the left edge; vertically it is offset by (height - 5) / 2.
                int deltaWidth = (_downArrowRectangle.Width - ARROW_WIDTH - SEPARATOR_WIDTH) / 2;
                int deltaHeight = (_downArrowRectangle.Height - ARROW_HEIGHT) / 2;

                _arrowLocation.Offset(SEPARATOR_WIDTH + deltaWidth, deltaHeight);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }

            // An empty rectangle tells callers to skip hit-testing and painting for now.
            return !_downArrowRectangle.IsEmpty;
        }

        private void DrawDownArrow(Graphics g)
        {
            try
            {
                Brush downArrow;

                if (Enabled)
                {
                    downArrow = SystemBrushes.ControlText;
                }
                else
                {
                    downArrow = SystemBrushes.ControlDark;
                }

                using (Pen p = new Pen(downArrow))
                {
                    // With MIN_MARGIN at 1 this margin is 0.
                    int smallMargin = MIN_MARGIN - 1;

                    // arrow triangle
                    for (int i = 0; i < MAX_MARGIN; i++)
                    {
                        // Row i runs from x + i to x + 8 - i, giving rows 9, 7, 5 and 3 px wide;
                        // the single pixel drawn below at column 4 completes the tip.
                        g.DrawLine(p, new Point(_arrowLocation.X + smallMargin + i,
                            _arrowLocation.Y + i),
                            new Point(_arrowLocation.X + smallMargin + (ARROW_WIDTH - (i + 1)),
                            _arrowLocation.Y + i));
                    }

                    // shaft
                    g.FillRectangle(downArrow, new Rectangle(smallMargin + _arrowLocation.X + MAX_MARGIN,
                        _arrowLocation.Y + MAX_MARGIN, 1, 1));
                }

                if (_isOverDownArrow)
                {
                    downArrow = SystemBrushes.ActiveBorder;
                }
                else
                {
                    downArrow = SystemBrushes.ActiveBorder;
                }

                // Two adjacent vertical lines, a highlight followed by a border-coloured line,
                // form the 2 px separator at the arrow area's left edge, inset 1 px at the top and
                // bottom.
                using (Pen p = new Pen(SystemBrushes.ButtonHighlight))
                {
                    g.DrawLine(p, _downArrowRectangle.X, _downArrowRectangle.Y + 1, _downArrowRectangle.X,
                        _downArrowRectangle.Bottom - 2);
                }

                using (Pen p = new Pen(downArrow))
                {
                    g.DrawLine(p, _downArrowRectangle.X + 1, _downArrowRectangle.Y + 1,
                        _downArrowRectangle.X + 1, _downArrowRectangle.Bottom - 2);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size preferredSize = base.GetPreferredSize(proposedSize);

            try
            {
                if (_downArrowRectangle.IsEmpty)
                {
                    DetermineDownArrowRectangle();
                }

                // Adds the arrow area's width so that auto-sizing leaves room for the arrow beside
                // the image and text.
                preferredSize.Width += _downArrowRectangle.Width;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }

            return preferredSize;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Down opens the menu and focuses its first usable item; returning true consumes
                // the key, and without an arrow the key goes to the base handling.
                if (keyData == Keys.Down && _needsDownArrow)
                {
                    DisplayMenu();
                    SelectFirstItem();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TextImageRelation TextImageRelation
        {
            get
            {
                return base.TextImageRelation;
            }

            set
            {
                // The setter ignores the value and forces ImageBeforeText; the property is also
                // hidden from the designer, so a different value is never serialized.
                base.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ContentAlignment ImageAlign
        {
            get
            {
                return base.ImageAlign;
            }

            set
            {
                // The setter ignores the value and always keeps the image centred.
                base.ImageAlign = ContentAlignment.MiddleCenter;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ContentAlignment TextAlign
        {
            get
            {
                return base.TextAlign;
            }

            set
            {
                // The setter ignores the value and always keeps the text centred.
                base.TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolTip ToolTipManager
        {
            get
            {
                return _toolTipManager;
            }

            set
            {
                // ExtractDefault reads the button's tooltip from this manager, so it must be set
                // before the first AddItem for the original tooltip to be copied into the menu;
                // PrimaryItem also uses it to update the face tooltip.
                _toolTipManager = value;
            }
        }
    }
}
