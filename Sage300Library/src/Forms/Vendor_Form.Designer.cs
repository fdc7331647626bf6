namespace Sage300Library.Forms
{
    partial class Vendor_Form
    {
        private static readonly string[] CHEQUE_LANGUAGES = new string[]{ "ENG", "FRA", "ESN", "AUS", "MEX", "CHN", "CHT" };
        private enum DistributionMethods
        {
            [System.ComponentModel.Description("Distribution Set")]
            DistributionSet = 0,
            [System.ComponentModel.Description("Distribution Code")]
            DistributionCode = 1,
            [System.ComponentModel.Description("G/L Account")]
            GLAccount = 2,
            [System.ComponentModel.Description("None")]
            None = 3
        }
        private enum ValidationTypes
        {
            [System.ComponentModel.Description("None")]
            None = 0,
            [System.ComponentModel.Description("Warning")]
            Warning = 1,
            [System.ComponentModel.Description("Error")]
            Error = 2
        }
        private enum DeliveryMethods
        {
            [System.ComponentModel.Description("Mail")]
            Mail = 0,
            [System.ComponentModel.Description("E-mail")]
            Email = 2,
            [System.ComponentModel.Description("Contact's E-mail")]
            ContactsEmail = 4
        }
        private enum TaxReporting
        {
            [System.ComponentModel.Description("None")]
            None = 0,
            [System.ComponentModel.Description("1099")]
            _1099 = 1,
            [System.ComponentModel.Description("CPRS")]
            CPRS = 2
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Main_TabControl = new System.Windows.Forms.TabControl();
            Address_TabPage = new System.Windows.Forms.TabPage();
            Address_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            WebSite_Label = new System.Windows.Forms.Label();
            Email_Label = new System.Windows.Forms.Label();
            LastMaintained_Label = new System.Windows.Forms.Label();
            GroupCodeDescription_TextBox = new System.Windows.Forms.TextBox();
            GroupCode_Label = new System.Windows.Forms.Label();
            GroupCode_TextBox = new System.Windows.Forms.TextBox();
            OnHold_CheckBox = new System.Windows.Forms.CheckBox();
            BrowseGroupCode_Button = new System.Windows.Forms.Button();
            Inactive_CheckBox = new System.Windows.Forms.CheckBox();
            ShortName_Label = new System.Windows.Forms.Label();
            ShortName_TextBox = new System.Windows.Forms.TextBox();
            LegalName_Label = new System.Windows.Forms.Label();
            LegalName_TextBox = new System.Windows.Forms.TextBox();
            StartDate_Label = new System.Windows.Forms.Label();
            LastMaintained_TextBox = new System.Windows.Forms.TextBox();
            StartDate_DateTimePicker = new System.Windows.Forms.DateTimePicker();
            Address_Label = new System.Windows.Forms.Label();
            City_Label = new System.Windows.Forms.Label();
            State_Label = new System.Windows.Forms.Label();
            PostCode_Label = new System.Windows.Forms.Label();
            Address1_TextBox = new System.Windows.Forms.TextBox();
            Address2_TextBox = new System.Windows.Forms.TextBox();
            Address3_TextBox = new System.Windows.Forms.TextBox();
            Address4_TextBox = new System.Windows.Forms.TextBox();
            Country_Label = new System.Windows.Forms.Label();
            City_TextBox = new System.Windows.Forms.TextBox();
            State_TextBox = new System.Windows.Forms.TextBox();
            PostCode_TextBox = new System.Windows.Forms.TextBox();
            Email_TextBox = new System.Windows.Forms.TextBox();
            WebSite_TextBox = new System.Windows.Forms.TextBox();
            Country_TextBox = new System.Windows.Forms.TextBox();
            Telephone_Label = new System.Windows.Forms.Label();
            Fax_Label = new System.Windows.Forms.Label();
            Telephone_TextBox = new System.Windows.Forms.TextBox();
            Fax_TextBox = new System.Windows.Forms.TextBox();
            Contact_TabPage = new System.Windows.Forms.TabPage();
            Contact_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            ContactTelephone_Label = new System.Windows.Forms.Label();
            ContactFax_Label = new System.Windows.Forms.Label();
            ContactEmail_Label = new System.Windows.Forms.Label();
            ContactTelephone_TextBox = new System.Windows.Forms.TextBox();
            ContactFax_TextBox = new System.Windows.Forms.TextBox();
            ContactEmail_TextBox = new System.Windows.Forms.TextBox();
            Contact_Label = new System.Windows.Forms.Label();
            Contact_TextBox = new System.Windows.Forms.TextBox();
            Processing_TabPage = new System.Windows.Forms.TabPage();
            Processing_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            AccountSet_TextBox = new System.Windows.Forms.TextBox();
            AccountSet_Label = new System.Windows.Forms.Label();
            AccountSetDescription_TextBox = new System.Windows.Forms.TextBox();
            BrowseAccountSet_Button = new System.Windows.Forms.Button();
            TermsCode_Label = new System.Windows.Forms.Label();
            TermsCode_TextBox = new System.Windows.Forms.TextBox();
            TermsCodeDescription_TextBox = new System.Windows.Forms.TextBox();
            BrowseTermsCode_Button = new System.Windows.Forms.Button();
            BanksCode_Label = new System.Windows.Forms.Label();
            PaymentCode_Label = new System.Windows.Forms.Label();
            BanksCode_TextBox = new System.Windows.Forms.TextBox();
            PaymentCode_TextBox = new System.Windows.Forms.TextBox();
            BrowseBanksCode_Button = new System.Windows.Forms.Button();
            BrowsePaymentCode_Button = new System.Windows.Forms.Button();
            BanksCodeDescription_TextBox = new System.Windows.Forms.TextBox();
            PaymentCodeDescription_TextBox = new System.Windows.Forms.TextBox();
            CheckLanguage_Label = new System.Windows.Forms.Label();
            DeliveryMethod_Label = new System.Windows.Forms.Label();
            GenerateSeparatePayments_CheckBox = new System.Windows.Forms.CheckBox();
            CheckLanguage_ComboBox = new System.Windows.Forms.ComboBox();
            DeliveryMethod_ComboBox = new System.Windows.Forms.ComboBox();
            CreditLimit_Label = new System.Windows.Forms.Label();
            CreditLimit_TextBox = new System.Windows.Forms.TextBox();
            Invoicing_TabPage = new System.Windows.Forms.TabPage();
            Invoicing_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            DistributeBy_Label = new System.Windows.Forms.Label();
            DistributeBy_ComboBox = new System.Windows.Forms.ComboBox();
            DuplicateChecking_GroupBox = new System.Windows.Forms.GroupBox();
            DuplicateChecking_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            VendorAndAmount_ComboBox = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            VendorAndDate_ComboBox = new System.Windows.Forms.ComboBox();
            TaxGroup_Label = new System.Windows.Forms.Label();
            TaxGroupDescription_TextBox = new System.Windows.Forms.TextBox();
            BrowseTaxGroup_Button = new System.Windows.Forms.Button();
            TaxGroup_TextBox = new System.Windows.Forms.TextBox();
            Tax_DataGridView = new System.Windows.Forms.DataGridView();
            TaxAuthority_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TaxClass_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RegistrationNumber_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            TaxIncluded_Column = new System.Windows.Forms.DataGridViewComboBoxColumn();
            RetainagePercent_Label = new System.Windows.Forms.Label();
            RetainageTerms_Label = new System.Windows.Forms.Label();
            TaxReporting_Label = new System.Windows.Forms.Label();
            TaxReporting_ComboBox = new System.Windows.Forms.ComboBox();
            RetainagePercent_TextBox = new System.Windows.Forms.TextBox();
            RetainageTerms_TextBox = new System.Windows.Forms.TextBox();
            BrowseRetainageTerms_Button = new System.Windows.Forms.Button();
            RetainageTermsDescription_TextBox = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            Days_Label = new System.Windows.Forms.Label();
            RetentionPeriod_TextBox = new System.Windows.Forms.TextBox();
            DistributionSet_Label = new System.Windows.Forms.Label();
            DistributionSet_TextBox = new System.Windows.Forms.TextBox();
            BrowseDistributionSet_Button = new System.Windows.Forms.Button();
            DistributionSetDescription_TextBox = new System.Windows.Forms.TextBox();
            DistributionCodeDescription_TextBox = new System.Windows.Forms.TextBox();
            DistributionCode_Label = new System.Windows.Forms.Label();
            GLAccount_Label = new System.Windows.Forms.Label();
            DistributionCode_TextBox = new System.Windows.Forms.TextBox();
            GLAccount_TextBox = new System.Windows.Forms.TextBox();
            BrowseDistributionCode_Button = new System.Windows.Forms.Button();
            BrowseGLAccount_Button = new System.Windows.Forms.Button();
            GLAccountDescription_TextBox = new System.Windows.Forms.TextBox();
            Main_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            Required_Label = new System.Windows.Forms.Label();
            VendorNumber_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            VendorNumber_Label = new System.Windows.Forms.Label();
            VendorName_Label = new System.Windows.Forms.Label();
            VendorNumber_TextBox = new System.Windows.Forms.TextBox();
            VendorName_TextBox = new System.Windows.Forms.TextBox();
            DialogButtons_TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            Cancel_Button = new System.Windows.Forms.Button();
            OK_Button = new System.Windows.Forms.Button();
            GroupCode_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            AccountSet_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            TermsCode_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            BanksCode_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            PaymentCode_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            DistributionSet_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            DistributionCode_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            GLAccount_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            TaxGroup_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            RetainageTerms_LookupControlManager = new Sage300Library.Controls.LookupControlManager();
            Main_TabControl.SuspendLayout();
            Address_TabPage.SuspendLayout();
            Address_TableLayoutPanel.SuspendLayout();
            Contact_TabPage.SuspendLayout();
            Contact_TableLayoutPanel.SuspendLayout();
            Processing_TabPage.SuspendLayout();
            Processing_TableLayoutPanel.SuspendLayout();
            Invoicing_TabPage.SuspendLayout();
            Invoicing_TableLayoutPanel.SuspendLayout();
            DuplicateChecking_GroupBox.SuspendLayout();
            DuplicateChecking_TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Tax_DataGridView).BeginInit();
            Main_TableLayoutPanel.SuspendLayout();
            VendorNumber_TableLayoutPanel.SuspendLayout();
            DialogButtons_TableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // Main_TabControl
            // 
            Main_TabControl.Controls.Add(Address_TabPage);
            Main_TabControl.Controls.Add(Contact_TabPage);
            Main_TabControl.Controls.Add(Processing_TabPage);
            Main_TabControl.Controls.Add(Invoicing_TabPage);
            Main_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            Main_TabControl.Location = new System.Drawing.Point(3, 81);
            Main_TabControl.Name = "Main_TabControl";
            Main_TabControl.SelectedIndex = 0;
            Main_TabControl.Size = new System.Drawing.Size(726, 468);
            Main_TabControl.TabIndex = 0;
            // 
            // Address_TabPage
            // 
            Address_TabPage.Controls.Add(Address_TableLayoutPanel);
            Address_TabPage.Location = new System.Drawing.Point(4, 22);
            Address_TabPage.Name = "Address_TabPage";
            Address_TabPage.Padding = new System.Windows.Forms.Padding(3);
            Address_TabPage.Size = new System.Drawing.Size(718, 442);
            Address_TabPage.TabIndex = 0;
            Address_TabPage.Text = "Address";
            Address_TabPage.UseVisualStyleBackColor = true;
            // 
            // Address_TableLayoutPanel
            // 
            Address_TableLayoutPanel.ColumnCount = 7;
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Address_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Address_TableLayoutPanel.Controls.Add(WebSite_Label, 0, 12);
            Address_TableLayoutPanel.Controls.Add(Email_Label, 0, 11);
            Address_TableLayoutPanel.Controls.Add(LastMaintained_Label, 1, 1);
            Address_TableLayoutPanel.Controls.Add(GroupCodeDescription_TextBox, 3, 0);
            Address_TableLayoutPanel.Controls.Add(GroupCode_Label, 0, 0);
            Address_TableLayoutPanel.Controls.Add(GroupCode_TextBox, 1, 0);
            Address_TableLayoutPanel.Controls.Add(OnHold_CheckBox, 0, 1);
            Address_TableLayoutPanel.Controls.Add(BrowseGroupCode_Button, 2, 0);
            Address_TableLayoutPanel.Controls.Add(Inactive_CheckBox, 6, 1);
            Address_TableLayoutPanel.Controls.Add(ShortName_Label, 0, 2);
            Address_TableLayoutPanel.Controls.Add(ShortName_TextBox, 1, 2);
            Address_TableLayoutPanel.Controls.Add(LegalName_Label, 0, 3);
            Address_TableLayoutPanel.Controls.Add(LegalName_TextBox, 1, 3);
            Address_TableLayoutPanel.Controls.Add(StartDate_Label, 3, 2);
            Address_TableLayoutPanel.Controls.Add(LastMaintained_TextBox, 3, 1);
            Address_TableLayoutPanel.Controls.Add(StartDate_DateTimePicker, 4, 2);
            Address_TableLayoutPanel.Controls.Add(Address_Label, 0, 4);
            Address_TableLayoutPanel.Controls.Add(City_Label, 0, 8);
            Address_TableLayoutPanel.Controls.Add(State_Label, 0, 9);
            Address_TableLayoutPanel.Controls.Add(PostCode_Label, 0, 10);
            Address_TableLayoutPanel.Controls.Add(Address1_TextBox, 1, 4);
            Address_TableLayoutPanel.Controls.Add(Address2_TextBox, 1, 5);
            Address_TableLayoutPanel.Controls.Add(Address3_TextBox, 1, 6);
            Address_TableLayoutPanel.Controls.Add(Address4_TextBox, 1, 7);
            Address_TableLayoutPanel.Controls.Add(Country_Label, 5, 8);
            Address_TableLayoutPanel.Controls.Add(City_TextBox, 1, 8);
            Address_TableLayoutPanel.Controls.Add(State_TextBox, 1, 9);
            Address_TableLayoutPanel.Controls.Add(PostCode_TextBox, 1, 10);
            Address_TableLayoutPanel.Controls.Add(Email_TextBox, 1, 11);
            Address_TableLayoutPanel.Controls.Add(WebSite_TextBox, 1, 12);
            Address_TableLayoutPanel.Controls.Add(Country_TextBox, 6, 8);
            Address_TableLayoutPanel.Controls.Add(Telephone_Label, 5, 9);
            Address_TableLayoutPanel.Controls.Add(Fax_Label, 5, 10);
            Address_TableLayoutPanel.Controls.Add(Telephone_TextBox, 6, 9);
            Address_TableLayoutPanel.Controls.Add(Fax_TextBox, 6, 10);
            Address_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Address_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            Address_TableLayoutPanel.Name = "Address_TableLayoutPanel";
            Address_TableLayoutPanel.RowCount = 14;
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Address_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Address_TableLayoutPanel.Size = new System.Drawing.Size(712, 436);
            Address_TableLayoutPanel.TabIndex = 0;
            // 
            // WebSite_Label
            // 
            WebSite_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            WebSite_Label.AutoSize = true;
            WebSite_Label.Location = new System.Drawing.Point(3, 322);
            WebSite_Label.Name = "WebSite_Label";
            WebSite_Label.Size = new System.Drawing.Size(51, 13);
            WebSite_Label.TabIndex = 24;
            WebSite_Label.Text = "Web Site";
            // 
            // Email_Label
            // 
            Email_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Email_Label.AutoSize = true;
            Email_Label.Location = new System.Drawing.Point(3, 296);
            Email_Label.Name = "Email_Label";
            Email_Label.Size = new System.Drawing.Size(35, 13);
            Email_Label.TabIndex = 17;
            Email_Label.Text = "E-mail";
            // 
            // LastMaintained_Label
            // 
            LastMaintained_Label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            LastMaintained_Label.AutoSize = true;
            LastMaintained_Label.Location = new System.Drawing.Point(131, 36);
            LastMaintained_Label.Name = "LastMaintained_Label";
            LastMaintained_Label.Size = new System.Drawing.Size(82, 13);
            LastMaintained_Label.TabIndex = 5;
            LastMaintained_Label.Text = "Last Maintained";
            // 
            // GroupCodeDescription_TextBox
            // 
            GroupCodeDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(GroupCodeDescription_TextBox, 4);
            GroupCodeDescription_TextBox.Location = new System.Drawing.Point(251, 5);
            GroupCodeDescription_TextBox.Name = "GroupCodeDescription_TextBox";
            GroupCodeDescription_TextBox.ReadOnly = true;
            GroupCodeDescription_TextBox.Size = new System.Drawing.Size(458, 20);
            GroupCodeDescription_TextBox.TabIndex = 4;
            // 
            // GroupCode_Label
            // 
            GroupCode_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            GroupCode_Label.AutoSize = true;
            GroupCode_Label.Location = new System.Drawing.Point(3, 8);
            GroupCode_Label.Name = "GroupCode_Label";
            GroupCode_Label.Size = new System.Drawing.Size(71, 13);
            GroupCode_Label.TabIndex = 0;
            GroupCode_Label.Text = "Group Code *";
            // 
            // GroupCode_TextBox
            // 
            GroupCode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GroupCode_TextBox.Location = new System.Drawing.Point(93, 5);
            GroupCode_TextBox.MaxLength = 12;
            GroupCode_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            GroupCode_TextBox.Name = "GroupCode_TextBox";
            GroupCode_TextBox.Size = new System.Drawing.Size(120, 20);
            GroupCode_TextBox.TabIndex = 1;
            // 
            // OnHold_CheckBox
            // 
            OnHold_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            OnHold_CheckBox.AutoSize = true;
            OnHold_CheckBox.Location = new System.Drawing.Point(3, 34);
            OnHold_CheckBox.Name = "OnHold_CheckBox";
            OnHold_CheckBox.Size = new System.Drawing.Size(65, 17);
            OnHold_CheckBox.TabIndex = 2;
            OnHold_CheckBox.Text = "On Hold";
            OnHold_CheckBox.UseVisualStyleBackColor = true;
            // 
            // BrowseGroupCode_Button
            // 
            BrowseGroupCode_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseGroupCode_Button.AutoSize = true;
            BrowseGroupCode_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseGroupCode_Button.Location = new System.Drawing.Point(219, 3);
            BrowseGroupCode_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseGroupCode_Button.Name = "BrowseGroupCode_Button";
            BrowseGroupCode_Button.Size = new System.Drawing.Size(26, 24);
            BrowseGroupCode_Button.TabIndex = 3;
            BrowseGroupCode_Button.Text = "...";
            BrowseGroupCode_Button.UseVisualStyleBackColor = true;
            // 
            // Inactive_CheckBox
            // 
            Inactive_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Inactive_CheckBox.AutoSize = true;
            Inactive_CheckBox.Location = new System.Drawing.Point(441, 34);
            Inactive_CheckBox.Name = "Inactive_CheckBox";
            Inactive_CheckBox.Size = new System.Drawing.Size(64, 17);
            Inactive_CheckBox.TabIndex = 7;
            Inactive_CheckBox.Text = "Inactive";
            Inactive_CheckBox.UseVisualStyleBackColor = true;
            // 
            // ShortName_Label
            // 
            ShortName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ShortName_Label.AutoSize = true;
            ShortName_Label.Location = new System.Drawing.Point(3, 62);
            ShortName_Label.Name = "ShortName_Label";
            ShortName_Label.Size = new System.Drawing.Size(63, 13);
            ShortName_Label.TabIndex = 8;
            ShortName_Label.Text = "Short Name";
            // 
            // ShortName_TextBox
            // 
            ShortName_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ShortName_TextBox.Location = new System.Drawing.Point(93, 59);
            ShortName_TextBox.MaxLength = 12;
            ShortName_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            ShortName_TextBox.Name = "ShortName_TextBox";
            ShortName_TextBox.Size = new System.Drawing.Size(120, 20);
            ShortName_TextBox.TabIndex = 9;
            // 
            // LegalName_Label
            // 
            LegalName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            LegalName_Label.AutoSize = true;
            LegalName_Label.Location = new System.Drawing.Point(3, 88);
            LegalName_Label.Name = "LegalName_Label";
            LegalName_Label.Size = new System.Drawing.Size(64, 13);
            LegalName_Label.TabIndex = 10;
            LegalName_Label.Text = "Legal Name";
            // 
            // LegalName_TextBox
            // 
            LegalName_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(LegalName_TextBox, 6);
            LegalName_TextBox.Location = new System.Drawing.Point(93, 85);
            LegalName_TextBox.Name = "LegalName_TextBox";
            LegalName_TextBox.Size = new System.Drawing.Size(616, 20);
            LegalName_TextBox.TabIndex = 11;
            // 
            // StartDate_Label
            // 
            StartDate_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            StartDate_Label.AutoSize = true;
            StartDate_Label.Location = new System.Drawing.Point(251, 62);
            StartDate_Label.Name = "StartDate_Label";
            StartDate_Label.Size = new System.Drawing.Size(55, 13);
            StartDate_Label.TabIndex = 12;
            StartDate_Label.Text = "Start Date";
            // 
            // LastMaintained_TextBox
            // 
            LastMaintained_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(LastMaintained_TextBox, 2);
            LastMaintained_TextBox.Location = new System.Drawing.Point(251, 33);
            LastMaintained_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            LastMaintained_TextBox.Name = "LastMaintained_TextBox";
            LastMaintained_TextBox.ReadOnly = true;
            LastMaintained_TextBox.Size = new System.Drawing.Size(120, 20);
            LastMaintained_TextBox.TabIndex = 6;
            // 
            // StartDate_DateTimePicker
            // 
            StartDate_DateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(StartDate_DateTimePicker, 2);
            StartDate_DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            StartDate_DateTimePicker.Location = new System.Drawing.Point(312, 59);
            StartDate_DateTimePicker.MinimumSize = new System.Drawing.Size(120, 4);
            StartDate_DateTimePicker.Name = "StartDate_DateTimePicker";
            StartDate_DateTimePicker.Size = new System.Drawing.Size(123, 20);
            StartDate_DateTimePicker.TabIndex = 13;
            // 
            // Address_Label
            // 
            Address_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Address_Label.AutoSize = true;
            Address_Label.Location = new System.Drawing.Point(3, 114);
            Address_Label.Name = "Address_Label";
            Address_Label.Size = new System.Drawing.Size(45, 13);
            Address_Label.TabIndex = 14;
            Address_Label.Text = "Address";
            // 
            // City_Label
            // 
            City_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            City_Label.AutoSize = true;
            City_Label.Location = new System.Drawing.Point(3, 218);
            City_Label.Name = "City_Label";
            City_Label.Size = new System.Drawing.Size(24, 13);
            City_Label.TabIndex = 15;
            City_Label.Text = "City";
            // 
            // State_Label
            // 
            State_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            State_Label.AutoSize = true;
            State_Label.Location = new System.Drawing.Point(3, 244);
            State_Label.Name = "State_Label";
            State_Label.Size = new System.Drawing.Size(62, 13);
            State_Label.TabIndex = 16;
            State_Label.Text = "State/Prov.";
            // 
            // PostCode_Label
            // 
            PostCode_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            PostCode_Label.AutoSize = true;
            PostCode_Label.Location = new System.Drawing.Point(3, 270);
            PostCode_Label.Name = "PostCode_Label";
            PostCode_Label.Size = new System.Drawing.Size(84, 13);
            PostCode_Label.TabIndex = 18;
            PostCode_Label.Text = "Zip/Postal Code";
            // 
            // Address1_TextBox
            // 
            Address1_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(Address1_TextBox, 6);
            Address1_TextBox.Location = new System.Drawing.Point(93, 111);
            Address1_TextBox.Name = "Address1_TextBox";
            Address1_TextBox.Size = new System.Drawing.Size(616, 20);
            Address1_TextBox.TabIndex = 19;
            // 
            // Address2_TextBox
            // 
            Address2_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(Address2_TextBox, 6);
            Address2_TextBox.Location = new System.Drawing.Point(93, 137);
            Address2_TextBox.Name = "Address2_TextBox";
            Address2_TextBox.Size = new System.Drawing.Size(616, 20);
            Address2_TextBox.TabIndex = 20;
            // 
            // Address3_TextBox
            // 
            Address3_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(Address3_TextBox, 6);
            Address3_TextBox.Location = new System.Drawing.Point(93, 163);
            Address3_TextBox.Name = "Address3_TextBox";
            Address3_TextBox.Size = new System.Drawing.Size(616, 20);
            Address3_TextBox.TabIndex = 21;
            // 
            // Address4_TextBox
            // 
            Address4_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(Address4_TextBox, 6);
            Address4_TextBox.Location = new System.Drawing.Point(93, 189);
            Address4_TextBox.Name = "Address4_TextBox";
            Address4_TextBox.Size = new System.Drawing.Size(616, 20);
            Address4_TextBox.TabIndex = 22;
            // 
            // Country_Label
            // 
            Country_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Country_Label.AutoSize = true;
            Country_Label.Location = new System.Drawing.Point(377, 218);
            Country_Label.Name = "Country_Label";
            Country_Label.Size = new System.Drawing.Size(43, 13);
            Country_Label.TabIndex = 23;
            Country_Label.Text = "Country";
            // 
            // City_TextBox
            // 
            City_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(City_TextBox, 4);
            City_TextBox.Location = new System.Drawing.Point(93, 215);
            City_TextBox.Name = "City_TextBox";
            City_TextBox.Size = new System.Drawing.Size(278, 20);
            City_TextBox.TabIndex = 25;
            // 
            // State_TextBox
            // 
            State_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(State_TextBox, 4);
            State_TextBox.Location = new System.Drawing.Point(93, 241);
            State_TextBox.Name = "State_TextBox";
            State_TextBox.Size = new System.Drawing.Size(278, 20);
            State_TextBox.TabIndex = 26;
            // 
            // PostCode_TextBox
            // 
            PostCode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(PostCode_TextBox, 4);
            PostCode_TextBox.Location = new System.Drawing.Point(93, 267);
            PostCode_TextBox.Name = "PostCode_TextBox";
            PostCode_TextBox.Size = new System.Drawing.Size(278, 20);
            PostCode_TextBox.TabIndex = 27;
            // 
            // Email_TextBox
            // 
            Email_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(Email_TextBox, 6);
            Email_TextBox.Location = new System.Drawing.Point(93, 293);
            Email_TextBox.Name = "Email_TextBox";
            Email_TextBox.Size = new System.Drawing.Size(616, 20);
            Email_TextBox.TabIndex = 28;
            // 
            // WebSite_TextBox
            // 
            WebSite_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Address_TableLayoutPanel.SetColumnSpan(WebSite_TextBox, 6);
            WebSite_TextBox.Location = new System.Drawing.Point(93, 319);
            WebSite_TextBox.Name = "WebSite_TextBox";
            WebSite_TextBox.Size = new System.Drawing.Size(616, 20);
            WebSite_TextBox.TabIndex = 29;
            // 
            // Country_TextBox
            // 
            Country_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Country_TextBox.Location = new System.Drawing.Point(441, 215);
            Country_TextBox.Name = "Country_TextBox";
            Country_TextBox.Size = new System.Drawing.Size(268, 20);
            Country_TextBox.TabIndex = 30;
            // 
            // Telephone_Label
            // 
            Telephone_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Telephone_Label.AutoSize = true;
            Telephone_Label.Location = new System.Drawing.Point(377, 244);
            Telephone_Label.Name = "Telephone_Label";
            Telephone_Label.Size = new System.Drawing.Size(58, 13);
            Telephone_Label.TabIndex = 31;
            Telephone_Label.Text = "Telephone";
            // 
            // Fax_Label
            // 
            Fax_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Fax_Label.AutoSize = true;
            Fax_Label.Location = new System.Drawing.Point(377, 270);
            Fax_Label.Name = "Fax_Label";
            Fax_Label.Size = new System.Drawing.Size(24, 13);
            Fax_Label.TabIndex = 32;
            Fax_Label.Text = "Fax";
            // 
            // Telephone_TextBox
            // 
            Telephone_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Telephone_TextBox.Location = new System.Drawing.Point(441, 241);
            Telephone_TextBox.Name = "Telephone_TextBox";
            Telephone_TextBox.Size = new System.Drawing.Size(268, 20);
            Telephone_TextBox.TabIndex = 33;
            // 
            // Fax_TextBox
            // 
            Fax_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Fax_TextBox.Location = new System.Drawing.Point(441, 267);
            Fax_TextBox.Name = "Fax_TextBox";
            Fax_TextBox.Size = new System.Drawing.Size(268, 20);
            Fax_TextBox.TabIndex = 34;
            // 
            // Contact_TabPage
            // 
            Contact_TabPage.Controls.Add(Contact_TableLayoutPanel);
            Contact_TabPage.Location = new System.Drawing.Point(4, 22);
            Contact_TabPage.Name = "Contact_TabPage";
            Contact_TabPage.Padding = new System.Windows.Forms.Padding(3);
            Contact_TabPage.Size = new System.Drawing.Size(718, 442);
            Contact_TabPage.TabIndex = 1;
            Contact_TabPage.Text = "Contact";
            Contact_TabPage.UseVisualStyleBackColor = true;
            // 
            // Contact_TableLayoutPanel
            // 
            Contact_TableLayoutPanel.ColumnCount = 2;
            Contact_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Contact_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Contact_TableLayoutPanel.Controls.Add(ContactTelephone_Label, 0, 1);
            Contact_TableLayoutPanel.Controls.Add(ContactFax_Label, 0, 2);
            Contact_TableLayoutPanel.Controls.Add(ContactEmail_Label, 0, 3);
            Contact_TableLayoutPanel.Controls.Add(ContactTelephone_TextBox, 1, 1);
            Contact_TableLayoutPanel.Controls.Add(ContactFax_TextBox, 1, 2);
            Contact_TableLayoutPanel.Controls.Add(ContactEmail_TextBox, 1, 3);
            Contact_TableLayoutPanel.Controls.Add(Contact_Label, 0, 0);
            Contact_TableLayoutPanel.Controls.Add(Contact_TextBox, 1, 0);
            Contact_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Contact_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            Contact_TableLayoutPanel.Name = "Contact_TableLayoutPanel";
            Contact_TableLayoutPanel.RowCount = 6;
            Contact_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Contact_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Contact_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Contact_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Contact_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Contact_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Contact_TableLayoutPanel.Size = new System.Drawing.Size(712, 436);
            Contact_TableLayoutPanel.TabIndex = 0;
            // 
            // ContactTelephone_Label
            // 
            ContactTelephone_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ContactTelephone_Label.AutoSize = true;
            ContactTelephone_Label.Location = new System.Drawing.Point(3, 32);
            ContactTelephone_Label.Name = "ContactTelephone_Label";
            ContactTelephone_Label.Size = new System.Drawing.Size(58, 13);
            ContactTelephone_Label.TabIndex = 37;
            ContactTelephone_Label.Text = "Telephone";
            // 
            // ContactFax_Label
            // 
            ContactFax_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ContactFax_Label.AutoSize = true;
            ContactFax_Label.Location = new System.Drawing.Point(3, 58);
            ContactFax_Label.Name = "ContactFax_Label";
            ContactFax_Label.Size = new System.Drawing.Size(24, 13);
            ContactFax_Label.TabIndex = 38;
            ContactFax_Label.Text = "Fax";
            // 
            // ContactEmail_Label
            // 
            ContactEmail_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            ContactEmail_Label.AutoSize = true;
            ContactEmail_Label.Location = new System.Drawing.Point(3, 84);
            ContactEmail_Label.Name = "ContactEmail_Label";
            ContactEmail_Label.Size = new System.Drawing.Size(35, 13);
            ContactEmail_Label.TabIndex = 35;
            ContactEmail_Label.Text = "E-mail";
            // 
            // ContactTelephone_TextBox
            // 
            ContactTelephone_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ContactTelephone_TextBox.Location = new System.Drawing.Point(67, 29);
            ContactTelephone_TextBox.Name = "ContactTelephone_TextBox";
            ContactTelephone_TextBox.Size = new System.Drawing.Size(642, 20);
            ContactTelephone_TextBox.TabIndex = 40;
            // 
            // ContactFax_TextBox
            // 
            ContactFax_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ContactFax_TextBox.Location = new System.Drawing.Point(67, 55);
            ContactFax_TextBox.Name = "ContactFax_TextBox";
            ContactFax_TextBox.Size = new System.Drawing.Size(642, 20);
            ContactFax_TextBox.TabIndex = 39;
            // 
            // ContactEmail_TextBox
            // 
            ContactEmail_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ContactEmail_TextBox.Location = new System.Drawing.Point(67, 81);
            ContactEmail_TextBox.Name = "ContactEmail_TextBox";
            ContactEmail_TextBox.Size = new System.Drawing.Size(642, 20);
            ContactEmail_TextBox.TabIndex = 36;
            // 
            // Contact_Label
            // 
            Contact_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Contact_Label.AutoSize = true;
            Contact_Label.Location = new System.Drawing.Point(3, 6);
            Contact_Label.Name = "Contact_Label";
            Contact_Label.Size = new System.Drawing.Size(44, 13);
            Contact_Label.TabIndex = 41;
            Contact_Label.Text = "Contact";
            // 
            // Contact_TextBox
            // 
            Contact_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Contact_TextBox.Location = new System.Drawing.Point(67, 3);
            Contact_TextBox.Name = "Contact_TextBox";
            Contact_TextBox.Size = new System.Drawing.Size(642, 20);
            Contact_TextBox.TabIndex = 42;
            // 
            // Processing_TabPage
            // 
            Processing_TabPage.Controls.Add(Processing_TableLayoutPanel);
            Processing_TabPage.Location = new System.Drawing.Point(4, 22);
            Processing_TabPage.Name = "Processing_TabPage";
            Processing_TabPage.Padding = new System.Windows.Forms.Padding(3);
            Processing_TabPage.Size = new System.Drawing.Size(718, 442);
            Processing_TabPage.TabIndex = 2;
            Processing_TabPage.Text = "Processing";
            Processing_TabPage.UseVisualStyleBackColor = true;
            // 
            // Processing_TableLayoutPanel
            // 
            Processing_TableLayoutPanel.ColumnCount = 4;
            Processing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Processing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Processing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Processing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Processing_TableLayoutPanel.Controls.Add(AccountSet_TextBox, 1, 0);
            Processing_TableLayoutPanel.Controls.Add(AccountSet_Label, 0, 0);
            Processing_TableLayoutPanel.Controls.Add(AccountSetDescription_TextBox, 3, 0);
            Processing_TableLayoutPanel.Controls.Add(BrowseAccountSet_Button, 2, 0);
            Processing_TableLayoutPanel.Controls.Add(TermsCode_Label, 0, 1);
            Processing_TableLayoutPanel.Controls.Add(TermsCode_TextBox, 1, 1);
            Processing_TableLayoutPanel.Controls.Add(TermsCodeDescription_TextBox, 3, 1);
            Processing_TableLayoutPanel.Controls.Add(BrowseTermsCode_Button, 2, 1);
            Processing_TableLayoutPanel.Controls.Add(BanksCode_Label, 0, 2);
            Processing_TableLayoutPanel.Controls.Add(PaymentCode_Label, 0, 3);
            Processing_TableLayoutPanel.Controls.Add(BanksCode_TextBox, 1, 2);
            Processing_TableLayoutPanel.Controls.Add(PaymentCode_TextBox, 1, 3);
            Processing_TableLayoutPanel.Controls.Add(BrowseBanksCode_Button, 2, 2);
            Processing_TableLayoutPanel.Controls.Add(BrowsePaymentCode_Button, 2, 3);
            Processing_TableLayoutPanel.Controls.Add(BanksCodeDescription_TextBox, 3, 2);
            Processing_TableLayoutPanel.Controls.Add(PaymentCodeDescription_TextBox, 3, 3);
            Processing_TableLayoutPanel.Controls.Add(CheckLanguage_Label, 0, 4);
            Processing_TableLayoutPanel.Controls.Add(DeliveryMethod_Label, 0, 5);
            Processing_TableLayoutPanel.Controls.Add(GenerateSeparatePayments_CheckBox, 0, 6);
            Processing_TableLayoutPanel.Controls.Add(CheckLanguage_ComboBox, 1, 4);
            Processing_TableLayoutPanel.Controls.Add(DeliveryMethod_ComboBox, 1, 5);
            Processing_TableLayoutPanel.Controls.Add(CreditLimit_Label, 0, 8);
            Processing_TableLayoutPanel.Controls.Add(CreditLimit_TextBox, 1, 8);
            Processing_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Processing_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            Processing_TableLayoutPanel.Name = "Processing_TableLayoutPanel";
            Processing_TableLayoutPanel.RowCount = 10;
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Processing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Processing_TableLayoutPanel.Size = new System.Drawing.Size(712, 436);
            Processing_TableLayoutPanel.TabIndex = 0;
            // 
            // AccountSet_TextBox
            // 
            AccountSet_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            AccountSet_TextBox.Location = new System.Drawing.Point(98, 5);
            AccountSet_TextBox.MaxLength = 12;
            AccountSet_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            AccountSet_TextBox.Name = "AccountSet_TextBox";
            AccountSet_TextBox.Size = new System.Drawing.Size(120, 20);
            AccountSet_TextBox.TabIndex = 3;
            // 
            // AccountSet_Label
            // 
            AccountSet_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            AccountSet_Label.AutoSize = true;
            AccountSet_Label.Location = new System.Drawing.Point(3, 8);
            AccountSet_Label.Name = "AccountSet_Label";
            AccountSet_Label.Size = new System.Drawing.Size(66, 13);
            AccountSet_Label.TabIndex = 2;
            AccountSet_Label.Text = "Account Set";
            // 
            // AccountSetDescription_TextBox
            // 
            AccountSetDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            AccountSetDescription_TextBox.Location = new System.Drawing.Point(256, 5);
            AccountSetDescription_TextBox.Name = "AccountSetDescription_TextBox";
            AccountSetDescription_TextBox.ReadOnly = true;
            AccountSetDescription_TextBox.Size = new System.Drawing.Size(453, 20);
            AccountSetDescription_TextBox.TabIndex = 6;
            // 
            // BrowseAccountSet_Button
            // 
            BrowseAccountSet_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseAccountSet_Button.AutoSize = true;
            BrowseAccountSet_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseAccountSet_Button.Location = new System.Drawing.Point(224, 3);
            BrowseAccountSet_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseAccountSet_Button.Name = "BrowseAccountSet_Button";
            BrowseAccountSet_Button.Size = new System.Drawing.Size(26, 24);
            BrowseAccountSet_Button.TabIndex = 5;
            BrowseAccountSet_Button.Text = "...";
            BrowseAccountSet_Button.UseVisualStyleBackColor = true;
            // 
            // TermsCode_Label
            // 
            TermsCode_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TermsCode_Label.AutoSize = true;
            TermsCode_Label.Location = new System.Drawing.Point(3, 38);
            TermsCode_Label.Name = "TermsCode_Label";
            TermsCode_Label.Size = new System.Drawing.Size(64, 13);
            TermsCode_Label.TabIndex = 7;
            TermsCode_Label.Text = "Terms Code";
            // 
            // TermsCode_TextBox
            // 
            TermsCode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TermsCode_TextBox.Location = new System.Drawing.Point(98, 35);
            TermsCode_TextBox.MaxLength = 12;
            TermsCode_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            TermsCode_TextBox.Name = "TermsCode_TextBox";
            TermsCode_TextBox.Size = new System.Drawing.Size(120, 20);
            TermsCode_TextBox.TabIndex = 8;
            // 
            // TermsCodeDescription_TextBox
            // 
            TermsCodeDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TermsCodeDescription_TextBox.Location = new System.Drawing.Point(256, 35);
            TermsCodeDescription_TextBox.Name = "TermsCodeDescription_TextBox";
            TermsCodeDescription_TextBox.ReadOnly = true;
            TermsCodeDescription_TextBox.Size = new System.Drawing.Size(453, 20);
            TermsCodeDescription_TextBox.TabIndex = 10;
            // 
            // BrowseTermsCode_Button
            // 
            BrowseTermsCode_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseTermsCode_Button.AutoSize = true;
            BrowseTermsCode_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseTermsCode_Button.Location = new System.Drawing.Point(224, 33);
            BrowseTermsCode_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseTermsCode_Button.Name = "BrowseTermsCode_Button";
            BrowseTermsCode_Button.Size = new System.Drawing.Size(26, 24);
            BrowseTermsCode_Button.TabIndex = 9;
            BrowseTermsCode_Button.Text = "...";
            BrowseTermsCode_Button.UseVisualStyleBackColor = true;
            // 
            // BanksCode_Label
            // 
            BanksCode_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BanksCode_Label.AutoSize = true;
            BanksCode_Label.Location = new System.Drawing.Point(3, 68);
            BanksCode_Label.Name = "BanksCode_Label";
            BanksCode_Label.Size = new System.Drawing.Size(65, 13);
            BanksCode_Label.TabIndex = 11;
            BanksCode_Label.Text = "Banks Code";
            // 
            // PaymentCode_Label
            // 
            PaymentCode_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            PaymentCode_Label.AutoSize = true;
            PaymentCode_Label.Location = new System.Drawing.Point(3, 98);
            PaymentCode_Label.Name = "PaymentCode_Label";
            PaymentCode_Label.Size = new System.Drawing.Size(76, 13);
            PaymentCode_Label.TabIndex = 12;
            PaymentCode_Label.Text = "Payment Code";
            // 
            // BanksCode_TextBox
            // 
            BanksCode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BanksCode_TextBox.Location = new System.Drawing.Point(98, 65);
            BanksCode_TextBox.MaxLength = 12;
            BanksCode_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            BanksCode_TextBox.Name = "BanksCode_TextBox";
            BanksCode_TextBox.Size = new System.Drawing.Size(120, 20);
            BanksCode_TextBox.TabIndex = 13;
            // 
            // PaymentCode_TextBox
            // 
            PaymentCode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PaymentCode_TextBox.Location = new System.Drawing.Point(98, 95);
            PaymentCode_TextBox.MaxLength = 12;
            PaymentCode_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            PaymentCode_TextBox.Name = "PaymentCode_TextBox";
            PaymentCode_TextBox.Size = new System.Drawing.Size(120, 20);
            PaymentCode_TextBox.TabIndex = 14;
            // 
            // BrowseBanksCode_Button
            // 
            BrowseBanksCode_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseBanksCode_Button.AutoSize = true;
            BrowseBanksCode_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseBanksCode_Button.Location = new System.Drawing.Point(224, 63);
            BrowseBanksCode_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseBanksCode_Button.Name = "BrowseBanksCode_Button";
            BrowseBanksCode_Button.Size = new System.Drawing.Size(26, 24);
            BrowseBanksCode_Button.TabIndex = 15;
            BrowseBanksCode_Button.Text = "...";
            BrowseBanksCode_Button.UseVisualStyleBackColor = true;
            // 
            // BrowsePaymentCode_Button
            // 
            BrowsePaymentCode_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowsePaymentCode_Button.AutoSize = true;
            BrowsePaymentCode_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowsePaymentCode_Button.Location = new System.Drawing.Point(224, 93);
            BrowsePaymentCode_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowsePaymentCode_Button.Name = "BrowsePaymentCode_Button";
            BrowsePaymentCode_Button.Size = new System.Drawing.Size(26, 24);
            BrowsePaymentCode_Button.TabIndex = 16;
            BrowsePaymentCode_Button.Text = "...";
            BrowsePaymentCode_Button.UseVisualStyleBackColor = true;
            // 
            // BanksCodeDescription_TextBox
            // 
            BanksCodeDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BanksCodeDescription_TextBox.Location = new System.Drawing.Point(256, 65);
            BanksCodeDescription_TextBox.Name = "BanksCodeDescription_TextBox";
            BanksCodeDescription_TextBox.ReadOnly = true;
            BanksCodeDescription_TextBox.Size = new System.Drawing.Size(453, 20);
            BanksCodeDescription_TextBox.TabIndex = 17;
            // 
            // PaymentCodeDescription_TextBox
            // 
            PaymentCodeDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PaymentCodeDescription_TextBox.Location = new System.Drawing.Point(256, 95);
            PaymentCodeDescription_TextBox.Name = "PaymentCodeDescription_TextBox";
            PaymentCodeDescription_TextBox.ReadOnly = true;
            PaymentCodeDescription_TextBox.Size = new System.Drawing.Size(453, 20);
            PaymentCodeDescription_TextBox.TabIndex = 18;
            // 
            // CheckLanguage_Label
            // 
            CheckLanguage_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CheckLanguage_Label.AutoSize = true;
            CheckLanguage_Label.Location = new System.Drawing.Point(3, 127);
            CheckLanguage_Label.Name = "CheckLanguage_Label";
            CheckLanguage_Label.Size = new System.Drawing.Size(89, 13);
            CheckLanguage_Label.TabIndex = 19;
            CheckLanguage_Label.Text = "Check Language";
            // 
            // DeliveryMethod_Label
            // 
            DeliveryMethod_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DeliveryMethod_Label.AutoSize = true;
            DeliveryMethod_Label.Location = new System.Drawing.Point(3, 154);
            DeliveryMethod_Label.Name = "DeliveryMethod_Label";
            DeliveryMethod_Label.Size = new System.Drawing.Size(84, 13);
            DeliveryMethod_Label.TabIndex = 20;
            DeliveryMethod_Label.Text = "Delivery Method";
            // 
            // GenerateSeparatePayments_CheckBox
            // 
            GenerateSeparatePayments_CheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            GenerateSeparatePayments_CheckBox.AutoSize = true;
            Processing_TableLayoutPanel.SetColumnSpan(GenerateSeparatePayments_CheckBox, 4);
            GenerateSeparatePayments_CheckBox.Location = new System.Drawing.Point(3, 177);
            GenerateSeparatePayments_CheckBox.Name = "GenerateSeparatePayments_CheckBox";
            GenerateSeparatePayments_CheckBox.Size = new System.Drawing.Size(246, 17);
            GenerateSeparatePayments_CheckBox.TabIndex = 21;
            GenerateSeparatePayments_CheckBox.Text = "Generate Separate Payments for Each Invoice";
            GenerateSeparatePayments_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CheckLanguage_ComboBox
            // 
            CheckLanguage_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            CheckLanguage_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CheckLanguage_ComboBox.FormattingEnabled = true;
            CheckLanguage_ComboBox.Location = new System.Drawing.Point(98, 123);
            CheckLanguage_ComboBox.MinimumSize = new System.Drawing.Size(120, 0);
            CheckLanguage_ComboBox.Name = "CheckLanguage_ComboBox";
            CheckLanguage_ComboBox.Size = new System.Drawing.Size(120, 21);
            CheckLanguage_ComboBox.TabIndex = 22;
            // 
            // DeliveryMethod_ComboBox
            // 
            DeliveryMethod_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DeliveryMethod_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DeliveryMethod_ComboBox.FormattingEnabled = true;
            DeliveryMethod_ComboBox.Location = new System.Drawing.Point(98, 150);
            DeliveryMethod_ComboBox.MinimumSize = new System.Drawing.Size(120, 0);
            DeliveryMethod_ComboBox.Name = "DeliveryMethod_ComboBox";
            DeliveryMethod_ComboBox.Size = new System.Drawing.Size(120, 21);
            DeliveryMethod_ComboBox.TabIndex = 23;
            // 
            // CreditLimit_Label
            // 
            CreditLimit_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CreditLimit_Label.AutoSize = true;
            CreditLimit_Label.Location = new System.Drawing.Point(3, 223);
            CreditLimit_Label.Name = "CreditLimit_Label";
            CreditLimit_Label.Size = new System.Drawing.Size(58, 13);
            CreditLimit_Label.TabIndex = 24;
            CreditLimit_Label.Text = "Credit Limit";
            // 
            // CreditLimit_TextBox
            // 
            CreditLimit_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Processing_TableLayoutPanel.SetColumnSpan(CreditLimit_TextBox, 2);
            CreditLimit_TextBox.Location = new System.Drawing.Point(98, 220);
            CreditLimit_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            CreditLimit_TextBox.Name = "CreditLimit_TextBox";
            CreditLimit_TextBox.Size = new System.Drawing.Size(152, 20);
            CreditLimit_TextBox.TabIndex = 26;
            // 
            // Invoicing_TabPage
            // 
            Invoicing_TabPage.Controls.Add(Invoicing_TableLayoutPanel);
            Invoicing_TabPage.Location = new System.Drawing.Point(4, 22);
            Invoicing_TabPage.Name = "Invoicing_TabPage";
            Invoicing_TabPage.Padding = new System.Windows.Forms.Padding(3);
            Invoicing_TabPage.Size = new System.Drawing.Size(718, 442);
            Invoicing_TabPage.TabIndex = 3;
            Invoicing_TabPage.Text = "Invoicing";
            Invoicing_TabPage.UseVisualStyleBackColor = true;
            // 
            // Invoicing_TableLayoutPanel
            // 
            Invoicing_TableLayoutPanel.ColumnCount = 6;
            Invoicing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Invoicing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Invoicing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Invoicing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Invoicing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            Invoicing_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Invoicing_TableLayoutPanel.Controls.Add(DistributeBy_Label, 0, 0);
            Invoicing_TableLayoutPanel.Controls.Add(DistributeBy_ComboBox, 1, 0);
            Invoicing_TableLayoutPanel.Controls.Add(DuplicateChecking_GroupBox, 0, 4);
            Invoicing_TableLayoutPanel.Controls.Add(TaxGroup_Label, 0, 5);
            Invoicing_TableLayoutPanel.Controls.Add(TaxGroupDescription_TextBox, 3, 5);
            Invoicing_TableLayoutPanel.Controls.Add(BrowseTaxGroup_Button, 2, 5);
            Invoicing_TableLayoutPanel.Controls.Add(TaxGroup_TextBox, 1, 5);
            Invoicing_TableLayoutPanel.Controls.Add(Tax_DataGridView, 0, 6);
            Invoicing_TableLayoutPanel.Controls.Add(RetainagePercent_Label, 0, 7);
            Invoicing_TableLayoutPanel.Controls.Add(RetainageTerms_Label, 0, 8);
            Invoicing_TableLayoutPanel.Controls.Add(TaxReporting_Label, 0, 9);
            Invoicing_TableLayoutPanel.Controls.Add(TaxReporting_ComboBox, 1, 9);
            Invoicing_TableLayoutPanel.Controls.Add(RetainagePercent_TextBox, 1, 7);
            Invoicing_TableLayoutPanel.Controls.Add(RetainageTerms_TextBox, 1, 8);
            Invoicing_TableLayoutPanel.Controls.Add(BrowseRetainageTerms_Button, 2, 8);
            Invoicing_TableLayoutPanel.Controls.Add(RetainageTermsDescription_TextBox, 3, 8);
            Invoicing_TableLayoutPanel.Controls.Add(label3, 3, 7);
            Invoicing_TableLayoutPanel.Controls.Add(Days_Label, 5, 7);
            Invoicing_TableLayoutPanel.Controls.Add(RetentionPeriod_TextBox, 4, 7);
            Invoicing_TableLayoutPanel.Controls.Add(DistributionSet_Label, 0, 1);
            Invoicing_TableLayoutPanel.Controls.Add(DistributionSet_TextBox, 1, 1);
            Invoicing_TableLayoutPanel.Controls.Add(BrowseDistributionSet_Button, 2, 1);
            Invoicing_TableLayoutPanel.Controls.Add(DistributionSetDescription_TextBox, 3, 1);
            Invoicing_TableLayoutPanel.Controls.Add(DistributionCodeDescription_TextBox, 3, 2);
            Invoicing_TableLayoutPanel.Controls.Add(DistributionCode_Label, 0, 2);
            Invoicing_TableLayoutPanel.Controls.Add(GLAccount_Label, 0, 3);
            Invoicing_TableLayoutPanel.Controls.Add(DistributionCode_TextBox, 1, 2);
            Invoicing_TableLayoutPanel.Controls.Add(GLAccount_TextBox, 1, 3);
            Invoicing_TableLayoutPanel.Controls.Add(BrowseDistributionCode_Button, 2, 2);
            Invoicing_TableLayoutPanel.Controls.Add(BrowseGLAccount_Button, 2, 3);
            Invoicing_TableLayoutPanel.Controls.Add(GLAccountDescription_TextBox, 3, 3);
            Invoicing_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Invoicing_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            Invoicing_TableLayoutPanel.Name = "Invoicing_TableLayoutPanel";
            Invoicing_TableLayoutPanel.RowCount = 11;
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Invoicing_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Invoicing_TableLayoutPanel.Size = new System.Drawing.Size(712, 436);
            Invoicing_TableLayoutPanel.TabIndex = 0;
            // 
            // DistributeBy_Label
            // 
            DistributeBy_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DistributeBy_Label.AutoSize = true;
            DistributeBy_Label.Location = new System.Drawing.Point(3, 7);
            DistributeBy_Label.Name = "DistributeBy_Label";
            DistributeBy_Label.Size = new System.Drawing.Size(66, 13);
            DistributeBy_Label.TabIndex = 23;
            DistributeBy_Label.Text = "Distribute By";
            // 
            // DistributeBy_ComboBox
            // 
            DistributeBy_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Invoicing_TableLayoutPanel.SetColumnSpan(DistributeBy_ComboBox, 2);
            DistributeBy_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            DistributeBy_ComboBox.FormattingEnabled = true;
            DistributeBy_ComboBox.Location = new System.Drawing.Point(97, 3);
            DistributeBy_ComboBox.MinimumSize = new System.Drawing.Size(120, 0);
            DistributeBy_ComboBox.Name = "DistributeBy_ComboBox";
            DistributeBy_ComboBox.Size = new System.Drawing.Size(152, 21);
            DistributeBy_ComboBox.TabIndex = 24;
            DistributeBy_ComboBox.SelectedIndexChanged += DistributeBy_ComboBox_SelectedIndexChanged;
            // 
            // DuplicateChecking_GroupBox
            // 
            DuplicateChecking_GroupBox.AutoSize = true;
            DuplicateChecking_GroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Invoicing_TableLayoutPanel.SetColumnSpan(DuplicateChecking_GroupBox, 6);
            DuplicateChecking_GroupBox.Controls.Add(DuplicateChecking_TableLayoutPanel);
            DuplicateChecking_GroupBox.Dock = System.Windows.Forms.DockStyle.Left;
            DuplicateChecking_GroupBox.Location = new System.Drawing.Point(3, 120);
            DuplicateChecking_GroupBox.Name = "DuplicateChecking_GroupBox";
            DuplicateChecking_GroupBox.Size = new System.Drawing.Size(559, 46);
            DuplicateChecking_GroupBox.TabIndex = 29;
            DuplicateChecking_GroupBox.TabStop = false;
            DuplicateChecking_GroupBox.Text = "Duplicate Invoice Checking";
            // 
            // DuplicateChecking_TableLayoutPanel
            // 
            DuplicateChecking_TableLayoutPanel.AutoSize = true;
            DuplicateChecking_TableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DuplicateChecking_TableLayoutPanel.ColumnCount = 5;
            DuplicateChecking_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            DuplicateChecking_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            DuplicateChecking_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            DuplicateChecking_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            DuplicateChecking_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            DuplicateChecking_TableLayoutPanel.Controls.Add(VendorAndAmount_ComboBox, 0, 0);
            DuplicateChecking_TableLayoutPanel.Controls.Add(label1, 0, 0);
            DuplicateChecking_TableLayoutPanel.Controls.Add(label2, 3, 0);
            DuplicateChecking_TableLayoutPanel.Controls.Add(VendorAndDate_ComboBox, 4, 0);
            DuplicateChecking_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            DuplicateChecking_TableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            DuplicateChecking_TableLayoutPanel.Name = "DuplicateChecking_TableLayoutPanel";
            DuplicateChecking_TableLayoutPanel.RowCount = 1;
            DuplicateChecking_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            DuplicateChecking_TableLayoutPanel.Size = new System.Drawing.Size(553, 27);
            DuplicateChecking_TableLayoutPanel.TabIndex = 0;
            // 
            // VendorAndAmount_ComboBox
            // 
            VendorAndAmount_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            VendorAndAmount_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            VendorAndAmount_ComboBox.FormattingEnabled = true;
            VendorAndAmount_ComboBox.Location = new System.Drawing.Point(110, 3);
            VendorAndAmount_ComboBox.MinimumSize = new System.Drawing.Size(120, 0);
            VendorAndAmount_ComboBox.Name = "VendorAndAmount_ComboBox";
            VendorAndAmount_ComboBox.Size = new System.Drawing.Size(120, 21);
            VendorAndAmount_ComboBox.TabIndex = 26;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(101, 13);
            label1.TabIndex = 24;
            label1.Text = "Vendor and Amount";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(336, 7);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(88, 13);
            label2.TabIndex = 25;
            label2.Text = "Vendor and Date";
            // 
            // VendorAndDate_ComboBox
            // 
            VendorAndDate_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            VendorAndDate_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            VendorAndDate_ComboBox.FormattingEnabled = true;
            VendorAndDate_ComboBox.Location = new System.Drawing.Point(430, 3);
            VendorAndDate_ComboBox.MaximumSize = new System.Drawing.Size(120, 0);
            VendorAndDate_ComboBox.MinimumSize = new System.Drawing.Size(120, 0);
            VendorAndDate_ComboBox.Name = "VendorAndDate_ComboBox";
            VendorAndDate_ComboBox.Size = new System.Drawing.Size(120, 21);
            VendorAndDate_ComboBox.TabIndex = 27;
            // 
            // TaxGroup_Label
            // 
            TaxGroup_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TaxGroup_Label.AutoSize = true;
            TaxGroup_Label.Location = new System.Drawing.Point(3, 177);
            TaxGroup_Label.Name = "TaxGroup_Label";
            TaxGroup_Label.Size = new System.Drawing.Size(57, 13);
            TaxGroup_Label.TabIndex = 30;
            TaxGroup_Label.Text = "Tax Group";
            // 
            // TaxGroupDescription_TextBox
            // 
            TaxGroupDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Invoicing_TableLayoutPanel.SetColumnSpan(TaxGroupDescription_TextBox, 3);
            TaxGroupDescription_TextBox.Location = new System.Drawing.Point(255, 174);
            TaxGroupDescription_TextBox.Name = "TaxGroupDescription_TextBox";
            TaxGroupDescription_TextBox.ReadOnly = true;
            TaxGroupDescription_TextBox.Size = new System.Drawing.Size(454, 20);
            TaxGroupDescription_TextBox.TabIndex = 33;
            // 
            // BrowseTaxGroup_Button
            // 
            BrowseTaxGroup_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseTaxGroup_Button.AutoSize = true;
            BrowseTaxGroup_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseTaxGroup_Button.Location = new System.Drawing.Point(223, 172);
            BrowseTaxGroup_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseTaxGroup_Button.Name = "BrowseTaxGroup_Button";
            BrowseTaxGroup_Button.Size = new System.Drawing.Size(26, 24);
            BrowseTaxGroup_Button.TabIndex = 32;
            BrowseTaxGroup_Button.Text = "...";
            BrowseTaxGroup_Button.UseVisualStyleBackColor = true;
            // 
            // TaxGroup_TextBox
            // 
            TaxGroup_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TaxGroup_TextBox.Location = new System.Drawing.Point(97, 174);
            TaxGroup_TextBox.MaxLength = 12;
            TaxGroup_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            TaxGroup_TextBox.Name = "TaxGroup_TextBox";
            TaxGroup_TextBox.Size = new System.Drawing.Size(120, 20);
            TaxGroup_TextBox.TabIndex = 31;
            // 
            // Tax_DataGridView
            // 
            Tax_DataGridView.AllowUserToAddRows = false;
            Tax_DataGridView.AllowUserToDeleteRows = false;
            Tax_DataGridView.AllowUserToOrderColumns = true;
            Tax_DataGridView.AllowUserToResizeColumns = false;
            Tax_DataGridView.AllowUserToResizeRows = false;
            Tax_DataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            Tax_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Tax_DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { TaxAuthority_Column, TaxClass_Column, RegistrationNumber_Column, TaxIncluded_Column });
            Invoicing_TableLayoutPanel.SetColumnSpan(Tax_DataGridView, 6);
            Tax_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            Tax_DataGridView.Location = new System.Drawing.Point(3, 202);
            Tax_DataGridView.MinimumSize = new System.Drawing.Size(0, 120);
            Tax_DataGridView.MultiSelect = false;
            Tax_DataGridView.Name = "Tax_DataGridView";
            Tax_DataGridView.RowHeadersVisible = false;
            Tax_DataGridView.ShowCellErrors = false;
            Tax_DataGridView.ShowCellToolTips = false;
            Tax_DataGridView.ShowEditingIcon = false;
            Tax_DataGridView.ShowRowErrors = false;
            Tax_DataGridView.Size = new System.Drawing.Size(706, 120);
            Tax_DataGridView.TabIndex = 34;
            // 
            // TaxAuthority_Column
            // 
            TaxAuthority_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            TaxAuthority_Column.FillWeight = 40F;
            TaxAuthority_Column.HeaderText = "Tax Authority";
            TaxAuthority_Column.MinimumWidth = 50;
            TaxAuthority_Column.Name = "TaxAuthority_Column";
            TaxAuthority_Column.ReadOnly = true;
            TaxAuthority_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            TaxAuthority_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TaxClass_Column
            // 
            TaxClass_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            TaxClass_Column.FillWeight = 15F;
            TaxClass_Column.HeaderText = "Tax Class";
            TaxClass_Column.MinimumWidth = 50;
            TaxClass_Column.Name = "TaxClass_Column";
            TaxClass_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            TaxClass_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RegistrationNumber_Column
            // 
            RegistrationNumber_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            RegistrationNumber_Column.FillWeight = 30F;
            RegistrationNumber_Column.HeaderText = "Registration Number";
            RegistrationNumber_Column.MinimumWidth = 50;
            RegistrationNumber_Column.Name = "RegistrationNumber_Column";
            RegistrationNumber_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            RegistrationNumber_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TaxIncluded_Column
            // 
            TaxIncluded_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            TaxIncluded_Column.FillWeight = 15F;
            TaxIncluded_Column.HeaderText = "Tax Included";
            TaxIncluded_Column.Items.AddRange(new object[] { "No", "Yes" });
            TaxIncluded_Column.MinimumWidth = 50;
            TaxIncluded_Column.Name = "TaxIncluded_Column";
            TaxIncluded_Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // RetainagePercent_Label
            // 
            RetainagePercent_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RetainagePercent_Label.AutoSize = true;
            RetainagePercent_Label.Location = new System.Drawing.Point(3, 331);
            RetainagePercent_Label.Name = "RetainagePercent_Label";
            RetainagePercent_Label.Size = new System.Drawing.Size(67, 13);
            RetainagePercent_Label.TabIndex = 35;
            RetainagePercent_Label.Text = "Retainage %";
            // 
            // RetainageTerms_Label
            // 
            RetainageTerms_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            RetainageTerms_Label.AutoSize = true;
            RetainageTerms_Label.Location = new System.Drawing.Point(3, 359);
            RetainageTerms_Label.Name = "RetainageTerms_Label";
            RetainageTerms_Label.Size = new System.Drawing.Size(88, 13);
            RetainageTerms_Label.TabIndex = 36;
            RetainageTerms_Label.Text = "Retainage Terms";
            // 
            // TaxReporting_Label
            // 
            TaxReporting_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TaxReporting_Label.AutoSize = true;
            TaxReporting_Label.Location = new System.Drawing.Point(3, 388);
            TaxReporting_Label.Name = "TaxReporting_Label";
            TaxReporting_Label.Size = new System.Drawing.Size(74, 13);
            TaxReporting_Label.TabIndex = 37;
            TaxReporting_Label.Text = "Tax Reporting";
            // 
            // TaxReporting_ComboBox
            // 
            TaxReporting_ComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TaxReporting_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TaxReporting_ComboBox.FormattingEnabled = true;
            TaxReporting_ComboBox.Location = new System.Drawing.Point(97, 384);
            TaxReporting_ComboBox.MinimumSize = new System.Drawing.Size(120, 0);
            TaxReporting_ComboBox.Name = "TaxReporting_ComboBox";
            TaxReporting_ComboBox.Size = new System.Drawing.Size(120, 21);
            TaxReporting_ComboBox.TabIndex = 38;
            // 
            // RetainagePercent_TextBox
            // 
            RetainagePercent_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            RetainagePercent_TextBox.Location = new System.Drawing.Point(97, 328);
            RetainagePercent_TextBox.MaxLength = 12;
            RetainagePercent_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            RetainagePercent_TextBox.Name = "RetainagePercent_TextBox";
            RetainagePercent_TextBox.Size = new System.Drawing.Size(120, 20);
            RetainagePercent_TextBox.TabIndex = 39;
            // 
            // RetainageTerms_TextBox
            // 
            RetainageTerms_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            RetainageTerms_TextBox.Location = new System.Drawing.Point(97, 356);
            RetainageTerms_TextBox.MaxLength = 12;
            RetainageTerms_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            RetainageTerms_TextBox.Name = "RetainageTerms_TextBox";
            RetainageTerms_TextBox.Size = new System.Drawing.Size(120, 20);
            RetainageTerms_TextBox.TabIndex = 40;
            // 
            // BrowseRetainageTerms_Button
            // 
            BrowseRetainageTerms_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseRetainageTerms_Button.AutoSize = true;
            BrowseRetainageTerms_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseRetainageTerms_Button.Location = new System.Drawing.Point(223, 354);
            BrowseRetainageTerms_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseRetainageTerms_Button.Name = "BrowseRetainageTerms_Button";
            BrowseRetainageTerms_Button.Size = new System.Drawing.Size(26, 24);
            BrowseRetainageTerms_Button.TabIndex = 41;
            BrowseRetainageTerms_Button.Text = "...";
            BrowseRetainageTerms_Button.UseVisualStyleBackColor = true;
            // 
            // RetainageTermsDescription_TextBox
            // 
            RetainageTermsDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Invoicing_TableLayoutPanel.SetColumnSpan(RetainageTermsDescription_TextBox, 3);
            RetainageTermsDescription_TextBox.Location = new System.Drawing.Point(255, 356);
            RetainageTermsDescription_TextBox.Name = "RetainageTermsDescription_TextBox";
            RetainageTermsDescription_TextBox.ReadOnly = true;
            RetainageTermsDescription_TextBox.Size = new System.Drawing.Size(454, 20);
            RetainageTermsDescription_TextBox.TabIndex = 42;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(255, 331);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 13);
            label3.TabIndex = 43;
            label3.Text = "Retainage %";
            // 
            // Days_Label
            // 
            Days_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            Days_Label.AutoSize = true;
            Days_Label.Location = new System.Drawing.Point(841, 331);
            Days_Label.Name = "Days_Label";
            Days_Label.Size = new System.Drawing.Size(1, 13);
            Days_Label.TabIndex = 44;
            Days_Label.Text = "Days";
            // 
            // RetentionPeriod_TextBox
            // 
            RetentionPeriod_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            RetentionPeriod_TextBox.Location = new System.Drawing.Point(715, 328);
            RetentionPeriod_TextBox.MaxLength = 12;
            RetentionPeriod_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            RetentionPeriod_TextBox.Name = "RetentionPeriod_TextBox";
            RetentionPeriod_TextBox.Size = new System.Drawing.Size(120, 20);
            RetentionPeriod_TextBox.TabIndex = 45;
            // 
            // DistributionSet_Label
            // 
            DistributionSet_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DistributionSet_Label.AutoSize = true;
            DistributionSet_Label.Location = new System.Drawing.Point(3, 35);
            DistributionSet_Label.Name = "DistributionSet_Label";
            DistributionSet_Label.Size = new System.Drawing.Size(78, 13);
            DistributionSet_Label.TabIndex = 25;
            DistributionSet_Label.Text = "Distribution Set";
            // 
            // DistributionSet_TextBox
            // 
            DistributionSet_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DistributionSet_TextBox.Location = new System.Drawing.Point(97, 32);
            DistributionSet_TextBox.MaxLength = 12;
            DistributionSet_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            DistributionSet_TextBox.Name = "DistributionSet_TextBox";
            DistributionSet_TextBox.Size = new System.Drawing.Size(120, 20);
            DistributionSet_TextBox.TabIndex = 26;
            // 
            // BrowseDistributionSet_Button
            // 
            BrowseDistributionSet_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseDistributionSet_Button.AutoSize = true;
            BrowseDistributionSet_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseDistributionSet_Button.Location = new System.Drawing.Point(223, 30);
            BrowseDistributionSet_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseDistributionSet_Button.Name = "BrowseDistributionSet_Button";
            BrowseDistributionSet_Button.Size = new System.Drawing.Size(26, 24);
            BrowseDistributionSet_Button.TabIndex = 27;
            BrowseDistributionSet_Button.Text = "...";
            BrowseDistributionSet_Button.UseVisualStyleBackColor = true;
            // 
            // DistributionSetDescription_TextBox
            // 
            DistributionSetDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Invoicing_TableLayoutPanel.SetColumnSpan(DistributionSetDescription_TextBox, 3);
            DistributionSetDescription_TextBox.Location = new System.Drawing.Point(255, 32);
            DistributionSetDescription_TextBox.Name = "DistributionSetDescription_TextBox";
            DistributionSetDescription_TextBox.ReadOnly = true;
            DistributionSetDescription_TextBox.Size = new System.Drawing.Size(454, 20);
            DistributionSetDescription_TextBox.TabIndex = 28;
            // 
            // DistributionCodeDescription_TextBox
            // 
            DistributionCodeDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DistributionCodeDescription_TextBox.Location = new System.Drawing.Point(255, 62);
            DistributionCodeDescription_TextBox.Name = "DistributionCodeDescription_TextBox";
            DistributionCodeDescription_TextBox.ReadOnly = true;
            DistributionCodeDescription_TextBox.Size = new System.Drawing.Size(454, 20);
            DistributionCodeDescription_TextBox.TabIndex = 28;
            // 
            // DistributionCode_Label
            // 
            DistributionCode_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            DistributionCode_Label.AutoSize = true;
            DistributionCode_Label.Location = new System.Drawing.Point(3, 65);
            DistributionCode_Label.Name = "DistributionCode_Label";
            DistributionCode_Label.Size = new System.Drawing.Size(87, 13);
            DistributionCode_Label.TabIndex = 25;
            DistributionCode_Label.Text = "Distribution Code";
            // 
            // GLAccount_Label
            // 
            GLAccount_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            GLAccount_Label.AutoSize = true;
            GLAccount_Label.Location = new System.Drawing.Point(3, 95);
            GLAccount_Label.Name = "GLAccount_Label";
            GLAccount_Label.Size = new System.Drawing.Size(69, 13);
            GLAccount_Label.TabIndex = 25;
            GLAccount_Label.Text = "G/L Account";
            // 
            // DistributionCode_TextBox
            // 
            DistributionCode_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DistributionCode_TextBox.Location = new System.Drawing.Point(97, 62);
            DistributionCode_TextBox.MaxLength = 12;
            DistributionCode_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            DistributionCode_TextBox.Name = "DistributionCode_TextBox";
            DistributionCode_TextBox.Size = new System.Drawing.Size(120, 20);
            DistributionCode_TextBox.TabIndex = 26;
            // 
            // GLAccount_TextBox
            // 
            GLAccount_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GLAccount_TextBox.Location = new System.Drawing.Point(97, 92);
            GLAccount_TextBox.MaxLength = 12;
            GLAccount_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            GLAccount_TextBox.Name = "GLAccount_TextBox";
            GLAccount_TextBox.Size = new System.Drawing.Size(120, 20);
            GLAccount_TextBox.TabIndex = 26;
            // 
            // BrowseDistributionCode_Button
            // 
            BrowseDistributionCode_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseDistributionCode_Button.AutoSize = true;
            BrowseDistributionCode_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseDistributionCode_Button.Location = new System.Drawing.Point(223, 60);
            BrowseDistributionCode_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseDistributionCode_Button.Name = "BrowseDistributionCode_Button";
            BrowseDistributionCode_Button.Size = new System.Drawing.Size(26, 24);
            BrowseDistributionCode_Button.TabIndex = 27;
            BrowseDistributionCode_Button.Text = "...";
            BrowseDistributionCode_Button.UseVisualStyleBackColor = true;
            // 
            // BrowseGLAccount_Button
            // 
            BrowseGLAccount_Button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BrowseGLAccount_Button.AutoSize = true;
            BrowseGLAccount_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            BrowseGLAccount_Button.Location = new System.Drawing.Point(223, 90);
            BrowseGLAccount_Button.MinimumSize = new System.Drawing.Size(24, 24);
            BrowseGLAccount_Button.Name = "BrowseGLAccount_Button";
            BrowseGLAccount_Button.Size = new System.Drawing.Size(26, 24);
            BrowseGLAccount_Button.TabIndex = 27;
            BrowseGLAccount_Button.Text = "...";
            BrowseGLAccount_Button.UseVisualStyleBackColor = true;
            // 
            // GLAccountDescription_TextBox
            // 
            GLAccountDescription_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GLAccountDescription_TextBox.Location = new System.Drawing.Point(255, 92);
            GLAccountDescription_TextBox.Name = "GLAccountDescription_TextBox";
            GLAccountDescription_TextBox.ReadOnly = true;
            GLAccountDescription_TextBox.Size = new System.Drawing.Size(454, 20);
            GLAccountDescription_TextBox.TabIndex = 28;
            // 
            // Main_TableLayoutPanel
            // 
            Main_TableLayoutPanel.ColumnCount = 1;
            Main_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 732F));
            Main_TableLayoutPanel.Controls.Add(Main_TabControl, 0, 2);
            Main_TableLayoutPanel.Controls.Add(Required_Label, 0, 1);
            Main_TableLayoutPanel.Controls.Add(VendorNumber_TableLayoutPanel, 0, 0);
            Main_TableLayoutPanel.Controls.Add(DialogButtons_TableLayoutPanel, 0, 3);
            Main_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            Main_TableLayoutPanel.Location = new System.Drawing.Point(6, 6);
            Main_TableLayoutPanel.Name = "Main_TableLayoutPanel";
            Main_TableLayoutPanel.RowCount = 4;
            Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            Main_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            Main_TableLayoutPanel.Size = new System.Drawing.Size(732, 589);
            Main_TableLayoutPanel.TabIndex = 1;
            // 
            // Required_Label
            // 
            Required_Label.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Required_Label.AutoSize = true;
            Required_Label.Location = new System.Drawing.Point(672, 58);
            Required_Label.Name = "Required_Label";
            Required_Label.Size = new System.Drawing.Size(57, 13);
            Required_Label.TabIndex = 1;
            Required_Label.Text = "* Required";
            // 
            // VendorNumber_TableLayoutPanel
            // 
            VendorNumber_TableLayoutPanel.AutoSize = true;
            VendorNumber_TableLayoutPanel.ColumnCount = 2;
            VendorNumber_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            VendorNumber_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            VendorNumber_TableLayoutPanel.Controls.Add(VendorNumber_Label, 0, 0);
            VendorNumber_TableLayoutPanel.Controls.Add(VendorName_Label, 0, 1);
            VendorNumber_TableLayoutPanel.Controls.Add(VendorNumber_TextBox, 1, 0);
            VendorNumber_TableLayoutPanel.Controls.Add(VendorName_TextBox, 1, 1);
            VendorNumber_TableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            VendorNumber_TableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            VendorNumber_TableLayoutPanel.Name = "VendorNumber_TableLayoutPanel";
            VendorNumber_TableLayoutPanel.RowCount = 2;
            VendorNumber_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            VendorNumber_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            VendorNumber_TableLayoutPanel.Size = new System.Drawing.Size(726, 52);
            VendorNumber_TableLayoutPanel.TabIndex = 2;
            // 
            // VendorNumber_Label
            // 
            VendorNumber_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            VendorNumber_Label.AutoSize = true;
            VendorNumber_Label.Location = new System.Drawing.Point(3, 6);
            VendorNumber_Label.Name = "VendorNumber_Label";
            VendorNumber_Label.Size = new System.Drawing.Size(88, 13);
            VendorNumber_Label.TabIndex = 0;
            VendorNumber_Label.Text = "Vendor Number *";
            // 
            // VendorName_Label
            // 
            VendorName_Label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            VendorName_Label.AutoSize = true;
            VendorName_Label.Location = new System.Drawing.Point(3, 32);
            VendorName_Label.Name = "VendorName_Label";
            VendorName_Label.Size = new System.Drawing.Size(79, 13);
            VendorName_Label.TabIndex = 1;
            VendorName_Label.Text = "Vendor Name *";
            // 
            // VendorNumber_TextBox
            // 
            VendorNumber_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            VendorNumber_TextBox.Location = new System.Drawing.Point(97, 3);
            VendorNumber_TextBox.MaximumSize = new System.Drawing.Size(150, 20);
            VendorNumber_TextBox.MaxLength = 12;
            VendorNumber_TextBox.MinimumSize = new System.Drawing.Size(120, 4);
            VendorNumber_TextBox.Name = "VendorNumber_TextBox";
            VendorNumber_TextBox.Size = new System.Drawing.Size(150, 20);
            VendorNumber_TextBox.TabIndex = 2;
            // 
            // VendorName_TextBox
            // 
            VendorName_TextBox.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            VendorName_TextBox.Location = new System.Drawing.Point(97, 29);
            VendorName_TextBox.MaxLength = 100;
            VendorName_TextBox.Name = "VendorName_TextBox";
            VendorName_TextBox.Size = new System.Drawing.Size(626, 20);
            VendorName_TextBox.TabIndex = 3;
            // 
            // DialogButtons_TableLayoutPanel
            // 
            DialogButtons_TableLayoutPanel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            DialogButtons_TableLayoutPanel.AutoSize = true;
            DialogButtons_TableLayoutPanel.ColumnCount = 2;
            DialogButtons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            DialogButtons_TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            DialogButtons_TableLayoutPanel.Controls.Add(Cancel_Button, 1, 0);
            DialogButtons_TableLayoutPanel.Controls.Add(OK_Button, 0, 0);
            DialogButtons_TableLayoutPanel.Location = new System.Drawing.Point(557, 555);
            DialogButtons_TableLayoutPanel.Name = "DialogButtons_TableLayoutPanel";
            DialogButtons_TableLayoutPanel.RowCount = 1;
            DialogButtons_TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            DialogButtons_TableLayoutPanel.Size = new System.Drawing.Size(172, 31);
            DialogButtons_TableLayoutPanel.TabIndex = 3;
            // 
            // Cancel_Button
            // 
            Cancel_Button.AutoSize = true;
            Cancel_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Cancel_Button.Location = new System.Drawing.Point(89, 3);
            Cancel_Button.MinimumSize = new System.Drawing.Size(80, 25);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(80, 25);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "&Cancel";
            Cancel_Button.UseVisualStyleBackColor = true;
            Cancel_Button.Click += Cancel_Button_Click;
            // 
            // OK_Button
            // 
            OK_Button.AutoSize = true;
            OK_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            OK_Button.Location = new System.Drawing.Point(3, 3);
            OK_Button.MinimumSize = new System.Drawing.Size(80, 25);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new System.Drawing.Size(80, 25);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "&OK";
            OK_Button.UseVisualStyleBackColor = true;
            OK_Button.Click += OK_Button_Click;
            // 
            // GroupCode_LookupControlManager
            // 
            GroupCode_LookupControlManager.BrowseButton = BrowseGroupCode_Button;
            GroupCode_LookupControlManager.ContainerControl = this;
            GroupCode_LookupControlManager.DescriptionField = "DESCRIPTN";
            GroupCode_LookupControlManager.DescriptionTextBox = GroupCodeDescription_TextBox;
            GroupCode_LookupControlManager.FormTitle = "Group Code";
            GroupCode_LookupControlManager.IsMandatory = true;
            GroupCode_LookupControlManager.KeyField = "GROUPID";
            GroupCode_LookupControlManager.LookupLabel = GroupCode_Label;
            GroupCode_LookupControlManager.LookupTextBox = GroupCode_TextBox;
            GroupCode_LookupControlManager.SearchFilterSuffix = null;
            GroupCode_LookupControlManager.TypeTitle = "Group code";
            GroupCode_LookupControlManager.ViewId = "AP0016";
            // 
            // AccountSet_LookupControlManager
            // 
            AccountSet_LookupControlManager.BrowseButton = BrowseAccountSet_Button;
            AccountSet_LookupControlManager.ContainerControl = this;
            AccountSet_LookupControlManager.DescriptionField = "TEXTDESC";
            AccountSet_LookupControlManager.DescriptionTextBox = AccountSetDescription_TextBox;
            AccountSet_LookupControlManager.FormTitle = "Account Sets";
            AccountSet_LookupControlManager.IsMandatory = false;
            AccountSet_LookupControlManager.KeyField = "ACCTSET";
            AccountSet_LookupControlManager.LookupLabel = AccountSet_Label;
            AccountSet_LookupControlManager.LookupTextBox = AccountSet_TextBox;
            AccountSet_LookupControlManager.SearchFilterSuffix = null;
            AccountSet_LookupControlManager.TypeTitle = "Account set";
            AccountSet_LookupControlManager.ViewId = "AP0006";
            // 
            // TermsCode_LookupControlManager
            // 
            TermsCode_LookupControlManager.BrowseButton = BrowseTermsCode_Button;
            TermsCode_LookupControlManager.ContainerControl = this;
            TermsCode_LookupControlManager.DescriptionField = "CODEDESC";
            TermsCode_LookupControlManager.DescriptionTextBox = TermsCodeDescription_TextBox;
            TermsCode_LookupControlManager.FormTitle = "Term Codes";
            TermsCode_LookupControlManager.IsMandatory = false;
            TermsCode_LookupControlManager.KeyField = "TERMSCODE";
            TermsCode_LookupControlManager.LookupLabel = TermsCode_Label;
            TermsCode_LookupControlManager.LookupTextBox = TermsCode_TextBox;
            TermsCode_LookupControlManager.SearchFilterSuffix = null;
            TermsCode_LookupControlManager.TypeTitle = "Terms code";
            TermsCode_LookupControlManager.ViewId = "AP0012";
            // 
            // BanksCode_LookupControlManager
            // 
            BanksCode_LookupControlManager.BrowseButton = BrowseBanksCode_Button;
            BanksCode_LookupControlManager.ContainerControl = this;
            BanksCode_LookupControlManager.DescriptionField = "NAME";
            BanksCode_LookupControlManager.DescriptionTextBox = BanksCodeDescription_TextBox;
            BanksCode_LookupControlManager.FormTitle = "Bank Codes";
            BanksCode_LookupControlManager.IsMandatory = false;
            BanksCode_LookupControlManager.KeyField = "BANK";
            BanksCode_LookupControlManager.LookupLabel = BanksCode_Label;
            BanksCode_LookupControlManager.LookupTextBox = BanksCode_TextBox;
            BanksCode_LookupControlManager.SearchFilterSuffix = null;
            BanksCode_LookupControlManager.TypeTitle = "Bank code";
            BanksCode_LookupControlManager.ViewId = "BK0001";
            // 
            // PaymentCode_LookupControlManager
            // 
            PaymentCode_LookupControlManager.BrowseButton = BrowsePaymentCode_Button;
            PaymentCode_LookupControlManager.ContainerControl = this;
            PaymentCode_LookupControlManager.DescriptionField = "TEXTDESC";
            PaymentCode_LookupControlManager.DescriptionTextBox = PaymentCodeDescription_TextBox;
            PaymentCode_LookupControlManager.FormTitle = "Payment Code";
            PaymentCode_LookupControlManager.IsMandatory = false;
            PaymentCode_LookupControlManager.KeyField = "PAYMCODE";
            PaymentCode_LookupControlManager.LookupLabel = PaymentCode_Label;
            PaymentCode_LookupControlManager.LookupTextBox = PaymentCode_TextBox;
            PaymentCode_LookupControlManager.SearchFilterSuffix = null;
            PaymentCode_LookupControlManager.TypeTitle = "Payment code";
            PaymentCode_LookupControlManager.ViewId = "AP0010";
            // 
            // DistributionSet_LookupControlManager
            // 
            DistributionSet_LookupControlManager.BrowseButton = BrowseDistributionSet_Button;
            DistributionSet_LookupControlManager.ContainerControl = this;
            DistributionSet_LookupControlManager.DescriptionField = "TEXTDESC";
            DistributionSet_LookupControlManager.DescriptionTextBox = DistributionSetDescription_TextBox;
            DistributionSet_LookupControlManager.FormTitle = "Distribution Sets";
            DistributionSet_LookupControlManager.IsMandatory = false;
            DistributionSet_LookupControlManager.KeyField = "DISTSET";
            DistributionSet_LookupControlManager.LookupLabel = DistributionSet_Label;
            DistributionSet_LookupControlManager.LookupTextBox = DistributionSet_TextBox;
            DistributionSet_LookupControlManager.SearchFilterSuffix = null;
            DistributionSet_LookupControlManager.TypeTitle = "Distribution set";
            DistributionSet_LookupControlManager.ViewId = "AP0009";
            // 
            // DistributionCode_LookupControlManager
            // 
            DistributionCode_LookupControlManager.BrowseButton = BrowseDistributionCode_Button;
            DistributionCode_LookupControlManager.ContainerControl = this;
            DistributionCode_LookupControlManager.DescriptionField = "TEXTDESC";
            DistributionCode_LookupControlManager.DescriptionTextBox = DistributionCodeDescription_TextBox;
            DistributionCode_LookupControlManager.FormTitle = "Distribution Codes";
            DistributionCode_LookupControlManager.IsMandatory = false;
            DistributionCode_LookupControlManager.KeyField = "DISTID";
            DistributionCode_LookupControlManager.LookupLabel = DistributionCode_Label;
            DistributionCode_LookupControlManager.LookupTextBox = DistributionCode_TextBox;
            DistributionCode_LookupControlManager.SearchFilterSuffix = null;
            DistributionCode_LookupControlManager.TypeTitle = "Distribution code";
            DistributionCode_LookupControlManager.ViewId = "AP0005";
            // 
            // GLAccount_LookupControlManager
            // 
            GLAccount_LookupControlManager.BrowseButton = BrowseGLAccount_Button;
            GLAccount_LookupControlManager.ContainerControl = this;
            GLAccount_LookupControlManager.DescriptionField = "ACCTDESC";
            GLAccount_LookupControlManager.DescriptionTextBox = GLAccountDescription_TextBox;
            GLAccount_LookupControlManager.FormTitle = "G/L Accounts";
            GLAccount_LookupControlManager.IsMandatory = false;
            GLAccount_LookupControlManager.KeyField = "ACCTID";
            GLAccount_LookupControlManager.LookupLabel = GLAccount_Label;
            GLAccount_LookupControlManager.LookupTextBox = GLAccount_TextBox;
            GLAccount_LookupControlManager.SearchFilterSuffix = null;
            GLAccount_LookupControlManager.TypeTitle = "G/L account";
            GLAccount_LookupControlManager.ViewId = "GL0001";
            // 
            // TaxGroup_LookupControlManager
            // 
            TaxGroup_LookupControlManager.BrowseButton = BrowseTaxGroup_Button;
            TaxGroup_LookupControlManager.ContainerControl = this;
            TaxGroup_LookupControlManager.DescriptionField = "DESC";
            TaxGroup_LookupControlManager.DescriptionTextBox = TaxGroupDescription_TextBox;
            TaxGroup_LookupControlManager.FormTitle = "Tax Groups";
            TaxGroup_LookupControlManager.IsMandatory = true;
            TaxGroup_LookupControlManager.KeyField = "GROUPID";
            TaxGroup_LookupControlManager.LookupLabel = TaxGroup_Label;
            TaxGroup_LookupControlManager.LookupTextBox = TaxGroup_TextBox;
            TaxGroup_LookupControlManager.SearchFilterSuffix = "AND TTYPE = 2";
            TaxGroup_LookupControlManager.TypeTitle = "Tax group";
            TaxGroup_LookupControlManager.ViewId = "TX0003";
            // 
            // RetainageTerms_LookupControlManager
            // 
            RetainageTerms_LookupControlManager.BrowseButton = BrowseRetainageTerms_Button;
            RetainageTerms_LookupControlManager.ContainerControl = this;
            RetainageTerms_LookupControlManager.DescriptionField = "CODEDESC";
            RetainageTerms_LookupControlManager.DescriptionTextBox = RetainageTermsDescription_TextBox;
            RetainageTerms_LookupControlManager.FormTitle = "Retainage Terms";
            RetainageTerms_LookupControlManager.IsMandatory = false;
            RetainageTerms_LookupControlManager.KeyField = "TERMSCODE";
            RetainageTerms_LookupControlManager.LookupLabel = RetainageTerms_Label;
            RetainageTerms_LookupControlManager.LookupTextBox = RetainageTerms_TextBox;
            RetainageTerms_LookupControlManager.SearchFilterSuffix = null;
            RetainageTerms_LookupControlManager.TypeTitle = "Retainage term";
            RetainageTerms_LookupControlManager.ViewId = "AP0012";
            // 
            // Vendor_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(744, 601);
            Controls.Add(Main_TableLayoutPanel);
            MinimumSize = new System.Drawing.Size(760, 640);
            Name = "Vendor_Form";
            Padding = new System.Windows.Forms.Padding(6);
            Text = "A/P Vendor";
            Shown += Vendor_Form_Shown;
            Main_TabControl.ResumeLayout(false);
            Address_TabPage.ResumeLayout(false);
            Address_TableLayoutPanel.ResumeLayout(false);
            Address_TableLayoutPanel.PerformLayout();
            Contact_TabPage.ResumeLayout(false);
            Contact_TableLayoutPanel.ResumeLayout(false);
            Contact_TableLayoutPanel.PerformLayout();
            Processing_TabPage.ResumeLayout(false);
            Processing_TableLayoutPanel.ResumeLayout(false);
            Processing_TableLayoutPanel.PerformLayout();
            Invoicing_TabPage.ResumeLayout(false);
            Invoicing_TableLayoutPanel.ResumeLayout(false);
            Invoicing_TableLayoutPanel.PerformLayout();
            DuplicateChecking_GroupBox.ResumeLayout(false);
            DuplicateChecking_GroupBox.PerformLayout();
            DuplicateChecking_TableLayoutPanel.ResumeLayout(false);
            DuplicateChecking_TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Tax_DataGridView).EndInit();
            Main_TableLayoutPanel.ResumeLayout(false);
            Main_TableLayoutPanel.PerformLayout();
            VendorNumber_TableLayoutPanel.ResumeLayout(false);
            VendorNumber_TableLayoutPanel.PerformLayout();
            DialogButtons_TableLayoutPanel.ResumeLayout(false);
            DialogButtons_TableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl Main_TabControl;
        private System.Windows.Forms.TabPage Address_TabPage;
        private System.Windows.Forms.TabPage Contact_TabPage;
        private System.Windows.Forms.TableLayoutPanel Main_TableLayoutPanel;
        private System.Windows.Forms.Label Required_Label;
        private System.Windows.Forms.TableLayoutPanel VendorNumber_TableLayoutPanel;
        private System.Windows.Forms.Label VendorNumber_Label;
        private System.Windows.Forms.Label VendorName_Label;
        private System.Windows.Forms.TextBox VendorNumber_TextBox;
        private System.Windows.Forms.TextBox VendorName_TextBox;
        private System.Windows.Forms.TableLayoutPanel Address_TableLayoutPanel;
        private System.Windows.Forms.Label LastMaintained_Label;
        private System.Windows.Forms.TextBox GroupCodeDescription_TextBox;
        private System.Windows.Forms.Label GroupCode_Label;
        private System.Windows.Forms.TextBox GroupCode_TextBox;
        private System.Windows.Forms.CheckBox OnHold_CheckBox;
        private Sage300Library.Controls.LookupControlManager GroupCode_LookupControlManager;
        private System.Windows.Forms.Button BrowseGroupCode_Button;
        private System.Windows.Forms.CheckBox Inactive_CheckBox;
        private System.Windows.Forms.Label ShortName_Label;
        private System.Windows.Forms.TextBox ShortName_TextBox;
        private System.Windows.Forms.Label LegalName_Label;
        private System.Windows.Forms.TextBox LegalName_TextBox;
        private System.Windows.Forms.Label StartDate_Label;
        private System.Windows.Forms.TextBox LastMaintained_TextBox;
        private System.Windows.Forms.DateTimePicker StartDate_DateTimePicker;
        private System.Windows.Forms.TabPage Processing_TabPage;
        private System.Windows.Forms.TabPage Invoicing_TabPage;
        private System.Windows.Forms.Label WebSite_Label;
        private System.Windows.Forms.Label Email_Label;
        private System.Windows.Forms.Label Address_Label;
        private System.Windows.Forms.Label City_Label;
        private System.Windows.Forms.Label State_Label;
        private System.Windows.Forms.Label PostCode_Label;
        private System.Windows.Forms.TextBox Address1_TextBox;
        private System.Windows.Forms.TextBox Address2_TextBox;
        private System.Windows.Forms.TextBox Address3_TextBox;
        private System.Windows.Forms.TextBox Address4_TextBox;
        private System.Windows.Forms.Label Country_Label;
        private System.Windows.Forms.TextBox City_TextBox;
        private System.Windows.Forms.TextBox State_TextBox;
        private System.Windows.Forms.TextBox PostCode_TextBox;
        private System.Windows.Forms.TextBox Email_TextBox;
        private System.Windows.Forms.TextBox WebSite_TextBox;
        private System.Windows.Forms.TextBox Country_TextBox;
        private System.Windows.Forms.Label Telephone_Label;
        private System.Windows.Forms.Label Fax_Label;
        private System.Windows.Forms.TextBox Telephone_TextBox;
        private System.Windows.Forms.TextBox Fax_TextBox;
        private System.Windows.Forms.TableLayoutPanel DialogButtons_TableLayoutPanel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OK_Button;
        private System.Windows.Forms.TableLayoutPanel Contact_TableLayoutPanel;
        private System.Windows.Forms.Label ContactTelephone_Label;
        private System.Windows.Forms.Label ContactFax_Label;
        private System.Windows.Forms.Label ContactEmail_Label;
        private System.Windows.Forms.TextBox ContactTelephone_TextBox;
        private System.Windows.Forms.TextBox ContactFax_TextBox;
        private System.Windows.Forms.TextBox ContactEmail_TextBox;
        private System.Windows.Forms.Label Contact_Label;
        private System.Windows.Forms.TextBox Contact_TextBox;
        private System.Windows.Forms.TableLayoutPanel Processing_TableLayoutPanel;
        private System.Windows.Forms.Label AccountSet_Label;
        private System.Windows.Forms.TextBox AccountSet_TextBox;
        private System.Windows.Forms.TextBox AccountSetDescription_TextBox;
        private System.Windows.Forms.Button BrowseAccountSet_Button;
        private System.Windows.Forms.Label TermsCode_Label;
        private System.Windows.Forms.TextBox TermsCode_TextBox;
        private System.Windows.Forms.TextBox TermsCodeDescription_TextBox;
        private System.Windows.Forms.Button BrowseTermsCode_Button;
        private System.Windows.Forms.Label BanksCode_Label;
        private System.Windows.Forms.Label PaymentCode_Label;
        private System.Windows.Forms.TextBox BanksCode_TextBox;
        private System.Windows.Forms.TextBox PaymentCode_TextBox;
        private System.Windows.Forms.Button BrowseBanksCode_Button;
        private System.Windows.Forms.Button BrowsePaymentCode_Button;
        private System.Windows.Forms.TextBox BanksCodeDescription_TextBox;
        private System.Windows.Forms.TextBox PaymentCodeDescription_TextBox;
        private System.Windows.Forms.Label CheckLanguage_Label;
        private System.Windows.Forms.Label DeliveryMethod_Label;
        private System.Windows.Forms.CheckBox GenerateSeparatePayments_CheckBox;
        private System.Windows.Forms.ComboBox CheckLanguage_ComboBox;
        private System.Windows.Forms.ComboBox DeliveryMethod_ComboBox;
        private System.Windows.Forms.Label CreditLimit_Label;
        private System.Windows.Forms.TextBox CreditLimit_TextBox;
        private System.Windows.Forms.TableLayoutPanel Invoicing_TableLayoutPanel;
        private System.Windows.Forms.Label DistributeBy_Label;
        private System.Windows.Forms.ComboBox DistributeBy_ComboBox;
        private Controls.LookupControlManager AccountSet_LookupControlManager;
        private Controls.LookupControlManager TermsCode_LookupControlManager;
        private Controls.LookupControlManager BanksCode_LookupControlManager;
        private Controls.LookupControlManager PaymentCode_LookupControlManager;
        private System.Windows.Forms.Label DistributionSet_Label;
        private System.Windows.Forms.TextBox DistributionSet_TextBox;
        private System.Windows.Forms.Button BrowseDistributionSet_Button;
        private System.Windows.Forms.TextBox DistributionSetDescription_TextBox;
        private Controls.LookupControlManager DistributionSet_LookupControlManager;
        private System.Windows.Forms.GroupBox DuplicateChecking_GroupBox;
        private System.Windows.Forms.TableLayoutPanel DuplicateChecking_TableLayoutPanel;
        private System.Windows.Forms.ComboBox VendorAndAmount_ComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox VendorAndDate_ComboBox;
        private System.Windows.Forms.Label TaxGroup_Label;
        private System.Windows.Forms.TextBox TaxGroupDescription_TextBox;
        private System.Windows.Forms.Button BrowseTaxGroup_Button;
        private System.Windows.Forms.TextBox TaxGroup_TextBox;
        private System.Windows.Forms.DataGridView Tax_DataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxAuthority_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxClass_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationNumber_Column;
        private System.Windows.Forms.DataGridViewComboBoxColumn TaxIncluded_Column;
        private Controls.LookupControlManager TaxGroup_LookupControlManager;
        private System.Windows.Forms.Label RetainagePercent_Label;
        private System.Windows.Forms.Label RetainageTerms_Label;
        private System.Windows.Forms.Label TaxReporting_Label;
        private System.Windows.Forms.ComboBox TaxReporting_ComboBox;
        private System.Windows.Forms.TextBox RetainagePercent_TextBox;
        private System.Windows.Forms.TextBox RetainageTerms_TextBox;
        private System.Windows.Forms.Button BrowseRetainageTerms_Button;
        private System.Windows.Forms.TextBox RetainageTermsDescription_TextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Days_Label;
        private System.Windows.Forms.TextBox RetentionPeriod_TextBox;
        private Controls.LookupControlManager RetainageTerms_LookupControlManager;
        private System.Windows.Forms.TextBox DistributionCodeDescription_TextBox;
        private System.Windows.Forms.Label DistributionCode_Label;
        private System.Windows.Forms.Label GLAccount_Label;
        private System.Windows.Forms.TextBox DistributionCode_TextBox;
        private System.Windows.Forms.TextBox GLAccount_TextBox;
        private System.Windows.Forms.Button BrowseDistributionCode_Button;
        private System.Windows.Forms.Button BrowseGLAccount_Button;
        private System.Windows.Forms.TextBox GLAccountDescription_TextBox;
        private Controls.LookupControlManager DistributionCode_LookupControlManager;
        private Controls.LookupControlManager GLAccount_LookupControlManager;
    }
}
