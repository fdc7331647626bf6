/*
 * Three small modal dialogs built in code with fixed positions. InputBox_Dialog prompts for one
 * line of text. SearchMembers_Form lists ECM users and groups, optionally narrowed to given names,
 * and returns the highlighted one. CreateTask_Form chooses a task, an assignee, an optional
 * deadline and a number of working days. Each returns its values to the caller through ref or out
 * parameters.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraTor.Plugins.VelviNixECM
{
    /// <summary>
    /// A one-line text prompt.
    /// </summary>
    internal class InputBox_Dialog : Form
    {
        private readonly TextBox Input_TextBox = new TextBox { Name = "Input_TextBox", Location = new Point(10, 40), Width = 360 };

        /// <summary>
        /// Private, so the dialog is only built through the static InputBox, which also disposes
        /// it.
        /// </summary>
        private InputBox_Dialog(string prompt, string title)
        {
            Name = "InputBox_Dialog";
            Text = title;
            ClientSize = new Size(380, 105);
            StartPosition = FormStartPosition.CenterScreen;
            // A fixed dialog border keeps the hand-placed controls from being resized out of
            // position.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(214, 72) };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(295, 72) };
            Controls.AddRange(new Control[] { new Label { Text = prompt, Location = new Point(10, 10), Width = 360 }, Input_TextBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// value seeds the box and is replaced only on OK.
        /// </summary>
        internal static DialogResult InputBox(string prompt, string title, ref string value)
        {
            // The using block disposes the dialog after its text has been read.
            using (var dlg = new InputBox_Dialog(prompt, title))
            {
                dlg.Input_TextBox.Text = value;
                var result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                    value = dlg.Input_TextBox.Text;
                return result;
            }
        }
    }

    /// <summary>
    /// Finds ECM users and groups by name and returns the one picked.
    /// </summary>
    internal class SearchMembers_Form : BaseForm
    {
        private readonly TextBox Search_TextBox = new TextBox { Name = "Search_TextBox", Location = new Point(10, 10), Width = 280 };
        private readonly Button Search_Button = new Button { Name = "Search_Button", Text = "Search", Location = new Point(300, 8) };
        private readonly ListBox Members_ListBox = new ListBox { Name = "Members_ListBox", Location = new Point(10, 40), Size = new Size(365, 250) };
        /// <summary>
        /// Parallel to Members_ListBox items, so a list index picks the matching MemberInfo.
        /// </summary>
        private MemberInfo[] _members = new MemberInfo[0];
        /// <summary>
        /// Null or empty means no name filter.
        /// </summary>
        private string[] _filter;

        internal SearchMembers_Form(Connection connection)
            : base(connection)
        {
            Name = "SearchMembers_Form";
            ClientSize = new Size(385, 335);
            StartPosition = FormStartPosition.CenterScreen;
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(219, 300) };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(300, 300) };
            Controls.AddRange(new Control[] { Search_TextBox, Search_Button, Members_ListBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Search_Button.Click += (s, e) => Search();
        }

        /// <summary>
        /// member_names_filter, when given, limits the list to members of those names.
        /// </summary>
        internal DialogResult ShowForm(string title, string[] member_names_filter, out MemberInfo selected_member)
        {
            Text = title;
            _filter = member_names_filter;
            // The first search runs before the form is shown; the box is still blank then, so the
            // list opens with every member, narrowed by the filter if one is set.
            Search();
            var result = ShowDialog();
            // The highlighted row is read whatever the dialog result, so after a cancel
            // selected_member can still hold a member.
            selected_member = Members_ListBox.SelectedIndex >= 0 ? _members[Members_ListBox.SelectedIndex] : null;
            // OK with nothing highlighted is reported as Cancel.
            return selected_member == null ? DialogResult.Cancel : result;
        }

        private void Search()
        {
            // A blank box lists every member; otherwise the server is searched by name.
            var found = string.IsNullOrWhiteSpace(Search_TextBox.Text)
                ? Connection.EcmConnector.GetMembers(true)
                : Connection.EcmConnector.FindMembersByName(Search_TextBox.Text, true);
            if (_filter != null && _filter.Length > 0)
                found = found.Where(m => _filter.Contains(m.MemberName, StringComparer.CurrentCultureIgnoreCase)).ToArray();
            _members = found;
            Members_ListBox.Items.Clear();
            Members_ListBox.Items.AddRange(_members.Select(m => (object)m.MemberName).ToArray());
        }
    }

    /// <summary>
    /// Sets up the workflow tasks to start for a document: task, assignee and deadline for each.
    /// </summary>
    internal class CreateTask_Form : BaseForm
    {
        private readonly ComboBox Task_ComboBox = new ComboBox { Name = "Task_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 10), Width = 260 };
        private readonly ComboBox Assignee_ComboBox = new ComboBox { Name = "Assignee_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 40), Width = 260 };
        private readonly CheckBox Deadline_CheckBox = new CheckBox { Name = "Deadline_CheckBox", Text = "Deadline", Location = new Point(10, 70) };
        private readonly DateTimePicker Deadline_Picker = new DateTimePicker { Name = "Deadline_Picker", Location = new Point(110, 70), Width = 260 };
        private readonly NumericUpDown WorkDays_UpDown = new NumericUpDown { Name = "WorkDays_UpDown", Location = new Point(110, 100), Maximum = 365 };
        /// <summary>
        /// Parallel to Task_ComboBox items; filled by ShowDialog after any name filter.
        /// </summary>
        private TaskInfo[] _tasks = new TaskInfo[0];
        /// <summary>
        /// Parallel to Assignee_ComboBox items.
        /// </summary>
        private MemberInfo[] _members = new MemberInfo[0];

        internal CreateTask_Form(Connection connection)
            : base(connection)
        {
            Name = "CreateTask_Form";
            Text = "Create Task";
            ClientSize = new Size(385, 170);
            StartPosition = FormStartPosition.CenterScreen;
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(219, 135) };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(300, 135) };
            Controls.AddRange(new Control[] {
                new Label { Text = "Task", Location = new Point(10, 13) }, Task_ComboBox,
                new Label { Text = "Assign to", Location = new Point(10, 43) }, Assignee_ComboBox,
                Deadline_CheckBox, Deadline_Picker,
                new Label { Text = "Working days", Location = new Point(10, 103) }, WorkDays_UpDown, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The first of create_task_options seeds the form; on OK it holds the one task set up.
        /// </summary>
        internal DialogResult ShowDialog(IWin32Window owner, string[] task_names_filter, ref string selected_task_ref, ref string selected_assignee_ref, ref CreateTaskOptions[] create_task_options)
        {
            _tasks = Connection.EcmConnector.GetTasks();
            if (task_names_filter != null && task_names_filter.Length > 0)
                _tasks = _tasks.Where(t => task_names_filter.Contains(t.TaskName, StringComparer.CurrentCultureIgnoreCase)).ToArray();
            _members = Connection.EcmConnector.GetMembers(true);
            Task_ComboBox.Items.AddRange(_tasks.Select(t => (object)t.TaskName).ToArray());
            Assignee_ComboBox.Items.AddRange(_members.Select(m => (object)m.MemberName).ToArray());

            // Only the first element seeds the form; with none, a default CreateTaskOptions is
            // used.
            var current = create_task_options != null && create_task_options.Length > 0 ? create_task_options[0] : new CreateTaskOptions();
            // FindIndex returns -1 when no task has the seed's id, and setting -1 leaves the combo
            // with no selection.
            Task_ComboBox.SelectedIndex = Array.FindIndex(_tasks, t => t.TaskID == current.TaskId);
            Assignee_ComboBox.SelectedIndex = Array.FindIndex(_members, m => m.MemberID == current.AssigneeId);
            Deadline_CheckBox.Checked = current.Deadline != null;
            if (current.Deadline != null)
                Deadline_Picker.Value = current.Deadline.Value;
            // NumericUpDown throws if the seed's WorkDays falls outside its range of 0 to 365.
            WorkDays_UpDown.Value = current.WorkDays;

            var result = owner == null ? ShowDialog() : ShowDialog(owner);
            // OK counts only when both a task and an assignee are selected; otherwise Cancel is
            // returned and the ref parameters are left as passed.
            if (result == DialogResult.OK && Task_ComboBox.SelectedIndex >= 0 && Assignee_ComboBox.SelectedIndex >= 0)
            {
                var task = _tasks[Task_ComboBox.SelectedIndex];
                var member = _members[Assignee_ComboBox.SelectedIndex];
                var options = new CreateTaskOptions
                {
                    TaskName = task.TaskName, TaskId = task.TaskID,
                    AssigneeName = member.MemberName, AssigneeId = member.MemberID,
                    Deadline = Deadline_CheckBox.Checked ? Deadline_Picker.Value.Date : null,
                    WorkDays = (int)WorkDays_UpDown.Value,
                };
                // The whole array is replaced by this single entry, so any further entries passed
                // in are dropped.
                create_task_options = new[] { options };
                selected_task_ref = PluginHelper_Class.BuildObjectReference(task.TaskName, task.TaskID);
                selected_assignee_ref = PluginHelper_Class.BuildObjectReference(member.MemberName, member.MemberID);
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }
    }
}
