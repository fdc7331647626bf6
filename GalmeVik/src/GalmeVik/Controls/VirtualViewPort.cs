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
    /// Shows one item at a time: Controls[0] is the only hosted control, and moving to another item
    /// unloads the previous control before loading the next.
    /// </summary>
    public class VirtualViewPort : Control, IVirtualView, IVirtualItemParent
    {
        #region Private Fields        

        /// <summary>
        /// Holds the virtual item collection.
        /// </summary>
        private readonly VirtualItemCollection _virtualItems;
        private readonly VirtualLayout _layoutEngine;
        /// <summary>
        /// Nesting count for BeginInit/EndInit. Drawing stays suspended while it is above zero.
        /// </summary>
        private int _suspendDrawingCount;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualViewPort"/> class.
        /// </summary>
        public VirtualViewPort()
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
        /// As in the list, all items are recreated. The first item is then loaded so a non-empty
        /// viewport always shows a control.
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
                if (_virtualItems.Count > 0)
                {
                    ScrollToItem(_virtualItems[0]);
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
        /// Width is clamped to the display width less margins even when the control prefers more:
        /// with a display width of 300 and 5-pixel margins each side, the width is at most 290. The
        /// zero height constraint leaves the height unbounded.
        /// </summary>
        private static Size GetItemPreferredSize(Control control, int display_width)
        {
            // Allow for any margin around the control.
            Size constraint_size = new Size(display_width, 0);
            constraint_size.Width -= control.Margin.Horizontal;

            Size control_size = control.GetPreferredSize(constraint_size);

            // If the controls width is anchored left and right or is docked at the 
            // top or fills the layout area then give it its width.
            if (control.Anchor.HasFlag(AnchorStyles.Left | AnchorStyles.Right) ||
                control.Dock == DockStyle.Top ||
                control.Dock == DockStyle.Fill)
            {
                control_size.Width = constraint_size.Width;
            }

            // Ensure the width is not wider then the area.
            control_size.Width = Math.Min(control_size.Width, constraint_size.Width);

            return control_size;
        }

        /// <summary>
        /// Left wins when both sides are anchored. The right and centre cases use control.Width, so
        /// the size must be applied first. Centering 200 pixels with 5-pixel margins in 300 gives X
        /// 45. The incoming X is kept only for left alignment.
        /// </summary>
        private static Point ApplyItemHorizontalAlignment(Control control, Point location, int display_width)
        {
            Point control_pos = location;

            // The controls Margin, Dock and Anchor properties determine the horizontal position.
            // Check if the control is 'anchored' to the left.
            if (control.Anchor.HasFlag(AnchorStyles.Left)
                || control.Dock == DockStyle.Left)
            {
                // Incorporate the left margin.
                control_pos.X += control.Margin.Left;
            }
            // Or 'anchored' to the right.
            else if (control.Anchor.HasFlag(AnchorStyles.Right) || 
                control.Dock == DockStyle.Right)
            {
                control_pos.X = display_width - (control.Width + control.Margin.Right);
            }
            // Center if its not anchored to any side.
            else
            {
                control_pos.X = (display_width - (control.Width + control.Margin.Horizontal)) / 2;
            }

            return control_pos;
        }

        /// <summary>
        /// fully_in_view has no effect here; the viewport always switches to the item.
        /// </summary>
        public void EnsureItemInView(VirtualItem item, bool fully_in_view)
        {
            ScrollToItem(item);
        }

        /// <summary>
        /// Null is ignored. If the hosted control belongs to the requested index, nothing changes;
        /// otherwise that control is unloaded before the new one is loaded.
        /// </summary>
        public void ScrollToItem(VirtualItem item)
        {
            if (item == null)
            {
                return;
            }

            BeginInit();
            SuspendLayout();
            try
            {
                // Check if the viewport already contains the selected control in its view.
                bool already_added = false;
                if (Controls.Count > 0)
                {
                    try
                    {
                        // Find the viewport control (if it exists) in the virtual item list.
                        VirtualItem current_control = _virtualItems.Find(Controls[0]);
                        // Compare the indexes of the items.
                        if (item.Index == current_control.Index)
                        {
                            // This return still runs the finally block, so layout and drawing are
                            // resumed.
                            already_added = true;
                            // the control is already added, so don't do anything.
                            // The size and location are already preset.
                            return;
                        }
                        // Control is different, so unload it.
                        else
                        {
                            current_control.UnloadControl();
                        }
                    }
                    // Just use this as a sanity test.
                    catch(Exception ex)
                    {
                        // Any failure while matching or unloading is logged and every hosted
                        // control is removed, so the new item is loaded into an empty viewport.
                        MireTo.DebugError(ex);
                        Controls.Clear();
                    }
                }                
                // Otherwise add the selected control.
                if (already_added == false)
                {
                    item.LoadControl();
                    // Layout will be peformed by the control.
                }
                
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                ResumeLayout(true);
                EndInit();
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
            if (_suspendDrawingCount >= 1)
            {
                _suspendDrawingCount--;
                if (_suspendDrawingCount == 0)
                {
                    ControlUtil.ResumeDrawing(this);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            BeginInit();
            try
            {
                // With items but no hosted control, the first item is loaded before layout.
                // ScrollToItem nests BeginInit, and drawing resumes only at this method's EndInit.
                if (Controls.Count == 0 && Items.Count > 0)
                {
                    ScrollToItem(_virtualItems[0]);
                }
                // Try and layout.
                base.OnLayout(levent);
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

        private class VirtualLayout : LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                return DoLayout(container as VirtualViewPort, layoutEventArgs);
            }

            private bool DoLayout(VirtualViewPort parent, LayoutEventArgs layoutEventArgs)
            {
                // With nothing hosted there is nothing to place and no resize is requested.
                if (parent.Controls.Count == 0)
                {
                    return false;
                }

                Control control = parent.Controls[0];

                // Get the controls position.
                Point control_pos = parent.DisplayRectangle.Location;
                control_pos.Y += control.Margin.Top;

                control.SuspendLayout();
                // Apply the controls size.
                control.Size = GetItemPreferredSize(control, parent.DisplayRectangle.Width);
                // Apply the controls position based on its new size.
                control.Location = ApplyItemHorizontalAlignment(control, control_pos, parent.DisplayRectangle.Width);
                control.ResumeLayout(true);

                // Get the bottom to work out control and client height.
                int control_height = control.Bounds.Bottom + control.Margin.Bottom;

                // Make sure the control height has been applied to the form - it might already be available.
                if (parent.AutoSize && control_height != parent.Height)
                {
                    // With AutoSize, the viewport height follows the control's bottom plus margin.
                    // True is returned only when the height had to change.
                    parent.Height = control_height;
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Empty when nothing is hosted; otherwise the control's size plus its margins and the
            /// border, with zero constraints treated as unbounded.
            /// </summary>
            public Size GetPreferredSize(VirtualViewPort parent, Size size_constraints)
            {
                if (parent.Controls.Count == 0)
                {
                    return Size.Empty;
                }

                // Get the with of the world around the client area.
                Size client_empty = parent.SizeFromClientSize(Size.Empty);

                // Get a version of the constraints with any zero dimensions replaced by DefaultMaximumSize.
                Size unbounded_constraints = size_constraints.ConvertZeroToUnbounded() - client_empty;

                Control control = parent.Controls[0];

                Size control_size = GetItemPreferredSize(control, unbounded_constraints.Width);

                // Adding back in the control margin and the parent control padding.
                Size total_preferred_size = control_size + (control.Margin.Size + client_empty);

                return total_preferred_size;
            }
        }
    }
}
