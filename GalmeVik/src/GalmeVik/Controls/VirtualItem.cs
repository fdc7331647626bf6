/*
 * Stands for one entry of a virtualized list, which may or may not have a live WinForms control.
 * While a control is loaded, visibility, location, size, margin and bounds come from it; while
 * unloaded, they come from cached fields. LoadControl creates the control through the overridable
 * OnLoadControl, pushes cached values onto it and adds it to the parent's Controls. UnloadControl
 * copies the control's state back into the cache before removing and disposing it, so layout can
 * still use those values for items without a loaded control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalmeVik.Common;

namespace GalmeVik.Controls
{
    public class VirtualItem : IDisposable
    {
        private IVirtualItemParent _parent;
        private Control _control;
        private bool _isDisposed;
        private bool _visible = true;
        private Point _location = Point.Empty;
        private Size _size = Size.Empty;
        private Padding _margin = Padding.Empty;

        public IVirtualItemParent Parent
        {
            get => _parent;
            set => _parent = value;
        }

        /// <summary>
        /// Position in the owning collection; stays -1 until VirtualItemCollection.Add sets it.
        /// </summary>
        public int Index { get; set; } = -1;

        public Control Control
        {
            get => _control;
            protected set => _control = value;
        }

        public bool Visible
        {
            get => _control != null ? LayoutUtil.GetVisibleState(_control) : GetCacheVisibleState();
            // Without a control, only a real change updates the cache and asks the parent to lay
            // out again; setting the current value does nothing.
            set
            {
                if (_control != null)
                {
                    _control.Visible = value;
                }
                else if (GetCacheVisibleState() != value)
                {
                    SetCacheVisibleState(value);
                    OnCacheVisibleStateChanged();
                }
            }
        }

        protected virtual bool GetCacheVisibleState() => _visible;

        protected virtual void SetCacheVisibleState(bool value)
        {
            _visible = value;
        }

        protected virtual void OnCacheVisibleStateChanged()
        {
            _parent?.PerformLayout();
        }

        public Point Location
        {
            get => _control != null ? _control.Location : _location;
        }

        public Padding Margin
        {
            get => _control != null ? _control.Margin : _margin;
        }

        public Size Size
        {
            get => _control != null ? _control.Size : _size;
        }

        public Rectangle Bounds
        {
            get => _control != null ? _control.Bounds : new Rectangle(_location, _size);
        }

        /// <summary>
        /// The three Set...Core methods only change cached values. While a control is loaded they
        /// do not affect the getters, and UnloadControl overwrites them from the control, so they
        /// reach a control only through the next LoadControl.
        /// </summary>
        public  void SetMarginCore(Padding margin)
        {
            _margin = margin;
        }

        public void SetLocationCore(Point location)
        {
            _location = location;
        }

        public void SetSizeCore(Size size)
        {
            _size = size;
        }

        public void Focus()
        {
            if (_control != null && _control.CanFocus)
            {
                _control.Focus();
            }
        }

        public void EnsureVisible()
        {
            _parent?.ScrollToItem(this);
        }

        /// <summary>
        /// Any existing control is disposed first. Cached location, size and margin are applied
        /// only when they differ from their Empty values, so a cached location of 0,0 leaves the
        /// new control's own location in place. Exceptions are passed to MireTo.DebugError and not
        /// rethrown.
        /// </summary>
        public void LoadControl()
        {
            DisposeControl();

            try
            { 
                OnLoadControl();
                if (Control != null)
                {
                    Control.Visible = GetCacheVisibleState();
                    if (_location != Point.Empty)
                        Control.Location = _location;
                    if (_size != Size.Empty)
                        Control.Size = _size;
                    if (_margin != Padding.Empty)
                        Control.Margin = _margin;
                }
                _parent.Controls.Add(Control);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The default control is a TextBox docked to the top and showing Index; derived items
        /// override this to assign their own Control.
        /// </summary>
        protected virtual void OnLoadControl()
        {
            Control = new TextBox { Dock = DockStyle.Top, Text = Index.ToString() };
        }

        /// <summary>
        /// Does nothing when no control is loaded. The finally block removes and disposes the
        /// control even if saving its state or OnUnloadControl throws.
        /// </summary>
        public void UnloadControl()
        {
            if (_control == null)
            {
                return;
            }

            try
            {
                _location = _control.Location;
                _margin = _control.Margin;
                _size = _control.Size;
                _visible = LayoutUtil.GetVisibleState(_control);
                OnUnloadControl();
            }
            finally
            {
                _parent.Controls.Remove(_control);
                DisposeControl();
            }
        }

        protected virtual void OnUnloadControl() { }

        /// <summary>
        /// With a control loaded, its own preferred size is returned. Otherwise proposed_size goes
        /// through LayoutUtil.ConvertZeroToUnbounded and is then intersected with the cached size.
        /// </summary>
        public virtual Size GetPreferredSize(Size proposed_size)
        {
            if (_control != null)
            {
                return _control.GetPreferredSize(proposed_size);
            }

            proposed_size = LayoutUtil.ConvertZeroToUnbounded(proposed_size);
            return LayoutUtil.IntersectSizes(_size, proposed_size);
        }
        
        /// <summary>
        /// Skips Dispose when the control is already disposed or disposing, but clears the field in
        /// every case.
        /// </summary>
        private void DisposeControl()
        {
            try
            {
                if (_control != null)
                {
                    if(!_control.IsDisposed && !_control.Disposing)
                        _control.Dispose();
                    _control = null; 
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Runs once; later calls see _isDisposed and return. It disposes the control without
        /// removing it from the parent, which is why VirtualItemCollection.Clear calls
        /// UnloadControl first.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                {
                    DisposeControl();
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
