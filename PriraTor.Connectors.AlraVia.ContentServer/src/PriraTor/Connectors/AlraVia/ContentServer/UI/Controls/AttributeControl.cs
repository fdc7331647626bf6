/*
 * Builds one labelled row of a metadata form for a single attribute and reads the entered values
 * back. Initialise must run first: it stores the AttributeInfo, arranges the label and the input
 * panel by heading style, and fills the panel with MinValues input controls chosen by attribute
 * type. GetValue then walks those controls in panel order, collects each value into an
 * AttributeValue and throws when a required attribute lacks a value. The input controls are
 * created anew on each call to Initialise and share the context and client only for user lookups.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;
using PriraTor.Connectors.Sdk.Client;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public class AttributeControl : UserControl, IAttributeControl
    {
        private readonly IContext _context;
        private readonly IContentServerClient _client;
        /// <summary>
        /// Null until Initialise runs, so GetValue and the label code depend on Initialise being
        /// called first.
        /// </summary>
        private AttributeInfo _attributeInfo;
        private HeadingStyle_Enum _headingStyle;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label DisplayName_Label;
        private FlowLayoutPanel InputControls_FlowPanel;

        public AttributeControl(IContext context, IContentServerClient client)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _client = client ?? throw new ArgumentNullException(nameof(client));

            InitializeComponent();
        }

        public AttributeInfo AttributeInfo => _attributeInfo;

        public void Initialise(AttributeInfo attribute_info, HeadingStyle_Enum heading_style)
        {
            _attributeInfo = attribute_info;
            _headingStyle = heading_style;

            // DockLeft puts the label and inputs side by side in one row; DockTop keeps one column
            // so the inputs move to row 1, under the label.
            switch (_headingStyle)
            {
                case HeadingStyle_Enum.DockLeft:
                    {
                        DisplayName_Label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                        tableLayoutPanel1.Controls.Add(InputControls_FlowPanel, 1, 0);

                        tableLayoutPanel1.ColumnStyles[0].Width = 140;
                        tableLayoutPanel1.ColumnStyles[1].Width = 220;
                        tableLayoutPanel1.RowCount = 1;
                        break;
                    }
                case HeadingStyle_Enum.DockTop:
                    {
                        DisplayName_Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                        tableLayoutPanel1.Controls.Add(InputControls_FlowPanel, 0, 1);

                        tableLayoutPanel1.ColumnStyles[0].Width = 220;
                        // With a single column, the flow panel placed at column 0, row 1 sits
                        // beneath the label in row 0.
                        tableLayoutPanel1.ColumnCount = 1;
                        break;
                    }
            }

            DisplayName_Label.Text = _attributeInfo.DisplayName;
            // A required attribute named Status shows "Status [!]:", an optional one "Status:".
            DisplayName_Label.Text += _attributeInfo.Required ? " [!]:" : ":";

            // Creates exactly MinValues controls, for example MinValues 3 runs i = 2, 1, 0; zero
            // or less creates none. The index itself is not used inside the loop.
            for (var i = _attributeInfo.MinValues - 1; i >= 0; i--)
            {
                IAttributeInputControl control = null;

                switch (attribute_info.Type)
                {
                    case AttributeTypes.Date: { control = new CalendarControl(); break; }
                    case AttributeTypes.StringPopup:
                    case AttributeTypes.IntegerPopup:
                    case AttributeTypes.DatePopup: { control = new LookupControl(); break; }
                    case AttributeTypes.Integer: { control = new IntegerControl(); break; }
                    case AttributeTypes.StringField:
                    case AttributeTypes.StringMulti: { control = new TextboxControl(); break; }
                    case AttributeTypes.User: { control = new UserLookupControl(_context, _client); break; }
                    case AttributeTypes.Boolean: { control = new CheckboxControl(); break; }
                }

                // Each input control gets the full AttributeInfo so it can set itself up, for
                // example lookup choices, before it is placed in the panel.
                control.Initialise(_attributeInfo);
                ((Control)control).Anchor = AnchorStyles.None;
                InputControls_FlowPanel.Controls.Add((Control)control);
            }
        }

        /// <summary>
        /// Reads one value per control in panel order; for a required attribute, the first
        /// MinValues controls must be filled.
        /// </summary>
        public AttributeValue GetValue()
        {
            var result = new AttributeValue
            {
                Name = _attributeInfo.DisplayName,
                Type = _attributeInfo.Type
            };

            var value_count = InputControls_FlowPanel.Controls.Count;
            result.Values = new object[value_count];

            // The required check runs after the array is sized, so a missing value ends the read
            // with no result returned.
            if (_attributeInfo.Required && value_count < _attributeInfo.MinValues)
                throw new Exception($"Attribute '{_attributeInfo.DisplayName}' is required and must have a value.");

            for (var i = 0; i < value_count; i++)
            {
                var control = InputControls_FlowPanel.Controls[i] as IAttributeInputControl;
                result.Values[i] = control.GetValue();

                // Each value is stored before the emptiness test. Controls at index MinValues or
                // higher may stay empty even when the attribute is required.
                if (_attributeInfo.Required && i < _attributeInfo.MinValues && control.ValueIsEmpty())
                    throw new Exception($"Attribute '{_attributeInfo.DisplayName}' is required and must have a value.");
            }

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.DisplayName_Label = new Label();
            this.InputControls_FlowPanel = new FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.DisplayName_Label, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.InputControls_FlowPanel, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(379, 21);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // DisplayName_Label
            // 
            this.DisplayName_Label.AutoSize = true;
            this.DisplayName_Label.BackColor = System.Drawing.Color.Gainsboro;
            this.DisplayName_Label.Dock = DockStyle.Fill;
            this.DisplayName_Label.Font = new System.Drawing.Font("Arial", 9F);
            this.DisplayName_Label.ForeColor = System.Drawing.Color.Black;
            this.DisplayName_Label.Location = new System.Drawing.Point(3, 3);
            this.DisplayName_Label.Margin = new Padding(3);
            this.DisplayName_Label.Name = "DisplayName_Label";
            this.DisplayName_Label.Size = new System.Drawing.Size(114, 15);
            this.DisplayName_Label.TabIndex = 0;
            this.DisplayName_Label.Text = "Display Name";
            // 
            // InputControls_FlowPanel
            // 
            this.InputControls_FlowPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.InputControls_FlowPanel.AutoSize = true;
            this.InputControls_FlowPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.InputControls_FlowPanel.BackColor = System.Drawing.Color.White;
            this.InputControls_FlowPanel.FlowDirection = FlowDirection.TopDown;
            this.InputControls_FlowPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.InputControls_FlowPanel.ForeColor = System.Drawing.Color.Gainsboro;
            this.InputControls_FlowPanel.Location = new System.Drawing.Point(120, 0);
            this.InputControls_FlowPanel.Margin = new Padding(0);
            this.InputControls_FlowPanel.MinimumSize = new System.Drawing.Size(0, 10);
            this.InputControls_FlowPanel.Name = "InputControls_FlowPanel";
            this.InputControls_FlowPanel.Size = new System.Drawing.Size(259, 10);
            this.InputControls_FlowPanel.TabIndex = 1;
            // 
            // AttributeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Margin = new Padding(0);
            this.MinimumSize = new System.Drawing.Size(140, 15);
            this.Name = "AttributeControl";
            this.Size = new System.Drawing.Size(379, 21);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Holds the category, version, attribute set and row position that identify one attribute
    /// value.
    /// </summary>
    public class AttributeLink
    {
        public long CategoryId { get; set; }
        public int CategoryVersion { get; set; }

        public AttributeTypes Type { get; set; }
        public string Name { get; set; }
        public string SetName { get; set; }
        public int RowIndex { get; set; }
    }
}
