/*
 * Edits a list of render profiles in the caller's own List: adding, removing, reordering and
 * changing properties all happen on that list directly. The list box is rebuilt from the list
 * after each change, and the property grid edits whichever profile is selected. Because changes
 * are made in place, they are not undone when the form is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraTor.Models;
using GalmeVik.Common;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Edits the list of render profiles an import uses to turn documents into images: profiles
    /// are added, removed, moved and edited in place in the list handed in, so the caller passes
    /// copies and keeps them only on OK.
    /// </summary>
    public class RenderProfile_Form : OIForm
    {
        private readonly ListBox Profiles_ListBox;
        private readonly PropertyGrid Profile_PropertyGrid;
        /// <summary>
        /// This is the caller's list, not a copy. Every button changes it directly.
        /// </summary>
        private List<RenderProfile> _profiles;

        public RenderProfile_Form()
        {
            var table = DialogLayout.Setup(this, "Render Profiles", 520, 520, out _);
            Profiles_ListBox = DialogLayout.AddRow(table, "Profiles:", new ListBox(), 30);
            // The grid edits the selected RenderProfile object itself, so property changes go
            // straight into the list.
            Profiles_ListBox.SelectedIndexChanged += (s, e) => Profile_PropertyGrid.SelectedObject = Profiles_ListBox.SelectedItem is ProfileItem item ? item.Profile : null;

            var buttons = DialogLayout.AddRow(table, null, new FlowLayoutPanel { AutoSize = true });
            AddButton(buttons, "Add", Add_Button_Click);
            AddButton(buttons, "Remove", Remove_Button_Click);
            AddButton(buttons, "Move Up", (s, e) => Move(-1));
            AddButton(buttons, "Move Down", (s, e) => Move(1));

            Profile_PropertyGrid = DialogLayout.AddRow(table, null, new PropertyGrid { ToolbarVisible = false }, 70);
            // Rebuilds the list after a property edit so each entry's text shows the new
            // RenderType and filter, and keeps the same entry selected.
            Profile_PropertyGrid.PropertyValueChanged += (s, e) => RefreshList(Profiles_ListBox.SelectedIndex);
        }

        public DialogResult ShowDialog(AppContext context, List<RenderProfile> profiles, IWin32Window owner)
        {
            _profiles = profiles;
            // Selects the first profile, or nothing when the list is empty.
            RefreshList(0);
            return ShowDialog(context, owner);
        }

        private static void AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            panel.Controls.Add(button);
        }

        private void RefreshList(int selected_index)
        {
            Profiles_ListBox.BeginUpdate();
            Profiles_ListBox.Items.Clear();
            for (int i = 0; i < _profiles.Count; i++)
            {
                Profiles_ListBox.Items.Add(new ProfileItem(i, _profiles[i]));
            }
            Profiles_ListBox.EndUpdate();
            // Clamps the selection to the last entry. Example: selecting index 5 with 3 profiles
            // selects 2, and with 0 profiles it gives -1, meaning no selection, so the grid is
            // cleared as well.
            Profiles_ListBox.SelectedIndex = Math.Min(selected_index, _profiles.Count - 1);
            if (_profiles.Count == 0)
            {
                Profile_PropertyGrid.SelectedObject = null;
            }
        }

        private void Add_Button_Click(object sender, EventArgs e)
        {
            // A new default profile goes to the end of the list and is selected.
            _profiles.Add(RenderProfile.Default());
            RefreshList(_profiles.Count - 1);
        }

        private void Remove_Button_Click(object sender, EventArgs e)
        {
            int index = Profiles_ListBox.SelectedIndex;
            if (index > -1)
            {
                _profiles.RemoveAt(index);
                // After a removal, the entry that moved into the same place is selected, or the
                // new last entry when the removed one was last.
                RefreshList(index);
            }
        }

        private void Move(int offset)
        {
            int index = Profiles_ListBox.SelectedIndex;
            int target = index + offset;
            // Moves past either end are ignored. Example: moving the first entry up gives a target
            // of -1 and nothing happens.
            if (index > -1 && target > -1 && target < _profiles.Count)
            {
                var profile = _profiles[index];
                _profiles.RemoveAt(index);
                _profiles.Insert(target, profile);
                RefreshList(target);
            }
        }

        private class ProfileItem
        {
            public ProfileItem(int index, RenderProfile profile)
            {
                Index = index;
                Profile = profile;
            }

            /// <summary>
            /// The position the entry had when the list was last rebuilt. It is used only for the
            /// 1-based number in the text.
            /// </summary>
            public int Index { get; }
            public RenderProfile Profile { get; }

            public override string ToString()
            {
                // TrimEnd removes the trailing space left when the file name filter is empty.
                return $"{Index + 1}. {Profile.RenderType} {Profile.FileNameFilter}".TrimEnd();
            }
        }
    }
}
