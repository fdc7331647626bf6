// Written from its caller (AttributeControl): the input for a user attribute, holding one member chosen through
// BrowseMembers_Form; its value is the member's ID as a boxed int (the form the category's integer values take), or
// null when nothing is chosen.
using System;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.AlraVia.ContentServer.UI.WinForms;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public class UserLookupControl : UserControl, IAttributeInputControl
    {
        private readonly IContext _context;
        private readonly IContentServerClient _client;
        private readonly TextBox UserName_Textbox = new TextBox { Name = "UserName_Textbox", ReadOnly = true, Width = 174 };
        private readonly Button Browse_Button = new Button { Name = "Browse_Button", Text = "...", Left = 174, Width = 23 };
        private MemberInfo _selectedUser;
        private AttributeInfo _attribute;

        public UserLookupControl(IContext context, IContentServerClient client)
        {
            _context = context;
            _client = client;
            AutoSize = true;
            Controls.Add(UserName_Textbox);
            Controls.Add(Browse_Button);
            Browse_Button.Click += Browse_Button_Click;
        }

        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;
            _selectedUser = null;
        }

        private void Browse_Button_Click(object sender, EventArgs e)
        {
            using (var browse_form = new BrowseMembers_Form(_context, _client))
            {
                // Groups can be picked only where the attribute allows them; cancelling clears the selection.
                _selectedUser = browse_form.ShowForm("Search Members", _attribute.AllowGroups) == DialogResult.OK ? browse_form.SelectedUser : null;
                UserName_Textbox.Text = _selectedUser?.UserName ?? "";
            }
        }

        public void SetValue(object value)
        {
            // A null value leaves the current selection as it is.
            if (value == null)
                return;
            var result = _client.GetMemberByIDAsync(Convert.ToInt64(value)).GetAwaiter().GetResult();
            _selectedUser = result.Success ? result.Value : null;
            UserName_Textbox.Text = _selectedUser?.UserName ?? "";
        }

        public object GetValue()
        {
            return _selectedUser == null ? (int?)null : (int)_selectedUser.ID;
        }

        public bool ValueIsEmpty()
        {
            return GetValue() == null;
        }
    }
}
