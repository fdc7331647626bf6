using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing;

namespace GalmeVik.Controls
{
    /// <summary>
    /// Implements the common Windows idiom of a button with a drop down options menu
    /// </summary>
    public class DropDownButton : Button
    {
        //What menu to display when the button is clicked
        private ContextMenuStrip _dropDownMenu;

        //The tooltip manager - the default button is always the one
        //referenced in the tooltip manager (and _this_ button's 
        //tooltip text is ignored)
        private ToolTip _toolTipManager;

        //The down-arrow rectangle
        private Rectangle _downArrowRectangle = Rectangle.Empty;

        //Whether or not the cursor is over the down-arrow
        private bool _isOverDownArrow;

        //Whether or not this button needs to have a down-arrow
        private bool _needsDownArrow;

        //Have we already added right-padding for the down-arrow
        private bool _arrowPaddingApplied;

        //Flag used to know whether to take information out of the default button
        private bool _extractedDefault;

        //The primary button
        private int _primaryButton;

        //We remember the text of the first item when the primary
        //button changes in case we need to put it back
        //(i.e. because we're not the primary button any more)
        private string _firstItemText;

        //The constants for where to draw the down-arrow, and
        //how big it needs to be
        private const int ARROW_WIDTH = 9;
        private const int ARROW_HEIGHT = 5;
        private const int MAX_MARGIN = 4;
        private const int MIN_MARGIN = 1;
        private const int SEPARATOR_WIDTH = 2;
        private const int MAX_RECTANGLE_WIDTH = 19;
        private const int MIN_RECTANGLE_WIDTH = 13;

        //The location where the down-arrow will start being drawn.
        private Point _arrowLocation = Point.Empty;

        /// <summary>
        /// This is raised just before the menu is shown, so handlers can still change, hide or
        /// disable items.
        /// </summary>
        public event EventHandler DropDownOpening;

        /// <summary>
        /// Default constructor
        /// </summary>
        public DropDownButton()
        {
            try
            {
                base.TextImageRelation = TextImageRelation.ImageBeforeText;
                this.ImageAlign = ContentAlignment.MiddleCenter;
                this.TextAlign = ContentAlignment.MiddleCenter;
                _dropDownMenu = new ContextMenuStrip();
                _dropDownMenu.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                _dropDownMenu.ShowCheckMargin = false;
                _dropDownMenu.AutoSize = true;
                //Need to add a zeroth menu item right now so that there's always
                //a valid primary button to switch away from (this way the logic
                //for changing the primary button doesn't have to special case the first time)
                _dropDownMenu.Items.Add("");
                // Item 0 is hidden and has no text until ExtractDefault fills it with the button's
                // own image, text and tooltip.
                _dropDownMenu.Items[0].Visible = false;
            }
            catch (Exception ex)
            {
                // Setup errors are logged instead of thrown, so the designer and the form can
                // still create the control.
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The menu is created and owned by this button, so it is disposed with it.
                _dropDownMenu.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Changes the properties of an item
        /// </summary>
        /// <param name="index">The item to be changed</param>
        /// <param name="menu_text">The new menu text (or null)</param>
        /// <param name="tooltip">The new tooltip (or null)</param>
        public void ChangeItem(int index, string menu_text = null, string tooltip = null)
        {
            // Item 0 has to hold the button's own settings before any index is used.
            if (!_extractedDefault)
            {
                ExtractDefault();
            }

            if (menu_text != null)
            {
                _dropDownMenu.Items[index].Text = menu_text;
                if (index == this.PrimaryItem)
                {
                    this.Text = menu_text;
                }
            }

            if (tooltip != null)
            {
                _dropDownMenu.Items[index].ToolTipText = tooltip;
                //Update tooltip manager
                if (index == this.PrimaryItem && _toolTipManager != null)
                {
                    _toolTipManager.SetToolTip(this, tooltip);
                }
            }
        }

        /// <summary>
        /// Adds a new drop down item
        /// </summary>
        /// <param name="menu_text">The text to appear in the drop-down menu</param>
        /// <param name="image">The image to appear in the drop-down menu</param>
        /// <param name="on_click">The click event handler</param>
        /// <param name="tooltip">The tooltip for the menu item (or null)</param>
        /// <returns>The index of the newly-created menu item</returns>
        public int AddItem(string menu_text, Image image, EventHandler on_click, string tooltip = null)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(menu_text, image, on_click);
            if (!string.IsNullOrEmpty(tooltip))
            {
                item.ToolTipText = tooltip;
            }
            return AddItem(item);
        }

        /// <summary>
        /// Removes an item from the menu.
        /// </summary>
        /// <param name="index">The index of the item to remove. This must not
        /// be the last (i.e. only) menu item.</param>
        /// <exception cref="System.InvalidOperationException">Raised if the
        /// specified index refers to the only item in the menu collection</exception>
        /// <remarks>If the item being removed is currently the primary button then
        /// make another item primary first. (The next sequential item will be 
        /// preferred but does fall over to the previous item if necessary.)</remarks>
        public void RemoveItem(int index)
        {
            // At least one item must remain, so that a primary item always exists.
            if (_dropDownMenu.Items.Count < 2)
            {
                throw new System.InvalidOperationException("Not allowed to remove the last menu item (the collection must contain at least one item)");
            }

            // Removing index 0 makes item 1 the new item 0, so its unpadded text is saved before
            // it can be padded.
            if (index == 0)
            {
                //Save the primary button settings
                _firstItemText = _dropDownMenu.Items[1].Text;
            }

            // The primary is moved before removal, to the next item, or to the previous one when
            // the removed item is last. For example, with 4 items and primary 3 removed, the
            // primary becomes 2.
            if (this.PrimaryItem == index)
            {
                if (index == _dropDownMenu.Items.Count - 1)
                {
                    this.PrimaryItem = index - 1;
                }
                else
                {
                    this.PrimaryItem = index + 1;
                }
            }

            //Unregister for events
            _dropDownMenu.Items[index].VisibleChanged -= new EventHandler(this.MenuItem_AvailableChanged);

            //Remove the item
            _dropDownMenu.Items.RemoveAt(index);

            //Adjust the primary item index
            if (this.PrimaryItem > index)
            {
                _primaryButton--;
            }

            if (index == 0)
            {
                //We always need to PadFirstItem() if the 0th item
                //is removed because it's possible that the Padding
                //has already been applied and is now no longer
                //exactly correct
                PadFirstItem();
            }

            //Finally update the display appropriately
            RepaintIfRequired();
        }

        /// <summary>
        /// Put the initial properties of the default button
        /// back into the menu items
        /// </summary>
        private void ExtractDefault()
        {
            try
            {
                _dropDownMenu.Items[0].Image = this.Image;
                // The unpadded text is kept separately, because PadFirstItem appends spaces to
                // item 0's text.
                _firstItemText = this.Text;
                _dropDownMenu.Items[0].Text = this.Text;
                if (_toolTipManager != null)
                {
                    _dropDownMenu.Items[0].ToolTipText = _toolTipManager.GetToolTip(this);
                }

                //Make sure the click event gets forwarded
                _dropDownMenu.Items[0].Click += new EventHandler(this.Initial_Click);
                PadFirstItem();
                _extractedDefault = true;
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        private void Initial_Click(object sender, EventArgs e)
        {
            // This calls the base handler directly so the Click event fires without going through
            // OnClick's menu logic again.
            base.OnClick(e);
        }

        /// <summary>
        /// Inserts an item into the menu
        /// </summary>
        /// <param name="insert_at">The position to insert the item at</param>
        /// <param name="menu_item">The item to be inserted</param>
        /// <returns>The index of the last item in the menu</returns>
        public int InsertItem(int insert_at, ToolStripItem menu_item)
        {
            if (!_extractedDefault)
            {
                ExtractDefault();
            }
            menu_item.VisibleChanged += new EventHandler(this.MenuItem_AvailableChanged);

            // Item 0 gets its unpadded text back before it moves to index 1. The inserted item's
            // text becomes the saved first-item text, which PadFirstItem will pad.
            if (insert_at == 0)
            {
                //Need to save the text of the first item
                //so that PadFirstItem() will work properly
                _dropDownMenu.Items[0].Text = _firstItemText;
                _firstItemText = menu_item.Text;
            }

            //Do the insertion
            _dropDownMenu.Items.Insert(insert_at, menu_item);

            // An insertion at or before the primary shifts it up by one, so the index still names
            // the same item.
            if (insert_at <= this.PrimaryItem)
            {
                //Adjust the primary item index
                _primaryButton++;
            }

            RepaintIfRequired();
            // This returns the index of the last item, which equals insert_at only when inserting
            // at the end.
            return _dropDownMenu.Items.Count - 1;
        }

        /// <summary>
        /// Adds an item to the menu
        /// </summary>
        /// <param name="menu_item"></param>
        /// <returns>The index of the newly-added item</returns>
        public int AddItem(ToolStripItem menu_item)
        {
            if (!_extractedDefault)
            {
                ExtractDefault();
            }
            menu_item.VisibleChanged += new EventHandler(this.MenuItem_AvailableChanged);
            _dropDownMenu.Items.Add(menu_item);
            RepaintIfRequired();

            return _dropDownMenu.Items.Count - 1;
        }

        private void RepaintIfRequired()
        {
            try
            {
                bool old_value = _needsDownArrow;
                UpdateNeedsDownArrow();
                if (old_value != _needsDownArrow)
                {
                    if (_needsDownArrow)
                    {
                        // The flag keeps the arrow width from being added to the right padding
                        // more than once.
                        if (!_arrowPaddingApplied)
                        {
                            //Re-pad the button for the down-arrow
                            this.Padding = new Padding(this.Padding.Left,
                                                       this.Padding.Top,
                                                       this.Padding.Right + this.DownArrowRectangle.Width,
                                                       this.Padding.Bottom);
                            _arrowPaddingApplied = true;
                        }
                    }
                    else
                    {
                        if (_arrowPaddingApplied)
                        {
                            //Un-pad the button
                            this.Padding = new Padding(this.Padding.Left,
                                                       this.Padding.Top,
                                                       Math.Max(0, this.Padding.Right -
                                                       this.DownArrowRectangle.Width),
                                                       this.Padding.Bottom);
                            _arrowPaddingApplied = false;
                        }
                    }
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Indicates the number of items in the collection
        /// </summary>
        public int ItemCount
        {
            get { return _dropDownMenu.Items.Count; }
        }

        /// <summary>
        /// Shows a hidden menu item (which becomes visible again in the menu)
        /// </summary>
        /// <param name="index">The index of the item to show</param>
        public void ShowItem(int index)
        {
            // The primary item stays hidden, because the button face already shows it.
            _dropDownMenu.Items[index].Visible = (index != _primaryButton);
        }

        /// <summary>
        /// Hides a menu item so it doesn't appear in the menu
        /// </summary>
        /// <param name="index">The index of the item to hide</param>
        public void HideItem(int index)
        {
            _dropDownMenu.Items[index].Visible = false;
        }

        /// <summary>
        /// Enables the specified item
        /// </summary>
        /// <param name="index">The index of the item to enable</param>
        public void EnableItem(int index)
        {
            _dropDownMenu.Items[index].Enabled = true;
        }

        /// <summary>
        /// Disables the specified item
        /// </summary>
        /// <param name="index">The index of the item to disable</param>
        public void DisableItem(int index)
        {
            _dropDownMenu.Items[index].Enabled = false;
        }

        /// <summary>
        /// Find the index of the specified menu item
        /// </summary>
        /// <param name="menu_item">The item whose index to return</param>
        /// <returns>The index of the item or -1 if not present</returns>
        public int IndexOf(ToolStripItem menu_item)
        {
            return _dropDownMenu.Items.IndexOf(menu_item);
        }

        /// <summary>
        /// Sets the item to be displayed as the default. The
        /// currently displayed item is put back into the menu.
        /// </summary>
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
                        return;
                    }

                    // Item 0's padding depends on whether item 0 is primary, because PadFirstItem
                    // blanks its text in that case. So it is recomputed only when the primary
                    // moves to or from index 0.
                    bool do_OnSizeChanged = (_primaryButton == 0 || value == 0);

                    this.Image = _dropDownMenu.Items[value].Image;
                    //This handles the space padding needed for the primary's image to be left-aligned
                    if (value == 0)
                    {
                        // The text of item 0 may carry padding spaces, so the button takes the
                        // saved unpadded text instead.
                        this.Text = _firstItemText;
                    }
                    else
                    {
                        this.Text = _dropDownMenu.Items[value].Text;
                    }

                    // The old primary is hooked back onto the availability handler and made
                    // visible before the index changes, so it returns to the menu. The new primary
                    // is unhooked after the change, because it is hidden while primary and its
                    // visibility changes must not alter whether the arrow is needed.
                    _dropDownMenu.Items[_primaryButton].VisibleChanged += new EventHandler(this.MenuItem_AvailableChanged);
                    _dropDownMenu.Items[_primaryButton].Visible = true;

                    _primaryButton = value;
                    _dropDownMenu.Items[_primaryButton].VisibleChanged -= new EventHandler(this.MenuItem_AvailableChanged);

                    if (_toolTipManager != null)
                    {
                        _toolTipManager.SetToolTip(this, _dropDownMenu.Items[_primaryButton].ToolTipText);
                    }

                    if (do_OnSizeChanged)
                    {
                        PadFirstItem();
                    }

                    RepaintIfRequired();
                }
                catch (Exception ex)
                {
                    GalmeVik.Common.MireTo.DebugError(ex);
                }
            }
        }

        private void MenuItem_AvailableChanged(object sender, EventArgs e)
        {
            RepaintIfRequired();
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            try
            {
                base.OnMouseMove(mevent);
                // The rectangle is computed on first need if no resize has computed it yet.
                if (!_downArrowRectangle.IsEmpty || this.DetermineDownArrowRectangle())
                {
                    //See if the mouse is over the down-arrow
                    bool oldState = _isOverDownArrow;
                    _isOverDownArrow = _downArrowRectangle.Contains(mevent.Location);
                    //If necessary, redraw for the down-arrow
                    if (oldState != _isOverDownArrow)
                    {
                        this.Invalidate(_downArrowRectangle);
                    }
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            try
            {
                // Clicking the body leaves the primary item visible so PerformClick acts on it.
                // Clicking the arrow hides it so the menu lists only the other actions.
                if (_extractedDefault)
                {
                    //Need to hide the button so the full menu appears
                    _dropDownMenu.Items[_primaryButton].Visible = !_isOverDownArrow;
                }

                if (!_isOverDownArrow)
                {
                    if (_extractedDefault)
                    {
                        //Pass the click to the contained button
                        _dropDownMenu.Items[_primaryButton].PerformClick();
                    }
                    else
                    {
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
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        protected internal void OnDropDownOpening(EventArgs e)
        {
            if (DropDownOpening != null)
            {
                DropDownOpening(this, e);
            }
        }

        private void DisplayMenu()
        {
            try
            {
                OnDropDownOpening(EventArgs.Empty);

                _dropDownMenu.Items[_primaryButton].Visible = false;
                // The menu is never narrower than the button.
                _dropDownMenu.MinimumSize = new Size(this.Width, 0);
                Point displayPoint = new Point(0, this.Height);
                //Check to see if the button is low enough to have the menu hanging off the bottom
                int bottom = Screen.FromControl(this).WorkingArea.Bottom;
                int menuBottom = this.PointToScreen(displayPoint).Y;
                // If the working area has too little room below the button, the menu opens above
                // it. For example, with the work area bottom at 1000, the menu top at 900 and a
                // menu height of 150, it is placed at -150.
                if (bottom - menuBottom < _dropDownMenu.Height)
                {
                    displayPoint = new Point(0, -_dropDownMenu.Height);
                }
                _dropDownMenu.Show(this, displayPoint);
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        private void SelectFirstItem()
        {
            try
            {
                for (int index = 0; index < _dropDownMenu.Items.Count; index++)
                {
                    if (_dropDownMenu.Items[index].Available && _dropDownMenu.Items[index].Enabled)
                    {
                        _dropDownMenu.Items[index].Select();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            try
            {
                base.OnResize(e);
                //Figure out where to draw the down-arrow
                this.DetermineDownArrowRectangle();

                if (_extractedDefault)
                {
                    PadFirstItem();
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        //Pad the first menu item with spaces until the
        //menu is as wide as the button
        private void PadFirstItem()
        {
            try
            {
                // The minimum size is cleared first so the menu width reflects only its content
                // while the spaces are measured.
                _dropDownMenu.MinimumSize = new Size(0, 0);
                ToolStripMenuItem item = (ToolStripMenuItem)_dropDownMenu.Items[0];
                if (_primaryButton != 0)
                {
                    item.Text = _firstItemText;
                }
                else
                {
                    // When item 0 is primary it is hidden, so only padding is needed and no text.
                    item.Text = "";
                }
                int numSpaces = 0;
                // Spaces are added until the auto-sized menu is at least as wide as the button.
                // The last one is then dropped, which leaves the menu just under the button width.
                // At most one space per pixel of the button: where trailing spaces are not measured
                // (Mono) the menu never widens.
                while (_dropDownMenu.Width < this.Width && numSpaces < this.Width)
                {
                    numSpaces++;
                    item.Text += " ";
                }
                //Drop off the last space added
                if (numSpaces > 0)
                {
                    item.Text = item.Text.Substring(0, item.Text.Length - 1);
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Updates the _needsDownArrow flag based on the current state
        /// of the menu collection
        /// </summary>
        private void UpdateNeedsDownArrow()
        {
            try
            {
                for (int i = 0; i < _dropDownMenu.Items.Count; i++)
                {
                    // The arrow is needed only when at least one available item other than the
                    // primary exists.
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
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                base.OnPaint(pevent);
                if (_needsDownArrow)
                {
                    if (!_downArrowRectangle.IsEmpty || this.DetermineDownArrowRectangle())
                    {
                        //Draw the down-arrow
                        DrawDownArrow(pevent.Graphics);
                    }
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        private bool DetermineDownArrowRectangle()
        {
            try
            {
                //Usable rectangle
                _downArrowRectangle = Rectangle.FromLTRB(this.DisplayRectangle.Right - this.DisplayRectangle.Height,
                                                       this.DisplayRectangle.Top,
                                                       this.DisplayRectangle.Right,
                                                       this.DisplayRectangle.Height);
                //Give margin to avoid flat, 3d borders and focus rectangle
                _downArrowRectangle.Inflate(-(SystemInformation.Border3DSize.Width +
                                              SystemInformation.HorizontalFocusThickness),
                                            -(SystemInformation.Border3DSize.Height +
                                              SystemInformation.VerticalFocusThickness));
                //Adjust for maximum graceful width
                if (_downArrowRectangle.Width > MAX_RECTANGLE_WIDTH)
                {
                    _downArrowRectangle = Rectangle.FromLTRB(_downArrowRectangle.Left + (_downArrowRectangle.Width - MAX_RECTANGLE_WIDTH),
                    _downArrowRectangle.Top,
                    _downArrowRectangle.Right,
                    _downArrowRectangle.Bottom);
                }
                else if (_downArrowRectangle.Width < MIN_RECTANGLE_WIDTH)
                {
                    _downArrowRectangle = Rectangle.FromLTRB(_downArrowRectangle.Left - (MIN_RECTANGLE_WIDTH - _downArrowRectangle.Width),
                    _downArrowRectangle.Top,
                    _downArrowRectangle.Right,
                    _downArrowRectangle.Bottom);
                }

                //Figure out where to start drawing the down-arrow
                _arrowLocation = _downArrowRectangle.Location;
                // The arrow is centred in the space after the 2-pixel separator. For example, a
                // width of 19 gives (19-2-9)/2 = 4, and a height of 15 gives (15-5)/2 = 5.
                int marginH = (_downArrowRectangle.Width - SEPARATOR_WIDTH - ARROW_WIDTH) / 2;
                int marginV = (_downArrowRectangle.Height - ARROW_HEIGHT) / 2;
                _arrowLocation.Offset(SEPARATOR_WIDTH + marginH, marginV);
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
            // An empty rectangle returns false so callers skip hit-testing and drawing.
            return !_downArrowRectangle.IsEmpty;
        }

        private void DrawDownArrow(Graphics g)
        {
            try
            {
                Brush brush;
                if (this.Enabled)
                {
                    brush = SystemBrushes.ControlText;
                }
                else
                {
                    brush = SystemBrushes.ControlDark;
                }

                using (Pen pen = new Pen(brush))
                {
                    //Draw a down-arrow
                    int triangleHeight = (ARROW_WIDTH - MIN_MARGIN) / 2;
                    for (int lineNum = 0; lineNum < triangleHeight; lineNum++)
                    {
                        g.DrawLine(pen, _arrowLocation.X + lineNum, _arrowLocation.Y + lineNum,
                                        _arrowLocation.X + (ARROW_WIDTH - (lineNum + 1)), _arrowLocation.Y + lineNum);
                    }
                    g.FillRectangle(brush, _arrowLocation.X + triangleHeight, _arrowLocation.Y + triangleHeight, 1, 1);
                }

                //Draw a separator
                if (_isOverDownArrow)
                {
                    brush = SystemBrushes.ActiveBorder;
                }
                else
                {
                    brush = SystemBrushes.ActiveBorder;
                }

                using (Pen separatorPen = new Pen(SystemBrushes.ButtonHighlight))
                {
                    // The separator is two 1-pixel lines, highlight then border colour, matching
                    // SEPARATOR_WIDTH.
                    g.DrawLine(separatorPen, _downArrowRectangle.X, _downArrowRectangle.Y + MIN_MARGIN, _downArrowRectangle.X, _downArrowRectangle.Bottom - 2);
                }
                using (Pen separatorPen = new Pen(brush))
                {
                    g.DrawLine(separatorPen, _downArrowRectangle.X + 1, _downArrowRectangle.Y + MIN_MARGIN, _downArrowRectangle.X + 1, _downArrowRectangle.Bottom - 2);
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Down opens the menu only when there are other actions. Returning true consumes
                // the key so it is not processed further.
                if (keyData == Keys.Down && _needsDownArrow)
                {
                    this.DisplayMenu();
                    // This comes after DisplayMenu so selection applies to the shown menu. The
                    // hidden primary is skipped because it is not available.
                    this.SelectFirstItem();
                    return true;
                }
            }
            catch (Exception ex)
            {
                GalmeVik.Common.MireTo.DebugError(ex);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        [DefaultValue(TextImageRelation.ImageBeforeText)]
        public new TextImageRelation TextImageRelation
        {
            get { return base.TextImageRelation; }
            set { base.TextImageRelation = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolTip ToolTipManager
        {
            get { return _toolTipManager; }
            set { _toolTipManager = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle DownArrowRectangle
        {
            get
            {
                // The rectangle is computed lazily, so callers can read it before the first
                // resize.
                if (_downArrowRectangle.IsEmpty)
                {
                    this.DetermineDownArrowRectangle();
                }
                return _downArrowRectangle;
            }
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class KfiFieldInputComboBox : ComboBox, IComboboxOrTextbox
    {
        private const string MEASURE_STRING = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>
        /// There is one layout engine per thread, shared by every combo box on that thread. It
        /// keeps no per-control state.
        /// </summary>
        [ThreadStatic]
        private static CustomLayoutEngine _layoutEngine;
        private bool _hasFocus;
        private bool _editControlReadOnly;

        public bool ShowFocusCues { get; set; }

        /// <summary>
        /// The text each item shows, in list order.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> ItemStringValues()
        {
            foreach (object item in Items)
                yield return GetItemText(item);
        }

        public bool GetEditControlReadOnly() => _editControlReadOnly;

        /// <summary>
        /// A read-only edit part keeps its text and list but takes no typing.
        /// </summary>
        public void SetEditControlReadOnly(bool read_only) => _editControlReadOnly = read_only;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_editControlReadOnly)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        public new int MaxLength
        {
            get { return base.MaxLength; }
            set
            {
                if (base.MaxLength != value)
                {
                    base.MaxLength = value;
                    // The preferred width depends on MaxLength, so a change triggers layout and a
                    // resize.
                    PerformLayout();
                }
            }
        }

        public override LayoutEngine LayoutEngine
        {
            get
            {
                if (_layoutEngine == null)
                {
                    _layoutEngine = new CustomLayoutEngine();
                }
                return _layoutEngine;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            // Layout is rerun on every text change so the engine resets the size.
            PerformLayout();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            _hasFocus = true;
            if (ShowFocusCues)
            {
                DrawSelectionBorder();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            _hasFocus = false;
            if (ShowFocusCues)
            {
                Rectangle bounds = Bounds;
                // The same inflated area is invalidated on the parent so the border drawn outside
                // the control is erased.
                bounds.Inflate(1, 1);
                Common.ControlBorderRenderer.InvalidateBorder(Parent, bounds);
            }
        }

        public override Size GetPreferredSize(Size proposed_size)
        {
            try
            {
                //Average character width times the maximum length, plus some space at the end.
                var measured = TextRenderer.MeasureText(MEASURE_STRING, Font);
                // Width is the average glyph width times MaxLength plus 40. For example, 36
                // characters measuring 360 give 10, so MaxLength 20 gives 240. MaxLength 0 gives
                // 40.
                int preferredWidth = (int)(((double)measured.Width / (double)MEASURE_STRING.Length) * MaxLength) + 40;

                var defaultPreferredSize = base.GetPreferredSize(proposed_size);
                // The width never exceeds the proposed width (a zero proposal is unbounded), and
                // the height stays the base control's preferred height.
                defaultPreferredSize.Width = Math.Min(preferredWidth, Common.LayoutUtil.ConvertZeroToUnbounded(proposed_size).Width);
                return defaultPreferredSize;
            }
            catch
            {
                //Ignore.
            }

            return base.GetPreferredSize(proposed_size);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawSelectionBorder();
        }

        private void DrawSelectionBorder()
        {
            // The border is drawn only while the control has focus and is visible, enabled and
            // parented.
            if (Parent != null && _hasFocus && Visible && Enabled)
            {
                Rectangle clipRect = Bounds;
                // The focus border sits one pixel outside the control, so it is drawn on the
                // parent's surface.
                clipRect.Inflate(1, 1);
                using (Graphics g = Parent.CreateGraphics())
                {
                    Common.ControlBorderRenderer.RenderBorder(g, Common.RenderBorderStyle.Focused, clipRect);
                }
            }
        }

        private class CustomLayoutEngine : LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                var fic = container as KfiFieldInputComboBox;
                var proposed = new Size(fic.Width, 0);
                // The engine sets the size directly from GetPreferredSize, with the current width
                // as the proposal.
                fic.Size = fic.GetPreferredSize(proposed);
                // Returning false tells the parent that no further layout is needed.
                return false;
            }
        }

        int IComboboxOrTextbox.SelectionLength
        {
            get { return SelectionLength; }
            set { SelectionLength = value; }
        }

        int IComboboxOrTextbox.SelectionStart
        {
            get { return SelectionStart; }
            set { SelectionStart = value; }
        }

        string IComboboxOrTextbox.SelectedText
        {
            get { return SelectedText; }
            set { SelectedText = value; }
        }
    }
}
