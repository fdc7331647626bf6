/*
 * Shows a trail of items as a row of labels: the first item as a home icon, later ones as text,
 * with a divider image between them and the last item drawn disabled as the current position.
 * Assigning Items copies the sequence into an array and rebuilds every label. Clicking an enabled
 * label looks its Tag up in that array and lets BeforeNavigate veto. If not vetoed, the control
 * cuts the trail back to the clicked item, rebuilds it and raises AfterNavigate. DisplayMember
 * must be set before Items, since the property it names is resolved only when Items is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace GalmeVik.Controls
{
    internal sealed class BreadcrumbsControl : UserControl
    {
        /// <summary>
        /// Raised before the trail is cut back; a handler sets cancel to true to leave the items
        /// and labels untouched.
        /// </summary>
        public delegate void BeforeNavigateDelegate(object target_item, ref bool cancel);
        public event BeforeNavigateDelegate BeforeNavigate;

        /// <summary>
        /// Raised after the trail has been cut back and rebuilt, with the clicked item, which is
        /// now the last one.
        /// </summary>
        public delegate void AfterNavigateDelegate(object target_item);
        public event AfterNavigateDelegate AfterNavigate;

        /// <summary>
        /// Designer-created panel and labels; the labels are placeholders that the first rebuild
        /// clears and disposes along with everything else in the panel.
        /// </summary>
        private FlowLayoutPanel Main_FlowLayoutPanel;
        private Label Home_Label;
        private Label Divider_Label;
        private Label Child_Label;

        /// <summary>
        /// Null when DisplayMember is empty, the list is empty, the last item is null or its type
        /// has no such property; GetItemText then falls back to ToString.
        /// </summary>
        private PropertyInfo _displayMemberInfo = null;  // taken from type of last item
        /// <summary>
        /// Current trail, root first; null until Items is set and after Clear. Navigate shrinks it
        /// in place with Array.Resize.
        /// </summary>
        private object[] _items = null;

        public BreadcrumbsControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Main_FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.Home_Label = new System.Windows.Forms.Label();
            this.Divider_Label = new System.Windows.Forms.Label();
            this.Child_Label = new System.Windows.Forms.Label();
            this.Main_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Main_FlowLayoutPanel
            // 
            this.Main_FlowLayoutPanel.AutoSize = true;
            this.Main_FlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Main_FlowLayoutPanel.Controls.Add(this.Home_Label);
            this.Main_FlowLayoutPanel.Controls.Add(this.Divider_Label);
            this.Main_FlowLayoutPanel.Controls.Add(this.Child_Label);
            this.Main_FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Main_FlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Main_FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Main_FlowLayoutPanel.Name = "Main_FlowLayoutPanel";
            this.Main_FlowLayoutPanel.Size = new System.Drawing.Size(711, 26);
            this.Main_FlowLayoutPanel.TabIndex = 0;
            // 
            // Home_Label
            // 
            this.Home_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Home_Label.AutoSize = true;
            this.Home_Label.Image = Properties.Resources.BreadcrumbHome24;
            this.Home_Label.Location = new System.Drawing.Point(1, 1);
            this.Home_Label.Margin = new System.Windows.Forms.Padding(1);
            this.Home_Label.MinimumSize = new System.Drawing.Size(24, 24);
            this.Home_Label.Name = "Home_Label";
            this.Home_Label.Size = new System.Drawing.Size(24, 24);
            this.Home_Label.TabIndex = 1;
            // 
            // Divider_Label
            // 
            this.Divider_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Divider_Label.Image = Properties.Resources.BreadcrumbDivider16;
            this.Divider_Label.Location = new System.Drawing.Point(26, 5);
            this.Divider_Label.Margin = new System.Windows.Forms.Padding(0);
            this.Divider_Label.Name = "Divider_Label";
            this.Divider_Label.Size = new System.Drawing.Size(16, 16);
            this.Divider_Label.TabIndex = 2;
            // 
            // Child_Label
            // 
            this.Child_Label.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Child_Label.AutoSize = true;
            this.Child_Label.Location = new System.Drawing.Point(43, 6);
            this.Child_Label.Margin = new System.Windows.Forms.Padding(1);
            this.Child_Label.Name = "Child_Label";
            this.Child_Label.Size = new System.Drawing.Size(27, 13);
            this.Child_Label.TabIndex = 3;
            this.Child_Label.Text = "Item";
            // 
            // BreadcrumbsControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Main_FlowLayoutPanel);
            this.Name = "BreadcrumbsControl";
            this.Size = new System.Drawing.Size(711, 30);
            this.Main_FlowLayoutPanel.ResumeLayout(false);
            this.Main_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Property name read by reflection for child label text; changing it has no effect until
        /// Items is assigned again.
        /// </summary>
        public string DisplayMember { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<object> Items
        {
            get => _items;
            set => SetItems(value);
        }

        /// <summary>
        /// Copying with ToArray fixes the trail at assignment time, so later changes to the source
        /// sequence do not reach the labels.
        /// </summary>
        private void SetItems(IEnumerable<object> items)
        {
            _items = items != null ? items.ToArray() : null;
            _displayMemberInfo = null;

            if (_items != null && _items.Length > 0)
            {
                var last_item = _items.Last();
                if (!string.IsNullOrEmpty(DisplayMember))
                    _displayMemberInfo = last_item?.GetType().GetProperty(DisplayMember);
            }

            RebuildBreadcrumbs();
        }

        private void Navigate(object breadcrumb_item)
        {
            // Array.IndexOf compares with Equals and takes the first match, so with duplicate
            // items the trail is cut at the earliest equal one; an item not in the trail is
            // ignored.
            var index = Array.IndexOf(_items, breadcrumb_item);
            if (index > -1)
            {
                var cancel = false;
                OnBeforeNavigate(breadcrumb_item, ref cancel);
                if (!cancel)
                {
                    // Keeps items 0..index: with [A, B, C, D] and B clicked, index is 1 and the
                    // array becomes [A, B], so B is now last and drawn disabled.
                    Array.Resize(ref _items, index + 1);
                    RebuildBreadcrumbs();
                    OnAfterNavigate(breadcrumb_item);
                }
            }
        }

        private void OnBeforeNavigate(object breadcrumb_item, ref bool cancel)
        {
            BeforeNavigate?.Invoke(breadcrumb_item, ref cancel);
        }

        private void OnAfterNavigate(object breadcrumb_item)
        {
            AfterNavigate?.Invoke(breadcrumb_item);
        }

        /// <summary>
        /// Layout is suspended while labels are replaced and resumed in finally, so an exception
        /// while building labels still leaves layout running.
        /// </summary>
        private void RebuildBreadcrumbs()
        {
            this.Main_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            try
            {
                ClearControls();

                if (_items != null && _items.Length > 0)
                {
                    for (int index = 0; index < _items.Length; index++)
                    {
                        var item = _items[index];
                        // The last item is the current position: its label is disabled and no
                        // divider follows it. With three items the panel gets home, divider,
                        // child, divider, child, five controls.
                        var last_item = (index == _items.Length - 1);

                        // Only index 0 gets the home icon, whatever the item is; its text is never
                        // shown.
                        if (index == 0)
                        {
                            var home_label = CreateRootLabel(last_item, item);
                            Main_FlowLayoutPanel.Controls.Add(home_label);
                        }
                        else
                        {
                            var child_label = CreateChildLabel(last_item, item);
                            Main_FlowLayoutPanel.Controls.Add(child_label);
                        }

                        if (!last_item)
                        {
                            var divider_label = CreateDividerLabel();
                            Main_FlowLayoutPanel.Controls.Add(divider_label);
                        }
                    }
                }
            }
            finally
            {
                this.Main_FlowLayoutPanel.ResumeLayout(false);
                this.Main_FlowLayoutPanel.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            // The label's Tag holds the item it was built for, set in CreateRootLabel or
            // CreateChildLabel.
            Navigate(((Label)sender).Tag);
        }


        private void OnItemMouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = this.BackColor;
        }

        private void OnItemMouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = System.Drawing.Color.LightBlue;
        }

        /// <summary>
        /// The property found on the last item's type is applied to every item; a null property
        /// value or null item gives null text.
        /// </summary>
        private string GetItemText(object breadcrumb_item)
        {
            if (_displayMemberInfo != null)
                return _displayMemberInfo.GetValue(breadcrumb_item)?.ToString();

            return breadcrumb_item?.ToString();
        }

        private Label CreateRootLabel(bool is_selected, object breadcrumb_item)
        {
            var label = new Label();
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = false;
            label.Click += OnItemClick;
            // The current item is disabled so it cannot be clicked to navigate to where the trail
            // already is, and it gets no hover handlers.
            label.Enabled = !is_selected;
            label.Font = this.Font;
            label.Image = Properties.Resources.BreadcrumbHome24;
            label.Margin = new System.Windows.Forms.Padding(1);
            label.Padding = new System.Windows.Forms.Padding(0);
            // With AutoSize off and no text, the label is sized to the icon exactly.
            label.Size = label.Image.Size;
            label.Tag = breadcrumb_item;

            if (!is_selected)
            {
                label.MouseEnter += OnItemMouseEnter;
                label.MouseLeave += OnItemMouseLeave;
            }

            return label;
        }

        private Label CreateChildLabel(bool is_selected, object breadcrumb_item)
        {
            var label = new Label();
            label.Anchor = AnchorStyles.Left;
            label.AutoSize = true;
            label.Click += OnItemClick;
            label.Enabled = !is_selected;
            label.Font = this.Font;
            label.ForeColor = this.ForeColor;
            label.Margin = new System.Windows.Forms.Padding(1);
            label.Padding = new System.Windows.Forms.Padding(0);
            label.Tag = breadcrumb_item;
            label.Text = GetItemText(breadcrumb_item);

            if (!is_selected)
            {
                label.MouseEnter += OnItemMouseEnter;
                label.MouseLeave += OnItemMouseLeave;
            }

            return label;
        }

        private Label CreateDividerLabel()
        {
            var label = new Label()
            {
                Anchor = AnchorStyles.Left,
                AutoSize = false,
                Font = this.Font,
                ForeColor = System.Drawing.Color.Black,
                Image = Properties.Resources.BreadcrumbDivider16,
                Margin = new Padding(0),
                Padding = new Padding(0)
            };
            label.Size = label.Image.Size;
            return label;
        }

        /// <summary>
        /// Goes back to the root through Navigate, so BeforeNavigate can cancel and AfterNavigate
        /// fires; with one item or none there is nowhere to go.
        /// </summary>
        public void ResetToTop()
        {
            if ((_items != null) && (_items.Length > 1))
                Navigate(_items.First());
        }

        /// <summary>
        /// Empties the trail without raising navigation events; Items reads null afterwards.
        /// </summary>
        public void Clear()
        {
            _items = null;
            _displayMemberInfo = null;

            this.Main_FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            ClearControls();

            Main_FlowLayoutPanel.ResumeLayout(false);
            Main_FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private void ClearControls()
        {
            // Taking a copy is important to avoid a collection modified error
            var children = this.Main_FlowLayoutPanel.Controls.Cast<IDisposable>().ToList();

            Main_FlowLayoutPanel.Controls.Clear();

            // Controls.Clear only detaches the labels, so each one is disposed here to release its
            // window handle.
            children.ForEach(control => control.Dispose());
        }
    }
}
