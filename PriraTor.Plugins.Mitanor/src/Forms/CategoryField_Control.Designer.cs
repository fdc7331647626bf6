namespace PriraTor.Plugins.Mitanor.Forms
{
    public class CategoryField_Control : System.Windows.Forms.UserControl
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Controls_FLP = new System.Windows.Forms.FlowLayoutPanel();
            this.Field_Label = new System.Windows.Forms.Label();
            this.Field_Number = new System.Windows.Forms.TextBox();
            this.Field_Text = new System.Windows.Forms.TextBox();
            this.Field_DateTime = new System.Windows.Forms.DateTimePicker();
            this.Field_TextLong = new System.Windows.Forms.TextBox();
            this.Controls_FLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // Controls_FLP
            // 
            this.Controls_FLP.AutoSize = true;
            this.Controls_FLP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls_FLP.Controls.Add(this.Field_Label);
            this.Controls_FLP.Controls.Add(this.Field_Number);
            this.Controls_FLP.Controls.Add(this.Field_Text);
            this.Controls_FLP.Controls.Add(this.Field_DateTime);
            this.Controls_FLP.Controls.Add(this.Field_TextLong);
            this.Controls_FLP.Location = new System.Drawing.Point(0, 0);
            this.Controls_FLP.Name = "Controls_FLP";
            this.Controls_FLP.Size = new System.Drawing.Size(928, 66);
            this.Controls_FLP.TabIndex = 0;
            this.Controls_FLP.WrapContents = false;
            // 
            // Field_Label
            // 
            this.Field_Label.Location = new System.Drawing.Point(3, 3);
            this.Field_Label.Margin = new System.Windows.Forms.Padding(3);
            this.Field_Label.Name = "Field_Label";
            this.Field_Label.Size = new System.Drawing.Size(100, 13);
            this.Field_Label.TabIndex = 0;
            this.Field_Label.Text = "Field_Label";
            this.Field_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Field_Number
            // 
            this.Field_Number.Location = new System.Drawing.Point(109, 3);
            this.Field_Number.Name = "Field_Number";
            this.Field_Number.Size = new System.Drawing.Size(200, 20);
            this.Field_Number.TabIndex = 4;
            this.Field_Number.Visible = false;
            // 
            // Field_Text
            // 
            this.Field_Text.Location = new System.Drawing.Point(315, 3);
            this.Field_Text.Name = "Field_Text";
            this.Field_Text.Size = new System.Drawing.Size(200, 20);
            this.Field_Text.TabIndex = 1;
            this.Field_Text.Visible = false;
            // 
            // Field_DateTime
            // 
            this.Field_DateTime.Checked = false;
            this.Field_DateTime.Location = new System.Drawing.Point(521, 3);
            this.Field_DateTime.Name = "Field_DateTime";
            this.Field_DateTime.ShowCheckBox = true;
            this.Field_DateTime.Size = new System.Drawing.Size(198, 20);
            this.Field_DateTime.TabIndex = 3;
            this.Field_DateTime.Visible = false;
            // 
            // Field_TextLong
            // 
            this.Field_TextLong.Location = new System.Drawing.Point(725, 3);
            this.Field_TextLong.Multiline = true;
            this.Field_TextLong.Name = "Field_TextLong";
            this.Field_TextLong.Size = new System.Drawing.Size(200, 60);
            this.Field_TextLong.TabIndex = 2;
            this.Field_TextLong.Visible = false;
            // 
            // CategoryField_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.Controls_FLP);
            this.Name = "CategoryFieldControl";
            this.Size = new System.Drawing.Size(931, 69);
            this.Controls_FLP.ResumeLayout(false);
            this.Controls_FLP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel Controls_FLP;
        private System.Windows.Forms.Label Field_Label;
        private System.Windows.Forms.TextBox Field_Text;
        private System.Windows.Forms.TextBox Field_TextLong;
        private System.Windows.Forms.DateTimePicker Field_DateTime;
        private System.Windows.Forms.TextBox Field_Number;

        public CategoryField_Control(CategoryFieldType field_type, string field_name, bool required)
        {
            InitializeComponent();

            _type = field_type;
            _fieldName = field_name;
            _required = required;

            Field_Label.Text = _required ? field_name + " *" : field_name;

            Field_Number.Visible = _type == CategoryFieldType.Number;

            Field_Text.Visible = _type == CategoryFieldType.Text;

            Field_TextLong.Visible = _type == CategoryFieldType.TextLong;

            Field_DateTime.Visible = _type == CategoryFieldType.DateTime;
            if (_type == CategoryFieldType.DateTime)
            {
                Field_DateTime.ShowCheckBox = required ? false : true;
                Field_DateTime.Checked = required ? true : false;
            }
        }

        CategoryFieldType _type;
        string _fieldName;
        bool _required;

        public string FieldName
        {
            get { return _fieldName; }
        }

        public string FieldType
        {
            get
            {
                string FieldType = "";
                switch (_type)
                {
                    case CategoryFieldType.DateTime:
                        FieldType = "Date";
                        break;
                    case CategoryFieldType.Number:
                        FieldType = "Number";
                        break;
                    case CategoryFieldType.Text:
                        FieldType = "Text";
                        break;
                    case CategoryFieldType.TextLong:
                        FieldType = "Long Text";
                        break;
                }
                return FieldType;
            }
        }

        public string FieldValue
        {
            get
            {
                string FieldValue = "";
                switch (_type)
                {
                    case CategoryFieldType.DateTime:
                        FieldValue = Field_DateTime.Checked ? Field_DateTime.Value.ToShortDateString() : "";
                        break;
                    case CategoryFieldType.Number:
                        FieldValue = Field_Number.Text;
                        break;
                    case CategoryFieldType.Text:
                        FieldValue = Field_Text.Text;
                        break;
                    case CategoryFieldType.TextLong:
                        FieldValue = Field_TextLong.Text;
                        break;
                }
                return FieldValue;
            }
        }
    }
}
