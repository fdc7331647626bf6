/*
 * Holds one member for an attribute field, picked either in the browse dialog or by SetValue,
 * which looks an ID up through the connection's connector. _selectedUser is the only state
 * GetValue and ValueIsEmpty read, and the read-only text box just shows its UserName. Initialise
 * resets the selection and must run before the browse button is clicked, because the dialog reads
 * _attribute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraTor.PluginUtils.Common;
using LivelinkECM.Interfaces;

namespace PriraTor.Plugins.LivelinkECM.Forms.CustomControls
{
    /// <summary>
    /// Field control holding one selected member; its value is the member's ID, or null when
    /// nothing is chosen.
    /// </summary>
    public class UserLookupControl : UserControl, IAttributeInputControl
    {
        private Connection _connection;
        /// <summary>
        /// Taken once in the constructor from connection.LLProxy.Connector. SetValue resolves
        /// member IDs through it.
        /// </summary>
        private ILapiConnection _lapiConnection;
        /// <summary>
        /// Null means nothing is chosen. GetValue returns this member's ID as a boxed int?, so
        /// whatever it returns can be passed back to SetValue.
        /// </summary>
        private MemberInfo _selectedUser;
        private AttributeInfo _attribute;
        private IContainer components;
        private TextBox UserName_Textbox;
        private Button Browse_Button;

        /// <summary>
        /// connection must not be null, because its LLProxy.Connector is read here.
        /// </summary>
        public UserLookupControl(Connection connection)
        {
            InitializeComponent();
            _connection = connection;
            _lapiConnection = connection.LLProxy.Connector;
        }

        public void Initialise(AttributeInfo attribute)
        {
            _attribute = attribute;
            // Clears the selection, so GetValue returns null until a member is browsed for or set.
            _selectedUser = null;
        }

        private void Browse_Button_Click(object sender, EventArgs e)
        {
            using (BrowseMembers_Form browseForm = new BrowseMembers_Form(_connection.Settings, _connection.Logger))
            {
                // Initialise must run before the button is clicked, since _attribute decides
                // whether groups can be picked.
                DialogResult result = browseForm.ShowForm(_connection, "Search Members", _attribute.AllowGroups, SettingStores.PluginJob);
                
                if (result == DialogResult.OK)
                {
                    _selectedUser = browseForm.SelectedUser;
                    UserName_Textbox.Text = _selectedUser.UserName;
                }
                else
                {
                    // Cancelling the dialog clears any earlier selection, so GetValue then returns
                    // null.
                    _selectedUser = null;
                    UserName_Textbox.Text = "";
                }
            }
        }

        public void SetValue(object value)
        {
            // value must be null or a boxed int; any other type throws InvalidCastException. A
            // null value leaves the current selection as it is.
            int? userId = (int?)value;
            if (userId != null)
            {
                // When the lookup returns null, the selection becomes null and the box shows
                // blank, so GetValue then returns null.
                _selectedUser = _lapiConnection.GetMemberByID((int)userId);
                UserName_Textbox.Text = _selectedUser != null ? _selectedUser.UserName : "";
            }
        }

        public object GetValue()
        {
            int? selectedUserId = null;
            if (_selectedUser != null)
            {
                // For example, a member with ID 1000 gives a boxed int? of 1000.
                selectedUserId = _selectedUser.ID;
            }
            return selectedUserId;
        }

        public bool ValueIsEmpty()
        {
            UserLookupControl control = (UserLookupControl) this;
            int? userId = (int?)control.GetValue();
            bool valueIsEmpty = (userId == null);
            return valueIsEmpty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box is ReadOnly and has ShortcutsEnabled off, so the name changes only through
        /// the browse button or SetValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.UserName_Textbox = new System.Windows.Forms.TextBox();
            this.Browse_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UserName_Textbox
            // 
            this.UserName_Textbox.BackColor = System.Drawing.Color.White;
            this.UserName_Textbox.Font = new System.Drawing.Font("Arial", 9F);
            this.UserName_Textbox.Location = new System.Drawing.Point(0, 0);
            this.UserName_Textbox.Name = "UserName_Textbox";
            this.UserName_Textbox.ReadOnly = true;
            this.UserName_Textbox.ShortcutsEnabled = false;
            this.UserName_Textbox.Size = new System.Drawing.Size(174, 21);
            this.UserName_Textbox.TabIndex = 0;
            // 
            // Browse_Button
            // 
            this.Browse_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Browse_Button.AutoSize = true;
            this.Browse_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Browse_Button.Font = new System.Drawing.Font("Arial", 9F);
            this.Browse_Button.Location = new System.Drawing.Point(173, 1);
            this.Browse_Button.Margin = new System.Windows.Forms.Padding(0);
            this.Browse_Button.MaximumSize = new System.Drawing.Size(23, 23);
            this.Browse_Button.MinimumSize = new System.Drawing.Size(20, 20);
            this.Browse_Button.Name = "Browse_Button";
            this.Browse_Button.Padding = new System.Windows.Forms.Padding(1);
            this.Browse_Button.Size = new System.Drawing.Size(23, 23);
            this.Browse_Button.TabIndex = 1;
            this.Browse_Button.Text = "...";
            this.Browse_Button.UseVisualStyleBackColor = true;
            this.Browse_Button.Click += new System.EventHandler(this.Browse_Button_Click);
            // 
            // UserLookupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Browse_Button);
            this.Controls.Add(this.UserName_Textbox);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserLookupControl";
            this.Size = new System.Drawing.Size(196, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
