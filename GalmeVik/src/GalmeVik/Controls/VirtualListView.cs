using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Layout;
using System.ComponentModel;
using GalmeVik.Common;
using PriraTor.Windows.WinForms.Controls;

namespace GalmeVik.Controls
{
    /// <summary>
    /// Scrolling list that keeps one VirtualItem per entry and loads an item's control only while
    /// the item lies within BUFFER_OFFSET pixels of the client area. Items outside it keep
    /// placeholder bounds, so content height and scroll targets still include them.
    /// </summary>
    public class VirtualListView : OIScrollableControl, IVirtualView, IVirtualItemParent
    {
        #region Private Fields

        /// <summary>
        /// The load and unload the controls if they are out of display area
        /// to prevent the drawing to be stuck.
        /// </summary>
        private const int BUFFER_OFFSET = 30;

        /// <summary>
        /// Holds the virtual item collection.
        /// </summary>
        private readonly VirtualItemCollection _virtualItems;
        private readonly VirtualLayout _layoutEngine;
        /// <summary>
        /// Whole content area in client coordinates. Its Y is never below ClientRectangle.Top and
        /// goes negative as the list scrolls: after scrolling down 120 pixels, Y is -120.
        /// </summary>
        private Rectangle _displayRectangle;
        /// <summary>
        /// Nesting count for BeginInit/EndInit. Drawing stays suspended while it is above zero.
        /// </summary>
        private int _suspendDrawingCount;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualListView"/> class.
        /// </summary>
        public VirtualListView()
        {
            // Ensure that its double buffered.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Needed to allow items that are out of view to be displayed.
            this.SetStyle(ControlStyles.ContainerControl, true);

            _virtualItems = new VirtualItemCollection(this);
            _layoutEngine = new VirtualLayout();
        }

        private bool _autoSize = true;
        /// <summary>
        /// This property has been re-defined.
        /// </summary>
        [Browsable(true)]
        public override bool AutoSize
        {
            get
            {
                return _autoSize;
            }
            set
            {
                if (_autoSize != value)
                {
                    _autoSize = value;
                    OnAutoSizeChanged();
                }
            }
        }

        [Browsable(true)]
        public int VirtualItemCount
        {
            get { return _virtualItems.Count; }
            set
            {
                if (value != _virtualItems.Count)
                {
                    OnVirtualItemCountChanged(value);
                }
            }
        }

        protected void OnAutoSizeChanged()
        {
            PerformLayout(this, "AutoSize");
        }

        /// <summary>
        /// Existing items are never kept: going from 5 to 6 unloads all 5 and creates 6 new ones. A
        /// negative value leaves the list empty. Errors are logged, not rethrown, and layout is
        /// always resumed.
        /// </summary>
        private void OnVirtualItemCountChanged(int new_value)
        {
            SuspendLayout();
            try
            {
                Clear();
                while (_virtualItems.Count < new_value)
                {
                    _virtualItems.Add(new VirtualItem());
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally { ResumeLayout(true); }
        }

        /// <summary>
        /// Gets the virtual item collection.
        /// </summary>
        public IVirtualItemCollection Items { get { return _virtualItems; } }
        
        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            SuspendLayout();
            try
            {
                // Each control is unloaded before its item is dropped. Controls.Clear then removes
                // any child still hosted.
                foreach(VirtualItem i in _virtualItems)
                {
                    i.UnloadControl();
                }
                _virtualItems.Clear();
                Controls.Clear();
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                ResumeLayout(true);
            }
        }

        /// <summary>
        /// Retrieves the display rectangle.
        /// </summary>
        public override Rectangle DisplayRectangle 
        { 
            get
            {
                // With no items the client rectangle is returned, so an empty list does not keep
                // the last content size.
                if (_virtualItems.Count != 0)
                {
                    return _displayRectangle;
                }
                else
                {
                    return ClientRectangle;
                }
            }
        }

        protected override void OnScroll(object sender, ScrollEventArgs e)
        {
            // The thumb track is ignored as layout would occur too often.
            if (e.Type != ScrollEventType.ThumbTrack)
            {
                // NewValue is a positive offset. It is negated because the content moves up as the
                // list scrolls down.
                bool ret_val = SetDisplayRectLocation(-e.NewValue);
                SyncScrollbar();
                if (ret_val == true)
                {
                    PerformLayout(this, "OnScroll");
                }
            }
        }

        private bool SetDisplayRectLocation(int pos_y)
        {
            bool result = false;

            // Clamping to the client top stops the content from moving down past its start, so a
            // request of +50 becomes 0.
            pos_y = Math.Min(pos_y, ClientRectangle.Top);

            // False when unchanged lets callers skip a layout pass.
            if (pos_y != _displayRectangle.Top)
            {
                _displayRectangle.Y = pos_y;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// With calculate_height true, this sums visible item sizes plus vertical margins, which
        /// works before layout has positioned anything: heights 100 and 50 with 3-pixel margins
        /// give 162. With false, it measures from the first visible item's top margin to the last
        /// one's bottom margin, using bounds set by layout. The result is zero when no item is
        /// visible.
        /// </summary>
        private int GetDisplayHeight(bool calculate_height)
        {
            if(calculate_height)
            {
                return _virtualItems.Where(c => c.Visible).Sum(c => c.Size.Height + c.Margin.Vertical);
            }
            else
            {
                // Get the first and last controls.
                VirtualItem first_control = _virtualItems.FirstOrDefault(c => c.Visible);
                VirtualItem last_control = _virtualItems.LastOrDefault(c => c.Visible);
                // Only calc if we have at least one control.
                if (first_control != null && last_control != null)
                {
                    return (last_control.Bounds.Bottom + last_control.Margin.Bottom) -
                        (first_control.Bounds.Top - first_control.Margin.Top);
                }
                return 0;
            }
        }

        /// <summary>
        /// Adjusts the display rectangle.
        /// </summary>
        /// <param name="calculate_height"></param>
        private bool AdjustDisplayRect(bool calculate_height)
        {
            // The order matters: the Y reset uses the new height, and the bottom pinning uses the
            // reset Y. The result is true whenever width, height or Y is written.
            bool res = false;
            
            // Always match the width to the client's max width.
            int display_width = ClientSize.Width;
            if (_displayRectangle.Width != display_width)
            {
                _displayRectangle.Width = display_width;
                res = true;
            }

            // Set the display height to equal the height of all the controls combined.
            int display_height = GetDisplayHeight(calculate_height);
            if (_displayRectangle.Height != display_height)
            {
                _displayRectangle.Height = display_height;
                res = true;
            }

            // Reset to start of rectangle if the display is bigger than the client and the top
            // of the rectangle is off the top of the display or the display is smaller than the client.
            if (_displayRectangle.Top > ClientRectangle.Top || _displayRectangle.Height <= ClientRectangle.Height)
            {
                _displayRectangle.Y = ClientRectangle.Top;
                res = true;
            }

            // If the rectangle is bigger than the client and the bottom of the rectangle is off the
            // client's bottom, then set the rectangle bottom to the client's bottom.
            if (_displayRectangle.Height > ClientSize.Height)
            {
                if (_displayRectangle.Bottom < ClientRectangle.Bottom)
                {
                    // Pinning removes blank space below the last item after the content shrinks.
                    // With a 400-pixel client and 1000-pixel content at Y -700, the bottom sits at
                    // 300, so Y becomes -600.
                    _displayRectangle.Y = ClientRectangle.Bottom - _displayRectangle.Height;
                    res = true;
                }
            }

            SyncScrollbar();

            return res;
        }

        /// <summary>
        /// With fully_in_view, the list scrolls when any part of the item is outside the client
        /// area; otherwise it scrolls only when none of the item is visible.
        /// </summary>
        public void EnsureItemInView(VirtualItem item, bool fully_in_view)
        {
            if (fully_in_view)
            {
                if (!ClientRectangle.Contains(item.Bounds))
                {
                    ScrollToItem(item);
                }
            }
            else
            {
                if (!ClientRectangle.IntersectsWith(item.Bounds))
                {
                    ScrollToItem(item);
                }
            }
        }

        /// <summary>
        /// Null is ignored. This relies on item.Bounds from the last layout. Bounds.Top -
        /// DisplayRectangle.Top is the item's offset within the content: display Y -200 and item
        /// top -50 give 150, so the list scrolls to -150.
        /// </summary>
        public void ScrollToItem(VirtualItem item)
        {
            if (item == null)
            {
                return;
            }

            // Check to see if the control isn't in the display rectangle.
            // This also checks if its off the top or bottom of the display.
            if (!ClientRectangle.Contains(item.Bounds))
            {
                // Check if the item is off the top of the display.
                if (item.Bounds.Top < ClientRectangle.Top)
                {
                    // Set the display rectangle so the item is at the top.
                    ScrollToPosition(-(item.Bounds.Top - DisplayRectangle.Top));
                }
                // Otherwise the item is off the bottom of the display.
                else if (item.Bounds.Height < ClientRectangle.Height)
                {
                    // An item below the view is scrolled to only when it is shorter than the
                    // client area, and it is then bottom-aligned. With its bottom 900 pixels into
                    // the content and a 400-pixel client, the position becomes -500. Taller items
                    // below the view are left where they are.
                    ScrollToPosition(-(item.Bounds.Bottom - DisplayRectangle.Top) + ClientSize.Height);
                }
            }
        }

        private void ScrollToPosition(int pos_y)
        {
            // Set the display rectangle.
            bool value_changed = SetDisplayRectLocation(pos_y);
            // Synchronize the scrollbar to the display rectangle.
            SyncScrollbar();
            // Perform a layout if the display rectangle has been adjusted, 
            // otherwise the scrollbar will be the only thing that has moved.
            if (value_changed)
            {
                PerformLayout();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return _layoutEngine.GetPreferredSize(this, proposedSize);
        }

        public override LayoutEngine LayoutEngine
        {
            get
            {
                return _layoutEngine;
            }
        }

        /// <summary>
        /// Signals the object that initialization is starting.
        /// </summary>
        public void BeginInit()
        {
            // Drawing is suspended only on the outermost call, so nested calls from OnLayout and
            // callers do not suspend it twice.
            _suspendDrawingCount++;
            if (_suspendDrawingCount == 1)
            {
                ControlUtil.SuspendDrawing(this);
            }
        }

        /// <summary>
        /// Signals the object that initialization is complete. 
        /// </summary>
        public void EndInit()
        {
            // An unmatched EndInit is ignored rather than driving the count negative. Drawing
            // resumes only when the count returns to zero.
            if (_suspendDrawingCount >= 1)
            {
                _suspendDrawingCount--;
                if (_suspendDrawingCount == 0)
                {
                    ControlUtil.ResumeDrawing(this);
                }
            }
        }

        /// <summary>
        /// The client area grown by BUFFER_OFFSET above and below: a 400-pixel-high client gives Y
        /// -30 and height 460.
        /// </summary>
        private Rectangle BufferRectangle
        {
            get
            {
                var client_rect = this.ClientRectangle;
                client_rect.Y -= BUFFER_OFFSET;
                client_rect.Height += BUFFER_OFFSET * 2;
                return client_rect;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Drawing stays suspended across both layout passes, so positions from the first pass
            // are never painted.
            BeginInit();
            try
            {
                // Try and layout.
                base.OnLayout(levent);
                // This will apply any scrollbar changes that were in 'pending changes'; for instance
                // the scroll bar appearing or disapearing, because of an item size been changed.
                bool re_layout = ApplyScrollbarChanges();
                // Make sure the scroll bar values are correct.
                SyncScrollbar();
                // We may need to perform layout again if the scroll bar visiblity had changed.
                if (re_layout == true)
                {
                    // Perform the final layout.
                    base.OnLayout(levent);
                    // The normal check for pending visiblity changes in GetScaledBounds()
                    // (see ScrollableControl) is missed when the above base.Layout() call 
                    // returns everything is pixel perfect, so we need to check for pending changes after the layout
                    // call to make sure its been displayed correctly.
                    ApplyScrollbarChanges();
                    // Make sure the scroll bar values are correct.
                    SyncScrollbar();
                }
            }
            finally
            {
                EndInit();
            }
        }

        #region IVirtualView Members

        bool IVirtualView.Visible 
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }

        void IVirtualView.SuspendLayout()
        {
            SuspendLayout();
        }

        void IVirtualView.ResumeLayout()
        {
            ResumeLayout();
        }

        void IVirtualView.ResumeLayout(bool preform_layout)
        {
            ResumeLayout(preform_layout);
        }

        #endregion

        #region IVirtualItemParent Members

        ControlCollection IVirtualItemParent.Controls
        {
            get
            {
                return Controls;
            }
        }

        void IVirtualItemParent.PerformLayout()
        {
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Places items top to bottom from the display rectangle's top, loading controls only for
        /// visible items inside the buffer area.
        /// </summary>
        private class VirtualLayout : LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                return DoLayout(container as VirtualListView, layoutEventArgs);
            }

            private bool DoLayout(VirtualListView container, LayoutEventArgs layoutEventArgs)
            {
                // Adjust the display rectangle first using a calculated height so
                // that we know what the display area is.
                container.AdjustDisplayRect(true);
                try
                {
                    // The position of the controls.
                    Point current_pos = container.DisplayRectangle.Location;
                    // Hidden items take no space, because current_pos advances only for visible
                    // ones.
                    for (int i = 0; i < container._virtualItems.Count; i++)
                    {
                        VirtualItem virtual_item = container._virtualItems[i];
                                               
                        // Check if the control is in the buffer area.
                        Rectangle item_rect = virtual_item.Bounds;
                        // Predicted top for this pass. The buffer test uses the item's previous
                        // height, so a size change only counts once its control has been measured.
                        item_rect.Y = current_pos.Y + virtual_item.Margin.Top;

                        if (virtual_item.Visible && item_rect.IntersectsWith(container.BufferRectangle))
                        {
                            // If the control hasn't been loaded, then load it.
                            if (virtual_item.Control == null)
                            {
                                virtual_item.LoadControl();
                            }

                            // An item whose control is still null after loading keeps its previous
                            // bounds.
                            if (virtual_item.Control != null)
                            {
                                Control control = virtual_item.Control;

                                // Adjust the maximum size of the control to fit the parent minus its margins.
                                Size constraint_size = new Size(container.DisplayRectangle.Width, 0);
                                constraint_size.Width -= control.Margin.Horizontal;

                                // The size of the control.
                                Size control_size = control.GetPreferredSize(constraint_size);

                                // If the controls width is anchored left and right or is docked at the 
                                // top or fills the layout area then give it its width.
                                if (control.Anchor.HasFlag(AnchorStyles.Left | AnchorStyles.Right) ||
                                    control.Dock == DockStyle.Top ||
                                    control.Dock == DockStyle.Fill)
                                {
                                    // HasFlag with both flags is true only when the control is
                                    // anchored left and right.
                                    control_size.Width = constraint_size.Width;
                                }

                                // Work out the position.
                                Point control_pos = new Point(0, current_pos.Y + control.Margin.Top);

                                // Work out the x position based on the controls margin and its anchors.
                                // Start by centering.
                                if (control.Anchor == AnchorStyles.None && control.Dock == DockStyle.None)
                                {
                                    control_pos.X = (container.DisplayRectangle.Width - (control_size.Width + control.Margin.Horizontal)) / 2;
                                }
                                // Otherwise work out from the right or from the left.
                                else if (
                                    // Anchored to the Right and not to the Left.
                                    (control.Anchor.HasFlag(AnchorStyles.Right) && !control.Anchor.HasFlag(AnchorStyles.Left)) ||
                                    // Docked to the Right.
                                    (control.Dock == DockStyle.Right)
                                    )
                                {
                                    control_pos.X = container.DisplayRectangle.Width - (control_size.Width + control.Margin.Right);
                                }
                                // Otherwise the Left.
                                else
                                {
                                    control_pos.X += control.Margin.Left;
                                }

                                // Suspending the control while location, size and visibility
                                // change gives it one layout for all three.
                                control.SuspendLayout();
                                control.Location = control_pos;
                                control.Size = control_size;
                                control.Visible = virtual_item.Visible;
                                control.ResumeLayout(true);
                            }
                        }
                        else
                        {
                            // If the control is loaded then unload it.
                            if (virtual_item.Control != null)
                            {
                                // The control is released once the item is hidden or leaves the
                                // buffer area.
                                virtual_item.UnloadControl();
                            }
                            
                            // Allow for any margin around the control.
                            Size constraint_size = new Size(container.DisplayRectangle.Width, 0);
                            constraint_size.Width -= virtual_item.Margin.Horizontal;

                            // Placeholder bounds keep the item's preferred height, so the display
                            // height and scroll targets still account for it while no control
                            // exists.
                            Size control_size = virtual_item.GetPreferredSize(constraint_size);

                            virtual_item.SetLocationCore(new Point(virtual_item.Margin.Left, current_pos.Y + virtual_item.Margin.Top));
                            virtual_item.SetSizeCore(control_size);
                        }

                        if (virtual_item.Visible)
                        {
                            // The next item starts below this item's bottom margin.
                            current_pos.Y = virtual_item.Bounds.Bottom + virtual_item.Margin.Bottom;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged, and the finally block still recomputes the display
                    // rectangle from whatever bounds were reached.
                    MireTo.DebugError(ex);
                }
                finally
                {
                    // Now adjust the display rectangle using a non calculated height.
                    container.AdjustDisplayRect(false);
                }

                // Check the client and display height again.
                if (container.ClientSize.Height != container.DisplayRectangle.Height)
                {
                    // True asks for another layout whenever the content height differs from the
                    // client height. That holds whenever the content is taller or shorter than the
                    // client.
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Measures all visible items at the width left after the border and a vertical
            /// scrollbar, whose width is always reserved. With a 300-pixel proposal, 4 pixels of
            /// border and a 17-pixel scrollbar, items are measured at 279 less their margins. Zero
            /// dimensions count as unbounded.
            /// </summary>
            public Size GetPreferredSize(VirtualListView parent, Size size_constraints)
            {
                // Get the with of the world around the client area.
                Size client_empty = parent.SizeFromClientSize(Size.Empty);

                // Get a version of the constraints with any zero dimensions replaced by DefaultMaximumSize.
                Size unbounded_constraints = size_constraints.ConvertZeroToUnbounded() - client_empty;

                // Allow for the vertical scroll bar.
                unbounded_constraints.Width -= SystemInformation.VerticalScrollBarWidth;

                // Track the width.
                int max_width = 0;

                // The position of the control.
                Point pos = new Point(0, 0);
                // The position and size of a visible control.
                for (int i = 0; i < parent._virtualItems.Count; i++)
                {
                    VirtualItem virtual_item = parent._virtualItems[i];
                    if (virtual_item.Visible)
                    {
                        // Allow for any margin around the control.
                        Point control_pos = new Point(pos.X + virtual_item.Margin.Left, pos.Y + virtual_item.Margin.Top);

                        Size constraint_size = new Size(unbounded_constraints.Width, 0);
                        constraint_size.Width -= virtual_item.Margin.Horizontal;

                        // Check how big the control wants to be.
                        Size control_size = virtual_item.GetPreferredSize(constraint_size);
                        // The widest item, margins included, sets the preferred width.
                        max_width = Math.Max(control_size.Width + virtual_item.Margin.Horizontal, max_width);

                        // The area the control takes.
                        Rectangle r = new Rectangle(control_pos, control_size);

                        // Move down to the bottom of this control.
                        pos.Y = r.Bottom + virtual_item.Margin.Bottom;
                    }
                }

                // Everything's added.
                Size total_preferred_size = new Size(max_width, pos.Y);

                // Adjust for the client area of the parent.
                total_preferred_size += client_empty;

                // Allow for the vertical scroll bar.
                total_preferred_size.Width += SystemInformation.VerticalScrollBarWidth;

                return total_preferred_size;
            }
        }
    }
}
