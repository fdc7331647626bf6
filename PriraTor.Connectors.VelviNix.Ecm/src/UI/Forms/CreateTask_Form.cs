/*
 * Collects a list of CreateTaskOptions: the user picks a task, an assignee and a day count, and
 * Add appends them to _options. Tasks_ListBox is redrawn from that list after every change.
 * ShowDialog must be used to open the form: it loads tasks and members from the server, filters
 * them by name, and preselects the last task and assignee passed by ref. It also seeds the list
 * with the given options and shows the form through the context. The ref arguments are overwritten
 * only when the dialog ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Client.Tools;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.UI.Forms
{
    /// <summary>
    /// Builds the list of workflow tasks to create on a document: each a task (workflow) given to a user or group, due
    /// after a number of days. The task and assignee lists are the server's, narrowed by the filters when given.
    /// </summary>
    internal class CreateTask_Form : BaseForm
    {
        private readonly ComboBox Task_ComboBox = new ComboBox { Name = "Task_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly ComboBox Assignee_ComboBox = new ComboBox { Name = "Assignee_ComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        /// <summary>
        /// The control's default minimum of 0 stays, so the day count runs from 0 to 3650. A count
        /// of 0 is listed without a day suffix.
        /// </summary>
        private readonly NumericUpDown Days_Numeric = new NumericUpDown { Name = "Days_Numeric", Maximum = 3650, Width = 60 };
        private readonly Button Add_Button = new Button { Name = "Add_Button", Text = "Add" };
        private readonly Button Remove_Button = new Button { Name = "Remove_Button", Text = "Remove" };
        private readonly ListBox Tasks_ListBox = new ListBox { Name = "Tasks_ListBox", Dock = DockStyle.Fill };
        private readonly IContext _context;
        /// <summary>
        /// Tasks_ListBox always shows one line per entry here, in the same order. That lets Remove
        /// use the list box's SelectedIndex directly as an index into this list.
        /// </summary>
        private readonly List<CreateTaskOptions> _options = new List<CreateTaskOptions>();
        /// <summary>
        /// After ShowDialog filters them, these lists match the two combo boxes item for item.
        /// AddTask relies on that to map a SelectedIndex to a record.
        /// </summary>
        private List<TaskInfo> _tasks = new List<TaskInfo>();
        private List<MemberInfo> _members = new List<MemberInfo>();

        internal CreateTask_Form(IContext context, IEcmClient client)
            : base(context, client)
        {
            _context = context;
            Name = "CreateTask_Form";
            Text = "Create Tasks";
            ClientSize = new Size(520, 300);
            var input = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            input.Controls.AddRange(new Control[] { Task_ComboBox, Assignee_ComboBox, Days_Numeric, Add_Button, Remove_Button });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Name = "Cancel_Button", Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Name = "OK_Button", Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { Tasks_ListBox, input, buttons });
            // No AcceptButton is set, so Enter does not end the dialog. The OK button still closes
            // it through its DialogResult.
            CancelButton = cancel;
            Add_Button.Click += (s, e) => AddTask();
            Remove_Button.Click += (s, e) =>
            {
                if (Tasks_ListBox.SelectedIndex >= 0)
                {
                    _options.RemoveAt(Tasks_ListBox.SelectedIndex);
                    ShowTasks();
                }
            };
        }

        /// <summary>
        /// A null or empty filter lets every name through. Otherwise the name must equal a filter
        /// entry, ignoring case: filter {"Review"} keeps "review" and drops "Approve".
        /// </summary>
        private static bool InFilter(string[] filter, string name) => filter == null || filter.Length == 0 || filter.Contains(name, StringComparer.CurrentCultureIgnoreCase);

        private void AddTask()
        {
            // Both combo boxes are drop-down lists, so -1 means nothing is picked, and Add then
            // does nothing.
            if (Task_ComboBox.SelectedIndex < 0 || Assignee_ComboBox.SelectedIndex < 0)
                return;
            var task = _tasks[Task_ComboBox.SelectedIndex];
            var member = _members[Assignee_ComboBox.SelectedIndex];
            _options.Add(new CreateTaskOptions { TaskName = task.TaskName, TaskId = task.TaskID, AssigneeName = member.MemberName, AssigneeId = member.MemberID, Days = (int)Days_Numeric.Value });
            ShowTasks();
        }

        private void ShowTasks()
        {
            Tasks_ListBox.Items.Clear();
            // For example, task "Review", assignee "Team A" and 5 days gives "Review - Team A (5
            // days)". With 0 days the line is just "Review - Team A".
            Tasks_ListBox.Items.AddRange(_options.Select(o => (object)(o.TaskName + " - " + o.AssigneeName + (o.Days > 0 ? " (" + o.Days + " days)" : ""))).ToArray());
        }

        internal DialogResult ShowDialog(string[] task_names_filter, string[] member_names_filter, ref string task_action, ref string assignee_id,
                                         ref CreateTaskOptions[] options, IWin32Window owner, ISetting position_setting)
        {
            var tasks = _client.GetTasks();
            var members = _client.GetMembers(true);
            if (!tasks.Success || !members.Success)
            {
                // When both calls fail, the task call's error is the one shown. The form is not
                // shown in either case.
                _context.LogUserErrorMessage(tasks.Success ? members.ErrorMessage : tasks.ErrorMessage);
                return DialogResult.Cancel;
            }
            _tasks = tasks.Value.Where(t => InFilter(task_names_filter, t.TaskName)).ToList();
            _members = members.Value.Where(m => InFilter(member_names_filter, m.MemberName)).ToList();
            Task_ComboBox.Items.AddRange(_tasks.Select(t => (object)t.TaskName).ToArray());
            Assignee_ComboBox.Items.AddRange(_members.Select(m => (object)m.MemberName).ToArray());
            // The ref parameters are copied to locals because C# does not allow ref parameters
            // inside the lambdas below.
            var recent_task = task_action;
            var recent_assignee = assignee_id;
            // FindIndex gives -1 when the remembered name or id is not in the filtered list, which
            // leaves that box unselected. The assignee id is compared as an invariant-culture
            // string, so member 42 matches "42".
            Task_ComboBox.SelectedIndex = _tasks.FindIndex(t => string.Equals(t.TaskName, recent_task, StringComparison.CurrentCultureIgnoreCase));
            Assignee_ComboBox.SelectedIndex = _members.FindIndex(m => m.MemberID.ToString(CultureInfo.InvariantCulture) == recent_assignee);
            // A null options array starts the list empty.
            _options.AddRange(options ?? new CreateTaskOptions[0]);
            ShowTasks();

            var result = _context.ShowDialog(this, position_setting, owner);
            if (result == DialogResult.OK)
            {
                // On OK the options are always written back, even when the list is empty.
                // task_action and assignee_id change only if a selection exists.
                options = _options.ToArray();
                if (Task_ComboBox.SelectedIndex >= 0)
                    task_action = _tasks[Task_ComboBox.SelectedIndex].TaskName;
                if (Assignee_ComboBox.SelectedIndex >= 0)
                    assignee_id = _members[Assignee_ComboBox.SelectedIndex].MemberID.ToString(CultureInfo.InvariantCulture);
            }
            return result;
        }
    }
}
