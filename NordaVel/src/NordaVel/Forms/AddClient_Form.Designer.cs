using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NordaVel.Forms
{
    internal partial class AddClient_Form
    {
        private IContainer components;
        private TabControl Main_TabControl;
        private TabPage Client_TabPage;
        private TableLayoutPanel Client_TableLayoutPanel;
        private GroupBox Client_GroupBox2;
        private TableLayoutPanel Client_TableLayoutPanel2;
        private Label ClientNote_Label;
        private Label ClientDomain_Label;
        private Label ClientInternet_Label;
        private Label ClientPostcode_Label;
        private Label ClientCountry_Label;
        private Label ClientEmail_Label;
        private Label ClientState_Label;
        private Label ClientAddress1_Label;
        private Label ClientPosition_Label;
        private Label ClientAddress2_Label;
        private Label ClientAddress3_Label;
        private GroupBox Client_GroupBox1;
        private TableLayoutPanel Client_TableLayoutPanel1;
        private TextBox ClientTitle_TextBox;
        private Label Company_Label;
        private Label Name_Label;
        private TextBox Company_TextBox;
        private TextBox ClientFirstName_TextBox;
        private TextBox ClientInitial_TextBox;
        private TextBox ClientLastName_TextBox;
        private TextBox ClientPosition_TextBox;
        private TextBox ClientAddress1_TextBox;
        private TextBox ClientAddress2_TextBox;
        private TextBox ClientAddress3_TextBox;
        private TextBox ClientCountry_TextBox;
        private TextBox ClientState_TextBox;
        private TextBox ClientPostcode_TextBox;
        private TextBox ClientDomain_TextBox;
        private TextBox ClientEmail_TextBox;
        private TextBox ClientInternet_TextBox;
        private TextBox ClientNote_TextBox;
        private Label ClientManager_Label;
        private Label ClientDate_Label;
        private DateTimePicker ClientDate_DateTimePicker;
        private ComboBox ClientManager_ComboBox;
        private Label ClientPhoneH_Label;
        private Label ClientPhoneW_Label;
        private Label ClientFax_Label;
        private Label ClientMobile_Label;
        private Label ClientRefer_Label;
        private ComboBox ClientRefer_ComboBox;
        private TextBox ClientPhoneH_TextBox;
        private TextBox ClientPhoneW_TextBox;
        private TextBox ClientFax_TextBox;
        private TextBox ClientMobile_TextBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Button Save_Button;
        private Button Cancel_Button;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AddClient_Form));
            var underlineFont = FontStyle.Underline;
            var regularFont = FontStyle.Regular;

            Main_TabControl = new TabControl();
            Client_TabPage = new TabPage();
            Client_TableLayoutPanel = new TableLayoutPanel();
            Client_GroupBox2 = new GroupBox();
            Client_TableLayoutPanel2 = new TableLayoutPanel();
            ClientDate_Label = new Label();
            ClientState_Label = new Label();
            ClientAddress1_Label = new Label();
            ClientPosition_Label = new Label();
            ClientAddress2_Label = new Label();
            ClientAddress3_Label = new Label();
            ClientPosition_TextBox = new TextBox();
            ClientCountry_Label = new Label();
            ClientPostcode_Label = new Label();
            ClientDomain_Label = new Label();
            ClientEmail_Label = new Label();
            ClientNote_Label = new Label();
            ClientInternet_Label = new Label();
            ClientAddress1_TextBox = new TextBox();
            ClientAddress2_TextBox = new TextBox();
            ClientAddress3_TextBox = new TextBox();
            ClientCountry_TextBox = new TextBox();
            ClientState_TextBox = new TextBox();
            ClientPostcode_TextBox = new TextBox();
            ClientDomain_TextBox = new TextBox();
            ClientEmail_TextBox = new TextBox();
            ClientInternet_TextBox = new TextBox();
            ClientNote_TextBox = new TextBox();
            ClientDate_DateTimePicker = new DateTimePicker();
            ClientManager_ComboBox = new ComboBox();
            ClientPhoneH_Label = new Label();
            ClientPhoneW_Label = new Label();
            ClientFax_Label = new Label();
            ClientMobile_Label = new Label();
            ClientRefer_Label = new Label();
            ClientManager_Label = new Label();
            ClientRefer_ComboBox = new ComboBox();
            ClientPhoneH_TextBox = new TextBox();
            ClientPhoneW_TextBox = new TextBox();
            ClientFax_TextBox = new TextBox();
            ClientMobile_TextBox = new TextBox();
            Client_GroupBox1 = new GroupBox();
            Client_TableLayoutPanel1 = new TableLayoutPanel();
            ClientTitle_TextBox = new TextBox();
            Company_Label = new Label();
            Name_Label = new Label();
            Company_TextBox = new TextBox();
            ClientFirstName_TextBox = new TextBox();
            ClientInitial_TextBox = new TextBox();
            ClientLastName_TextBox = new TextBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            Save_Button = new Button();
            Cancel_Button = new Button();

            Main_TabControl.SuspendLayout();
            Client_TabPage.SuspendLayout();
            Client_TableLayoutPanel.SuspendLayout();
            Client_GroupBox2.SuspendLayout();
            Client_TableLayoutPanel2.SuspendLayout();
            Client_GroupBox1.SuspendLayout();
            Client_TableLayoutPanel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();

            // Main_TabControl
            Main_TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Main_TabControl.Controls.Add(Client_TabPage);
            Main_TabControl.Location = new Point(10, 10);
            Main_TabControl.Margin = new Padding(1);
            Main_TabControl.Name = "Main_TabControl";
            Main_TabControl.SelectedIndex = 0;
            Main_TabControl.Size = new Size(656, 523);
            Main_TabControl.TabIndex = 0;

            // Client_TabPage
            Client_TabPage.Controls.Add(Client_TableLayoutPanel);
            Client_TabPage.Location = new Point(4, 24);
            Client_TabPage.Name = "Client_TabPage";
            Client_TabPage.Padding = new Padding(3);
            Client_TabPage.Size = new Size(648, 495);
            Client_TabPage.TabIndex = 0;
            Client_TabPage.Text = "Client";
            Client_TabPage.UseVisualStyleBackColor = true;

            // Client_TableLayoutPanel
            Client_TableLayoutPanel.ColumnCount = 1;
            Client_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Client_TableLayoutPanel.Controls.Add(Client_GroupBox2, 0, 1);
            Client_TableLayoutPanel.Controls.Add(Client_GroupBox1, 0, 0);
            Client_TableLayoutPanel.Dock = DockStyle.Fill;
            Client_TableLayoutPanel.Location = new Point(3, 3);
            Client_TableLayoutPanel.Name = "Client_TableLayoutPanel";
            Client_TableLayoutPanel.RowCount = 2;
            Client_TableLayoutPanel.RowStyles.Add(new RowStyle());
            Client_TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            Client_TableLayoutPanel.Size = new Size(642, 489);
            Client_TableLayoutPanel.TabIndex = 0;

            // Client_GroupBox2
            Client_GroupBox2.Controls.Add(Client_TableLayoutPanel2);
            Client_GroupBox2.Dock = DockStyle.Fill;
            Client_GroupBox2.Location = new Point(3, 89);
            Client_GroupBox2.Name = "Client_GroupBox2";
            Client_GroupBox2.Size = new Size(636, 397);
            Client_GroupBox2.TabIndex = 1;
            Client_GroupBox2.TabStop = false;

            // Client_TableLayoutPanel2
            Client_TableLayoutPanel2.BackColor = Color.Transparent;
            Client_TableLayoutPanel2.ColumnCount = 7;
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel2.Controls.Add(ClientDate_Label, 2, 4);
            Client_TableLayoutPanel2.Controls.Add(ClientState_Label, 0, 4);
            Client_TableLayoutPanel2.Controls.Add(ClientAddress1_Label, 0, 1);
            Client_TableLayoutPanel2.Controls.Add(ClientPosition_Label, 0, 0);
            Client_TableLayoutPanel2.Controls.Add(ClientAddress2_Label, 0, 2);
            Client_TableLayoutPanel2.Controls.Add(ClientAddress3_Label, 0, 3);
            Client_TableLayoutPanel2.Controls.Add(ClientPosition_TextBox, 1, 0);
            Client_TableLayoutPanel2.Controls.Add(ClientCountry_Label, 0, 5);
            Client_TableLayoutPanel2.Controls.Add(ClientPostcode_Label, 0, 6);
            Client_TableLayoutPanel2.Controls.Add(ClientDomain_Label, 0, 7);
            Client_TableLayoutPanel2.Controls.Add(ClientEmail_Label, 0, 8);
            Client_TableLayoutPanel2.Controls.Add(ClientNote_Label, 0, 10);
            Client_TableLayoutPanel2.Controls.Add(ClientInternet_Label, 0, 9);
            Client_TableLayoutPanel2.Controls.Add(ClientAddress1_TextBox, 1, 1);
            Client_TableLayoutPanel2.Controls.Add(ClientAddress2_TextBox, 1, 2);
            Client_TableLayoutPanel2.Controls.Add(ClientAddress3_TextBox, 1, 3);
            Client_TableLayoutPanel2.Controls.Add(ClientCountry_TextBox, 1, 5);
            Client_TableLayoutPanel2.Controls.Add(ClientState_TextBox, 1, 4);
            Client_TableLayoutPanel2.Controls.Add(ClientPostcode_TextBox, 1, 6);
            Client_TableLayoutPanel2.Controls.Add(ClientDomain_TextBox, 1, 7);
            Client_TableLayoutPanel2.Controls.Add(ClientEmail_TextBox, 1, 8);
            Client_TableLayoutPanel2.Controls.Add(ClientInternet_TextBox, 1, 9);
            Client_TableLayoutPanel2.Controls.Add(ClientNote_TextBox, 1, 10);
            Client_TableLayoutPanel2.Controls.Add(ClientDate_DateTimePicker, 3, 4);
            Client_TableLayoutPanel2.Controls.Add(ClientManager_ComboBox, 5, 0);
            Client_TableLayoutPanel2.Controls.Add(ClientPhoneH_Label, 5, 4);
            Client_TableLayoutPanel2.Controls.Add(ClientPhoneW_Label, 5, 5);
            Client_TableLayoutPanel2.Controls.Add(ClientFax_Label, 5, 6);
            Client_TableLayoutPanel2.Controls.Add(ClientMobile_Label, 5, 7);
            Client_TableLayoutPanel2.Controls.Add(ClientRefer_Label, 5, 8);
            Client_TableLayoutPanel2.Controls.Add(ClientManager_Label, 3, 0);
            Client_TableLayoutPanel2.Controls.Add(ClientRefer_ComboBox, 6, 8);
            Client_TableLayoutPanel2.Controls.Add(ClientPhoneH_TextBox, 6, 4);
            Client_TableLayoutPanel2.Controls.Add(ClientPhoneW_TextBox, 6, 5);
            Client_TableLayoutPanel2.Controls.Add(ClientFax_TextBox, 6, 6);
            Client_TableLayoutPanel2.Controls.Add(ClientMobile_TextBox, 6, 7);
            Client_TableLayoutPanel2.Dock = DockStyle.Fill;
            Client_TableLayoutPanel2.Location = new Point(3, 19);
            Client_TableLayoutPanel2.Name = "Client_TableLayoutPanel2";
            Client_TableLayoutPanel2.RowCount = 11;
            for (var row = 0; row < 11; row++)
            {
                Client_TableLayoutPanel2.RowStyles.Add(new RowStyle());
            }
            Client_TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            Client_TableLayoutPanel2.Size = new Size(630, 375);
            Client_TableLayoutPanel2.TabIndex = 0;

            // ClientDate_Label
            ClientDate_Label.Anchor = AnchorStyles.Left;
            ClientDate_Label.AutoSize = true;
            ClientDate_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientDate_Label.Location = new Point(264, 123);
            ClientDate_Label.Name = "ClientDate_Label";
            ClientDate_Label.Size = new Size(31, 15);
            ClientDate_Label.TabIndex = 24;
            ClientDate_Label.Text = "Date";

            // ClientState_Label
            ClientState_Label.Anchor = AnchorStyles.Left;
            ClientState_Label.AutoSize = true;
            ClientState_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientState_Label.Location = new Point(3, 123);
            ClientState_Label.Name = "ClientState_Label";
            ClientState_Label.Size = new Size(33, 15);
            ClientState_Label.TabIndex = 8;
            ClientState_Label.Text = "State";

            // ClientAddress1_Label
            ClientAddress1_Label.Anchor = AnchorStyles.Left;
            ClientAddress1_Label.AutoSize = true;
            ClientAddress1_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientAddress1_Label.Location = new Point(3, 36);
            ClientAddress1_Label.Name = "ClientAddress1_Label";
            ClientAddress1_Label.Size = new Size(55, 15);
            ClientAddress1_Label.TabIndex = 2;
            ClientAddress1_Label.Text = "Address1";

            // ClientPosition_Label
            ClientPosition_Label.Anchor = AnchorStyles.Left;
            ClientPosition_Label.AutoSize = true;
            ClientPosition_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientPosition_Label.Location = new Point(3, 7);
            ClientPosition_Label.Name = "ClientPosition_Label";
            ClientPosition_Label.Size = new Size(50, 15);
            ClientPosition_Label.TabIndex = 0;
            ClientPosition_Label.Text = "Position";

            // ClientAddress2_Label
            ClientAddress2_Label.Anchor = AnchorStyles.Left;
            ClientAddress2_Label.AutoSize = true;
            ClientAddress2_Label.Font = new Font("Segoe UI", 9F, regularFont, GraphicsUnit.Point, 0);
            ClientAddress2_Label.Location = new Point(3, 65);
            ClientAddress2_Label.Name = "ClientAddress2_Label";
            ClientAddress2_Label.Size = new Size(55, 15);
            ClientAddress2_Label.TabIndex = 4;
            ClientAddress2_Label.Text = "Address2";

            // ClientAddress3_Label
            ClientAddress3_Label.Anchor = AnchorStyles.Left;
            ClientAddress3_Label.AutoSize = true;
            ClientAddress3_Label.Font = new Font("Segoe UI", 9F, regularFont, GraphicsUnit.Point, 0);
            ClientAddress3_Label.Location = new Point(3, 94);
            ClientAddress3_Label.Name = "ClientAddress3_Label";
            ClientAddress3_Label.Size = new Size(55, 15);
            ClientAddress3_Label.TabIndex = 6;
            ClientAddress3_Label.Text = "Address3";

            // ClientPosition_TextBox
            ClientPosition_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientPosition_TextBox, 2);
            ClientPosition_TextBox.Location = new Point(65, 3);
            ClientPosition_TextBox.MaxLength = 50;
            ClientPosition_TextBox.MinimumSize = new Size(100, 0);
            ClientPosition_TextBox.Name = "ClientPosition_TextBox";
            ClientPosition_TextBox.Size = new Size(230, 23);
            ClientPosition_TextBox.TabIndex = 1;

            // ClientCountry_Label
            ClientCountry_Label.Anchor = AnchorStyles.Left;
            ClientCountry_Label.AutoSize = true;
            ClientCountry_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientCountry_Label.Location = new Point(3, 152);
            ClientCountry_Label.Name = "ClientCountry_Label";
            ClientCountry_Label.Size = new Size(50, 15);
            ClientCountry_Label.TabIndex = 10;
            ClientCountry_Label.Text = "Country";

            // ClientPostcode_Label
            ClientPostcode_Label.Anchor = AnchorStyles.Left;
            ClientPostcode_Label.AutoSize = true;
            ClientPostcode_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientPostcode_Label.Location = new Point(3, 181);
            ClientPostcode_Label.Name = "ClientPostcode_Label";
            ClientPostcode_Label.Size = new Size(56, 15);
            ClientPostcode_Label.TabIndex = 12;
            ClientPostcode_Label.Text = "Postcode";

            // ClientDomain_Label
            ClientDomain_Label.Anchor = AnchorStyles.Left;
            ClientDomain_Label.AutoSize = true;
            ClientDomain_Label.Enabled = false;
            ClientDomain_Label.Font = new Font("Segoe UI", 9F, regularFont, GraphicsUnit.Point, 0);
            ClientDomain_Label.Location = new Point(3, 210);
            ClientDomain_Label.Name = "ClientDomain_Label";
            ClientDomain_Label.Size = new Size(49, 15);
            ClientDomain_Label.TabIndex = 14;
            ClientDomain_Label.Text = "Domain";

            // ClientEmail_Label
            ClientEmail_Label.Anchor = AnchorStyles.Left;
            ClientEmail_Label.AutoSize = true;
            ClientEmail_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientEmail_Label.Location = new Point(3, 239);
            ClientEmail_Label.Name = "ClientEmail_Label";
            ClientEmail_Label.Size = new Size(36, 15);
            ClientEmail_Label.TabIndex = 16;
            ClientEmail_Label.Text = "Email";

            // ClientNote_Label
            ClientNote_Label.Anchor = AnchorStyles.Left;
            ClientNote_Label.AutoSize = true;
            ClientNote_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientNote_Label.Location = new Point(3, 325);
            ClientNote_Label.Name = "ClientNote_Label";
            ClientNote_Label.Size = new Size(33, 15);
            ClientNote_Label.TabIndex = 20;
            ClientNote_Label.Text = "Note";

            // ClientInternet_Label
            ClientInternet_Label.Anchor = AnchorStyles.Left;
            ClientInternet_Label.AutoSize = true;
            ClientInternet_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientInternet_Label.Location = new Point(3, 268);
            ClientInternet_Label.Name = "ClientInternet_Label";
            ClientInternet_Label.Size = new Size(48, 15);
            ClientInternet_Label.TabIndex = 18;
            ClientInternet_Label.Text = "Internet";

            // ClientAddress1_TextBox
            ClientAddress1_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientAddress1_TextBox, 6);
            ClientAddress1_TextBox.Location = new Point(65, 32);
            ClientAddress1_TextBox.MaxLength = 100;
            ClientAddress1_TextBox.MinimumSize = new Size(100, 0);
            ClientAddress1_TextBox.Name = "ClientAddress1_TextBox";
            ClientAddress1_TextBox.Size = new Size(562, 23);
            ClientAddress1_TextBox.TabIndex = 3;

            // ClientAddress2_TextBox
            ClientAddress2_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientAddress2_TextBox, 6);
            ClientAddress2_TextBox.Location = new Point(65, 61);
            ClientAddress2_TextBox.MaxLength = 100;
            ClientAddress2_TextBox.MinimumSize = new Size(100, 0);
            ClientAddress2_TextBox.Name = "ClientAddress2_TextBox";
            ClientAddress2_TextBox.Size = new Size(562, 23);
            ClientAddress2_TextBox.TabIndex = 5;

            // ClientAddress3_TextBox
            ClientAddress3_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientAddress3_TextBox, 6);
            ClientAddress3_TextBox.Location = new Point(65, 90);
            ClientAddress3_TextBox.MaxLength = 100;
            ClientAddress3_TextBox.MinimumSize = new Size(100, 0);
            ClientAddress3_TextBox.Name = "ClientAddress3_TextBox";
            ClientAddress3_TextBox.Size = new Size(562, 23);
            ClientAddress3_TextBox.TabIndex = 7;

            // ClientCountry_TextBox
            ClientCountry_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientCountry_TextBox.Location = new Point(65, 148);
            ClientCountry_TextBox.MaxLength = 50;
            ClientCountry_TextBox.MinimumSize = new Size(100, 0);
            ClientCountry_TextBox.Name = "ClientCountry_TextBox";
            ClientCountry_TextBox.Size = new Size(193, 23);
            ClientCountry_TextBox.TabIndex = 11;

            // ClientState_TextBox
            ClientState_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientState_TextBox.Location = new Point(65, 119);
            ClientState_TextBox.MaxLength = 5;
            ClientState_TextBox.MinimumSize = new Size(100, 0);
            ClientState_TextBox.Name = "ClientState_TextBox";
            ClientState_TextBox.Size = new Size(193, 23);
            ClientState_TextBox.TabIndex = 9;

            // ClientPostcode_TextBox
            ClientPostcode_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientPostcode_TextBox.Location = new Point(65, 177);
            ClientPostcode_TextBox.MaxLength = 10;
            ClientPostcode_TextBox.MinimumSize = new Size(100, 0);
            ClientPostcode_TextBox.Name = "ClientPostcode_TextBox";
            ClientPostcode_TextBox.Size = new Size(193, 23);
            ClientPostcode_TextBox.TabIndex = 13;

            // ClientDomain_TextBox
            ClientDomain_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientDomain_TextBox.BackColor = SystemColors.Window;
            ClientDomain_TextBox.Enabled = false;
            ClientDomain_TextBox.Location = new Point(65, 206);
            ClientDomain_TextBox.MaxLength = 50;
            ClientDomain_TextBox.MinimumSize = new Size(100, 0);
            ClientDomain_TextBox.Name = "ClientDomain_TextBox";
            ClientDomain_TextBox.Size = new Size(193, 23);
            ClientDomain_TextBox.TabIndex = 15;

            // ClientEmail_TextBox
            ClientEmail_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientEmail_TextBox.Location = new Point(65, 235);
            ClientEmail_TextBox.MaxLength = 240;
            ClientEmail_TextBox.MinimumSize = new Size(100, 0);
            ClientEmail_TextBox.Name = "ClientEmail_TextBox";
            ClientEmail_TextBox.Size = new Size(193, 23);
            ClientEmail_TextBox.TabIndex = 17;

            // ClientInternet_TextBox
            ClientInternet_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientInternet_TextBox, 6);
            ClientInternet_TextBox.Location = new Point(65, 264);
            ClientInternet_TextBox.MaxLength = 240;
            ClientInternet_TextBox.MinimumSize = new Size(100, 0);
            ClientInternet_TextBox.Name = "ClientInternet_TextBox";
            ClientInternet_TextBox.Size = new Size(562, 23);
            ClientInternet_TextBox.TabIndex = 19;

            // ClientNote_TextBox
            ClientNote_TextBox.AcceptsReturn = true;
            ClientNote_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientNote_TextBox, 6);
            ClientNote_TextBox.Location = new Point(65, 293);
            ClientNote_TextBox.MinimumSize = new Size(100, 80);
            ClientNote_TextBox.Multiline = true;
            ClientNote_TextBox.Name = "ClientNote_TextBox";
            ClientNote_TextBox.Size = new Size(562, 80);
            ClientNote_TextBox.TabIndex = 21;

            // ClientDate_DateTimePicker
            ClientDate_DateTimePicker.Format = DateTimePickerFormat.Short;
            ClientDate_DateTimePicker.Location = new Point(301, 119);
            ClientDate_DateTimePicker.MinimumSize = new Size(120, 0);
            ClientDate_DateTimePicker.Name = "ClientDate_DateTimePicker";
            ClientDate_DateTimePicker.Size = new Size(120, 23);
            ClientDate_DateTimePicker.TabIndex = 25;

            // ClientManager_ComboBox
            ClientManager_ComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel2.SetColumnSpan(ClientManager_ComboBox, 2);
            ClientManager_ComboBox.FormattingEnabled = true;
            ClientManager_ComboBox.Location = new Point(427, 3);
            ClientManager_ComboBox.MaxLength = 50;
            ClientManager_ComboBox.MinimumSize = new Size(200, 0);
            ClientManager_ComboBox.Name = "ClientManager_ComboBox";
            ClientManager_ComboBox.Size = new Size(200, 23);
            ClientManager_ComboBox.TabIndex = 23;

            // ClientPhoneH_Label
            ClientPhoneH_Label.Anchor = AnchorStyles.Left;
            ClientPhoneH_Label.AutoSize = true;
            ClientPhoneH_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientPhoneH_Label.Location = new Point(427, 123);
            ClientPhoneH_Label.Name = "ClientPhoneH_Label";
            ClientPhoneH_Label.Size = new Size(58, 15);
            ClientPhoneH_Label.TabIndex = 26;
            ClientPhoneH_Label.Text = "Phone(H)";

            // ClientPhoneW_Label
            ClientPhoneW_Label.Anchor = AnchorStyles.Left;
            ClientPhoneW_Label.AutoSize = true;
            ClientPhoneW_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientPhoneW_Label.Location = new Point(427, 152);
            ClientPhoneW_Label.Name = "ClientPhoneW_Label";
            ClientPhoneW_Label.Size = new Size(60, 15);
            ClientPhoneW_Label.TabIndex = 28;
            ClientPhoneW_Label.Text = "Phone(W)";

            // ClientFax_Label
            ClientFax_Label.Anchor = AnchorStyles.Left;
            ClientFax_Label.AutoSize = true;
            ClientFax_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientFax_Label.Location = new Point(427, 181);
            ClientFax_Label.Name = "ClientFax_Label";
            ClientFax_Label.Size = new Size(24, 15);
            ClientFax_Label.TabIndex = 30;
            ClientFax_Label.Text = "Fax";

            // ClientMobile_Label
            ClientMobile_Label.Anchor = AnchorStyles.Left;
            ClientMobile_Label.AutoSize = true;
            ClientMobile_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientMobile_Label.Location = new Point(427, 210);
            ClientMobile_Label.Name = "ClientMobile_Label";
            ClientMobile_Label.Size = new Size(44, 15);
            ClientMobile_Label.TabIndex = 32;
            ClientMobile_Label.Text = "Mobile";

            // ClientRefer_Label
            ClientRefer_Label.Anchor = AnchorStyles.Left;
            ClientRefer_Label.AutoSize = true;
            ClientRefer_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientRefer_Label.Location = new Point(427, 239);
            ClientRefer_Label.Name = "ClientRefer_Label";
            ClientRefer_Label.Size = new Size(34, 15);
            ClientRefer_Label.TabIndex = 34;
            ClientRefer_Label.Text = "Refer";

            // ClientManager_Label
            ClientManager_Label.Anchor = AnchorStyles.Right;
            ClientManager_Label.AutoSize = true;
            Client_TableLayoutPanel2.SetColumnSpan(ClientManager_Label, 2);
            ClientManager_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            ClientManager_Label.Location = new Point(367, 7);
            ClientManager_Label.Name = "ClientManager_Label";
            ClientManager_Label.Size = new Size(54, 15);
            ClientManager_Label.TabIndex = 22;
            ClientManager_Label.Text = "Manager";

            // ClientRefer_ComboBox
            ClientRefer_ComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientRefer_ComboBox.FormattingEnabled = true;
            ClientRefer_ComboBox.Location = new Point(493, 235);
            ClientRefer_ComboBox.MaxLength = 50;
            ClientRefer_ComboBox.MinimumSize = new Size(120, 0);
            ClientRefer_ComboBox.Name = "ClientRefer_ComboBox";
            ClientRefer_ComboBox.Size = new Size(134, 23);
            ClientRefer_ComboBox.TabIndex = 35;

            // ClientPhoneH_TextBox
            ClientPhoneH_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientPhoneH_TextBox.Location = new Point(493, 119);
            ClientPhoneH_TextBox.MaxLength = 50;
            ClientPhoneH_TextBox.MinimumSize = new Size(120, 0);
            ClientPhoneH_TextBox.Name = "ClientPhoneH_TextBox";
            ClientPhoneH_TextBox.Size = new Size(134, 23);
            ClientPhoneH_TextBox.TabIndex = 27;

            // ClientPhoneW_TextBox
            ClientPhoneW_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientPhoneW_TextBox.Location = new Point(493, 148);
            ClientPhoneW_TextBox.MaxLength = 50;
            ClientPhoneW_TextBox.MinimumSize = new Size(120, 0);
            ClientPhoneW_TextBox.Name = "ClientPhoneW_TextBox";
            ClientPhoneW_TextBox.Size = new Size(134, 23);
            ClientPhoneW_TextBox.TabIndex = 29;

            // ClientFax_TextBox
            ClientFax_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientFax_TextBox.Location = new Point(493, 177);
            ClientFax_TextBox.MaxLength = 50;
            ClientFax_TextBox.MinimumSize = new Size(120, 0);
            ClientFax_TextBox.Name = "ClientFax_TextBox";
            ClientFax_TextBox.Size = new Size(134, 23);
            ClientFax_TextBox.TabIndex = 31;

            // ClientMobile_TextBox
            ClientMobile_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientMobile_TextBox.Location = new Point(493, 206);
            ClientMobile_TextBox.MaxLength = 50;
            ClientMobile_TextBox.MinimumSize = new Size(120, 0);
            ClientMobile_TextBox.Name = "ClientMobile_TextBox";
            ClientMobile_TextBox.Size = new Size(134, 23);
            ClientMobile_TextBox.TabIndex = 33;

            // Client_GroupBox1
            Client_GroupBox1.AutoSize = true;
            Client_GroupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Client_GroupBox1.Controls.Add(Client_TableLayoutPanel1);
            Client_GroupBox1.Dock = DockStyle.Top;
            Client_GroupBox1.Location = new Point(3, 3);
            Client_GroupBox1.Name = "Client_GroupBox1";
            Client_GroupBox1.Size = new Size(636, 80);
            Client_GroupBox1.TabIndex = 0;
            Client_GroupBox1.TabStop = false;

            // Client_TableLayoutPanel1
            Client_TableLayoutPanel1.AutoSize = true;
            Client_TableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Client_TableLayoutPanel1.ColumnCount = 8;
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            Client_TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            Client_TableLayoutPanel1.Controls.Add(ClientTitle_TextBox, 1, 1);
            Client_TableLayoutPanel1.Controls.Add(Company_Label, 0, 0);
            Client_TableLayoutPanel1.Controls.Add(Name_Label, 0, 1);
            Client_TableLayoutPanel1.Controls.Add(Company_TextBox, 1, 0);
            Client_TableLayoutPanel1.Controls.Add(ClientFirstName_TextBox, 3, 1);
            Client_TableLayoutPanel1.Controls.Add(ClientInitial_TextBox, 5, 1);
            Client_TableLayoutPanel1.Controls.Add(ClientLastName_TextBox, 7, 1);
            Client_TableLayoutPanel1.Dock = DockStyle.Fill;
            Client_TableLayoutPanel1.Location = new Point(3, 19);
            Client_TableLayoutPanel1.Name = "Client_TableLayoutPanel1";
            Client_TableLayoutPanel1.RowCount = 2;
            Client_TableLayoutPanel1.RowStyles.Add(new RowStyle());
            Client_TableLayoutPanel1.RowStyles.Add(new RowStyle());
            Client_TableLayoutPanel1.Size = new Size(630, 58);
            Client_TableLayoutPanel1.TabIndex = 0;

            // ClientTitle_TextBox
            ClientTitle_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientTitle_TextBox.Location = new Point(68, 32);
            ClientTitle_TextBox.MaximumSize = new Size(50, 30);
            ClientTitle_TextBox.MaxLength = 5;
            ClientTitle_TextBox.MinimumSize = new Size(50, 0);
            ClientTitle_TextBox.Name = "ClientTitle_TextBox";
            ClientTitle_TextBox.Size = new Size(50, 23);
            ClientTitle_TextBox.TabIndex = 3;

            // Company_Label
            Company_Label.Anchor = AnchorStyles.Left;
            Company_Label.AutoSize = true;
            Company_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            Company_Label.Location = new Point(3, 7);
            Company_Label.Name = "Company_Label";
            Company_Label.Size = new Size(59, 15);
            Company_Label.TabIndex = 0;
            Company_Label.Text = "Company";

            // Name_Label
            Name_Label.Anchor = AnchorStyles.Left;
            Name_Label.AutoSize = true;
            Name_Label.Font = new Font("Segoe UI", 9F, underlineFont, GraphicsUnit.Point, 0);
            Name_Label.Location = new Point(3, 36);
            Name_Label.Name = "Name_Label";
            Name_Label.Size = new Size(39, 15);
            Name_Label.TabIndex = 2;
            Name_Label.Text = "Name";

            // Company_TextBox
            Company_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Client_TableLayoutPanel1.SetColumnSpan(Company_TextBox, 7);
            Company_TextBox.Location = new Point(68, 3);
            Company_TextBox.MaxLength = 100;
            Company_TextBox.Name = "Company_TextBox";
            Company_TextBox.Size = new Size(559, 23);
            Company_TextBox.TabIndex = 1;

            // ClientFirstName_TextBox
            ClientFirstName_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientFirstName_TextBox.Location = new Point(144, 32);
            ClientFirstName_TextBox.MaxLength = 50;
            ClientFirstName_TextBox.MinimumSize = new Size(100, 0);
            ClientFirstName_TextBox.Name = "ClientFirstName_TextBox";
            ClientFirstName_TextBox.Size = new Size(200, 23);
            ClientFirstName_TextBox.TabIndex = 4;

            // ClientInitial_TextBox
            ClientInitial_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientInitial_TextBox.Location = new Point(370, 32);
            ClientInitial_TextBox.MaximumSize = new Size(30, 30);
            ClientInitial_TextBox.MaxLength = 1;
            ClientInitial_TextBox.MinimumSize = new Size(30, 0);
            ClientInitial_TextBox.Name = "ClientInitial_TextBox";
            ClientInitial_TextBox.Size = new Size(30, 23);
            ClientInitial_TextBox.TabIndex = 5;

            // ClientLastName_TextBox
            ClientLastName_TextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ClientLastName_TextBox.Location = new Point(426, 32);
            ClientLastName_TextBox.MaxLength = 50;
            ClientLastName_TextBox.MinimumSize = new Size(100, 0);
            ClientLastName_TextBox.Name = "ClientLastName_TextBox";
            ClientLastName_TextBox.Size = new Size(201, 23);
            ClientLastName_TextBox.TabIndex = 6;

            // tableLayoutPanel1
            tableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.21472F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(Save_Button, 1, 0);
            tableLayoutPanel1.Controls.Add(Cancel_Button, 2, 0);
            tableLayoutPanel1.Location = new Point(12, 537);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(652, 31);
            tableLayoutPanel1.TabIndex = 1;

            // Save_Button
            Save_Button.AutoSize = true;
            Save_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Save_Button.Font = new Font("Segoe UI", 9F, regularFont, GraphicsUnit.Point, 0);
            Save_Button.Location = new Point(463, 3);
            Save_Button.MinimumSize = new Size(90, 25);
            Save_Button.Name = "Save_Button";
            Save_Button.Size = new Size(90, 25);
            Save_Button.TabIndex = 0;
            Save_Button.Text = "&Save";
            Save_Button.UseVisualStyleBackColor = true;
            Save_Button.Click += Save_Button_Click;

            // Cancel_Button
            Cancel_Button.AutoSize = true;
            Cancel_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Cancel_Button.Font = new Font("Segoe UI", 9F, regularFont, GraphicsUnit.Point, 0);
            Cancel_Button.Location = new Point(559, 3);
            Cancel_Button.MinimumSize = new Size(90, 25);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(90, 25);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "&Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;

            // AddClient_Form
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(676, 575);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(Main_TabControl);
            Font = new Font("Segoe UI", 9F, regularFont, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "AddClient_Form";
            Text = "New Client";

            Main_TabControl.ResumeLayout(false);
            Client_TabPage.ResumeLayout(false);
            Client_TableLayoutPanel.ResumeLayout(false);
            Client_TableLayoutPanel.PerformLayout();
            Client_GroupBox2.ResumeLayout(false);
            Client_TableLayoutPanel2.ResumeLayout(false);
            Client_TableLayoutPanel2.PerformLayout();
            Client_GroupBox1.ResumeLayout(false);
            Client_GroupBox1.PerformLayout();
            Client_TableLayoutPanel1.ResumeLayout(false);
            Client_TableLayoutPanel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
