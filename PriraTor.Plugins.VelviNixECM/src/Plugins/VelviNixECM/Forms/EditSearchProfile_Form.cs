/*
 * Edits a SearchFormProfile in place while the dialog is open; there is no undo on close.
 * ShowDialog lists every server view, ticked where the profile already holds a settings entry of
 * that name. Ticking or unticking a view rebuilds the profile's Views array, then queues ShowView.
 * Selecting a view shows its server fields, ticked where the view's Fields names them, and the
 * three option boxes write straight into that view's settings. The _loading flag is raised
 * whenever code fills controls, so the change handlers do not treat those fills as user edits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Plugins.VelviNixECM.RenbeVia;

namespace PriraTor.Plugins.VelviNixECM.Forms
{
    /// <summary>
    /// Edits a search profile in place: which of the server's views it searches, and for each view
    /// the search fields offered and its result options.
    /// </summary>
    internal class EditSearchProfile_Form : BaseForm
    {
        private readonly CheckedListBox Views_CheckedListBox = new CheckedListBox { Name = "Views_CheckedListBox", Location = new Point(10, 10), Size = new Size(200, 300), CheckOnClick = true };
        private readonly CheckedListBox Fields_CheckedListBox = new CheckedListBox { Name = "Fields_CheckedListBox", Location = new Point(220, 10), Size = new Size(250, 220), CheckOnClick = true };
        private readonly CheckBox AutoExpand_CheckBox = new CheckBox { Name = "AutoExpand_CheckBox", Text = "Expand results", Location = new Point(220, 235), Width = 250 };
        private readonly CheckBox AddIndex_CheckBox = new CheckBox { Name = "AddIndex_CheckBox", Text = "Allow adding indexes", Location = new Point(220, 260), Width = 250 };
        private readonly CheckBox EditIndex_CheckBox = new CheckBox { Name = "EditIndex_CheckBox", Text = "Allow editing indexes", Location = new Point(220, 285), Width = 250 };
        private SearchFormProfile _profile;
        /// <summary>
        /// Index-aligned with the items of Views_CheckedListBox, because ShowDialog adds one item
        /// per view in this list's order.
        /// </summary>
        private ViewList _views;
        /// <summary>
        /// Index-aligned with Fields_CheckedListBox for the view on show; it starts empty so it is
        /// never null.
        /// </summary>
        private ViewFieldInfo[] _fields = new ViewFieldInfo[0];
        /// <summary>
        /// The profile entry for the selected view, or null when nothing is selected or the
        /// selected view is unticked; the option boxes and field ticks are ignored while it is
        /// null.
        /// </summary>
        private ViewSearchSettings _currentView;
        /// <summary>
        /// True while controls are being filled from the profile, so ItemCheck and CheckedChanged
        /// handlers return without writing back.
        /// </summary>
        private bool _loading;

        internal EditSearchProfile_Form(Connection connection)
            : base(connection)
        {
            Name = "EditSearchProfile_Form";
            ClientSize = new Size(480, 355);
            StartPosition = FormStartPosition.CenterScreen;
            var close = new Button { Name = "Close_Button", Text = "Close", DialogResult = DialogResult.OK, Location = new Point(395, 320) };
            Controls.AddRange(new Control[] { Views_CheckedListBox, Fields_CheckedListBox, AutoExpand_CheckBox, AddIndex_CheckBox, EditIndex_CheckBox, close });
            AcceptButton = close;

            Views_CheckedListBox.ItemCheck += Views_ItemCheck;
            Views_CheckedListBox.SelectedIndexChanged += (s, e) => ShowView();
            Fields_CheckedListBox.ItemCheck += Fields_ItemCheck;
            // Each option box writes its value straight into the current view's settings; the
            // guard skips the write when no ticked view is shown or when ShowView is setting the
            // box.
            AutoExpand_CheckBox.CheckedChanged += (s, e) => { if (_currentView != null && !_loading) _currentView.AutoExpandResults = AutoExpand_CheckBox.Checked; };
            AddIndex_CheckBox.CheckedChanged += (s, e) => { if (_currentView != null && !_loading) _currentView.EnableAddIndexButton = AddIndex_CheckBox.Checked; };
            EditIndex_CheckBox.CheckedChanged += (s, e) => { if (_currentView != null && !_loading) _currentView.AllowEditIndex = EditIndex_CheckBox.Checked; };
        }

        internal DialogResult ShowDialog(IntPtr owner_handle, SearchFormProfile profile)
        {
            _profile = profile;
            Text = "Edit Search Profile - " + profile.Name;
            _views = Connection.EcmConnector.GetViews(true);
            // Items are added already ticked, and the flag stops Views_ItemCheck from reading
            // those ticks as user changes to the profile.
            _loading = true;
            foreach (var view in _views)
                Views_CheckedListBox.Items.Add(view.DisplayName, FindView(view.ViewName) != null);
            _loading = false;
            // A zero handle shows the dialog unowned; any other handle is wrapped so the native
            // window becomes the owner.
            return owner_handle == IntPtr.Zero ? ShowDialog() : ShowDialog(NativeWindow.FromHandle(owner_handle));
        }

        /// <summary>
        /// Matches by name ignoring case in the current culture and returns the first hit, or null
        /// when the profile has no Views array or no match.
        /// </summary>
        private ViewSearchSettings FindView(string view_name) =>
            _profile.Views?.FirstOrDefault(v => string.Equals(v.Name, view_name, StringComparison.CurrentCultureIgnoreCase));

        /// <summary>
        /// ItemCheck fires before the tick changes, so the new state is read from e.NewValue and
        /// not from the list. Ticking a view with no entry appends a new ViewSearchSettings;
        /// ticking one that already has an entry leaves it untouched; unticking removes every entry
        /// with that name. The array is copied to a list, edited and written back whole.
        /// </summary>
        private void Views_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_loading)
                return;
            var view_name = _views[e.Index].ViewName;
            var views = (_profile.Views ?? new ViewSearchSettings[0]).ToList();
            if (e.NewValue == CheckState.Checked && FindView(view_name) == null)
                views.Add(new ViewSearchSettings(view_name, false, true));
            else if (e.NewValue != CheckState.Checked)
                views.RemoveAll(v => string.Equals(v.Name, view_name, StringComparison.CurrentCultureIgnoreCase));
            _profile.Views = views.ToArray();
            // ShowView is queued to run after this event returns, so the field pane is rebuilt
            // once the click has finished and reflects the view just added or removed.
            BeginInvoke(ShowView);
        }

        /// <summary>
        /// For an unticked view, the field list stays empty and _currentView stays null. The option
        /// boxes keep their last values but no longer write anywhere.
        /// </summary>
        private void ShowView()
        {
            _loading = true;
            Fields_CheckedListBox.Items.Clear();
            int index = Views_CheckedListBox.SelectedIndex;
            _currentView = index >= 0 ? FindView(_views[index].ViewName) : null;
            if (_currentView != null)
            {
                // Fields are fetched from the server again on every selection, and _fields is
                // replaced to keep it aligned with the rebuilt list.
                _fields = Connection.EcmConnector.GetViewFields(_currentView.Name);
                foreach (var field in _fields)
                    Fields_CheckedListBox.Items.Add(field.Caption, _currentView.Fields != null && _currentView.Fields.Any(f => f.FieldName == field.FieldName));
                AutoExpand_CheckBox.Checked = _currentView.AutoExpandResults;
                AddIndex_CheckBox.Checked = _currentView.EnableAddIndexButton;
                EditIndex_CheckBox.Checked = _currentView.AllowEditIndex;
            }
            _loading = false;
        }

        /// <summary>
        /// Any entry for the field is removed first; a tick then appends a fresh one built from the
        /// name only. For example, Fields [A, B] with C ticked gives [A, B, C], and A then unticked
        /// gives [B, C]. Duplicate entries for one field collapse this way too.
        /// </summary>
        private void Fields_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_loading || _currentView == null)
                return;
            var field_name = _fields[e.Index].FieldName;
            var fields = (_currentView.Fields ?? new FieldSearchSettings[0]).Where(f => f.FieldName != field_name).ToList();
            if (e.NewValue == CheckState.Checked)
                fields.Add(new FieldSearchSettings(field_name));
            _currentView.Fields = fields.ToArray();
        }
    }
}
