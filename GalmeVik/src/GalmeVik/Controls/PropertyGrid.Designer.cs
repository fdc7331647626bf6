using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVik.Common;
using PriraTor.Windows.WinForms.Controls.DataGridViews;
using GalmeVik.DataGridView;
using static PriraTor.Windows.WinForms.Controls.DataGridViews.DataGridViewExtensions;

namespace GalmeVik.Controls
{
    public class PropertyGrid : UserControl
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_enabledExpandBitmap != null) _enabledExpandBitmap.Dispose();
                if (_enabledContractBitmap != null) _enabledContractBitmap.Dispose();
                if (_disabledExpandBitmap != null) _disabledExpandBitmap.Dispose();
                if (_disabledContractBitmap != null) _disabledContractBitmap.Dispose();
                if (_blankIcon != null) _blankIcon.Dispose();
                if (_cellFontsCreated)
                {
                    _enabledDefaultCellStyle.Font?.Dispose();
                    _disabledDefaultCellStyle.Font?.Dispose();
                    _enabledNonDefaultCellStyle.Font?.Dispose();
                    _disabledNonDefaultCellStyle.Font?.Dispose();
                }
            }

            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Property_GridView = new DoubleBufferedDataGridView();
            this.Tooltip_Label = new Label();

            this.Property_ToolTip = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Property_GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // Property_GridView
            // 
            this.Property_GridView.AllowUserToAddRows = false;
            this.Property_GridView.AllowUserToDeleteRows = false;
            this.Property_GridView.AllowUserToResizeRows = false;
            this.Property_GridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Property_GridView.ColumnHeadersVisible = false;
            this.Property_GridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Property_GridView.Location = new System.Drawing.Point(0, 0);
            this.Property_GridView.MultiSelect = false;
            this.Property_GridView.Name = "Property_GridView";
            this.Property_GridView.RowHeadersVisible = false;
            this.Property_GridView.RowTemplate.Height = 24;
            this.Property_GridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Property_GridView.Size = new System.Drawing.Size(271, 226);
            this.Property_GridView.TabIndex = 1;
            this.Property_GridView.CellContentClick += Property_GridView_CellContentClick;
            this.Property_GridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Property_GridView_CellDoubleClick);
            this.Property_GridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Property_GridView_CellEnter);
            this.Property_GridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Property_GridView_CellValueChanged);
            this.Property_GridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.Property_GridView_CurrentCellDirtyStateChanged);
            this.Property_GridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Property_GridView_EditingControlShowing);
            this.Property_GridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.Property_GridView_RowEnter);
            this.Property_GridView.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Property_GridView_RowLeave);
            // Each binding (Mono's DataGridView raises no RowsAdded for bound rows and binds again when its handle is made).
            this.Property_GridView.DataBindingComplete += (sender, e) => this.Property_GridView_RowsAdded(sender, new DataGridViewRowsAddedEventArgs(0, this.Property_GridView.RowCount));
            this.Property_GridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Property_GridView_Scroll);
            this.Property_GridView.Paint += new System.Windows.Forms.PaintEventHandler(this.Property_GridView_Paint);
            this.Property_GridView.KeyDown += new KeyEventHandler(Property_GridView_KeyDown);
            // 
            // Tooltip_Label
            // 
            this.Tooltip_Label.AutoEllipsis = true;
            this.Tooltip_Label.BorderStyle = BorderStyle.FixedSingle;
            this.Tooltip_Label.Location = new System.Drawing.Point(0, 229);
            this.Tooltip_Label.Name = "Tooltip_Label";
            this.Tooltip_Label.Padding = new Padding(6, 5, 6, 5);
            this.Tooltip_Label.Size = new System.Drawing.Size(271, 100);
            this.Tooltip_Label.TabIndex = 2;
            // 
            // Property_ToolTip
            // 
            this.Property_ToolTip.Popup += new PopupEventHandler(Property_ToolTip_Popup);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tooltip_Label);
            this.Controls.Add(this.Property_GridView);
            this.Name = "PropertyGrid";
            this.Size = new System.Drawing.Size(271, 329);
            this.EnabledChanged += new System.EventHandler(this.PropertyGrid_EnabledChanged);
            this.FontChanged += new System.EventHandler(this.PropertyGrid_FontChanged);
            this.Resize += new System.EventHandler(this.PropertyGrid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Property_GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DoubleBufferedDataGridView Property_GridView;

        private Label Tooltip_Label;

        private ToolTip Property_ToolTip;

        #endregion



        public event PropertyBrowsingHandler PropertyBrowsing;

        public event PropertyChangingHandler PropertyChanging;

        public event PropertyChangedHandler PropertyChanged;

        public event PropertyKeyDownHandler PropertyKeyDown;

        public event PropertyKeyPressHandler PropertyKeyPress;

        public event PropertyKeyUpHandler PropertyKeyUp;

        public IPropertyAndCategory this[int property_index]
        {
            get
            {
                if (property_index > -1 && property_index < _propertiesAndCategories.Count)
                {
                    return _propertiesAndCategories[property_index];
                }

                return PropertyGridPropertyBase.Empty;
            }
        }

        public IPropertyAndCategory this[string property_id]
        {
            get
            {
                var property_index = IndexOf(property_id);
                if (property_index > -1)
                {
                    return _propertiesAndCategories[property_index];
                }

                return PropertyGridPropertyBase.Empty;
            }
        }

        public bool PropertyExists(string property_id)
        {
            var ret_val = false;

            if (this.IndexOf(property_id) > -1)
            {
                ret_val = true;
            }

            return ret_val;
        }


        /// <summary>
        /// Automatically adds property categories if they do not exist when adding properties
        /// </summary>
        public bool AutoAddMissingCategories
        {
            get { return _propertiesAndCategories.AutoAddMissingCategories; }
            set { _propertiesAndCategories.AutoAddMissingCategories = value; }
        }

        public static Color GRID_LINES_COLOR_DEFAULT =
            Color.FromArgb(241, 239, 226);

        public static Color HEADING_BACKCOLOR_DEFAULT =
            Color.FromArgb(241, 239, 226);

        public static Color HEADING_FORECOLOR_DEFAULT =
            Color.FromArgb(113, 111, 100);

        public static Color HEADING_DISABLED_FORECOLOR_DEFAULT =
            Color.FromArgb(128, 128, 128);

        public static Color DISABLED_FORECOLOR_DEFAULT =
            Color.FromArgb(128, 128, 128);


        #region Private Variables

        private int _iconColumnIndex;

        private int _nameColumnIndex;

        private PropertyGridPropertyCollection _propertiesAndCategories;

        private int _valueColumnIndex;

        private Bitmap _blankIcon = new Bitmap(9, 9);

        private Bitmap _enabledExpandBitmap;

        private Bitmap _enabledContractBitmap;

        private Bitmap _disabledExpandBitmap;

        private Bitmap _disabledContractBitmap;

        private Color _headingForeColour;

        private Color _disabledHeadingForeColor;

        private Color _headingBackColour;

        private Color _gridLinesColour;

        private DataGridViewCellStyle _enabledDefaultCellStyle;

        private DataGridViewCellStyle _disabledDefaultCellStyle;

        private DataGridViewCellStyle _enabledNonDefaultCellStyle;

        private DataGridViewCellStyle _disabledNonDefaultCellStyle;

        private Color _disabledForeColour;

        private decimal _gridHeightRatio;

        private bool _expandIconsDrawn;

        private bool _redrawingProperty;

        private bool _addingRows;

        private bool _cellFontsCreated;

        private int _changeSuspendCount;

        #endregion

        public PropertyGrid()
        {
            InitializeComponent();

            Property_GridView.AutoGenerateColumns = false;

            Property_GridView.DataError += Property_GridView_DataError;

           

            _headingForeColour = HEADING_FORECOLOR_DEFAULT;

            _headingBackColour = HEADING_BACKCOLOR_DEFAULT;

            _disabledHeadingForeColor = HEADING_DISABLED_FORECOLOR_DEFAULT;

            _disabledForeColour = DISABLED_FORECOLOR_DEFAULT;

            _gridLinesColour = GRID_LINES_COLOR_DEFAULT;

            _gridHeightRatio = 0.8m;

            var expand_collapse_icon_column =
                new DataGridViewImageColumn();
            expand_collapse_icon_column.Image = _blankIcon;
            expand_collapse_icon_column.Name = "Expand";
            expand_collapse_icon_column.HeaderText = "";
            expand_collapse_icon_column.Width = 13;
            expand_collapse_icon_column.AutoSizeMode =
                DataGridViewAutoSizeColumnMode.None;
            expand_collapse_icon_column.DefaultCellStyle.BackColor = _headingBackColour;
            expand_collapse_icon_column.Resizable = DataGridViewTriState.False;
            expand_collapse_icon_column.ReadOnly = true;

            Property_GridView.GridColor = _gridLinesColour;

            _iconColumnIndex = 0;
            Property_GridView.Columns.Insert(_iconColumnIndex, expand_collapse_icon_column);

            _nameColumnIndex = Property_GridView.Columns.Add("Name", "");
            Property_GridView.Columns[_nameColumnIndex].ReadOnly = true;
            Property_GridView.Columns[_nameColumnIndex].AutoSizeMode =
                DataGridViewAutoSizeColumnMode.Fill;

            _valueColumnIndex = Property_GridView.Columns.Add("Value", "");
            Property_GridView.Columns[_valueColumnIndex].AutoSizeMode =
                DataGridViewAutoSizeColumnMode.Fill;

            _enabledDefaultCellStyle = Property_GridView.DefaultCellStyle.Clone();
            _disabledDefaultCellStyle = Property_GridView.DefaultCellStyle.Clone();
            _enabledNonDefaultCellStyle = Property_GridView.DefaultCellStyle.Clone();
            _disabledNonDefaultCellStyle = Property_GridView.DefaultCellStyle.Clone();
            
            UpdateCellStyles();

            ReDrawExpandIcons();

            Properties = new PropertyGridPropertyCollection();


        }

        internal PropertyGridPropertyCollection Properties
        {
            get
            {
                return _propertiesAndCategories;
            }
            set
            {
                if (Property_GridView.IsCurrentCellInEditMode)
                {
                    Property_GridView.EndEdit(DataGridViewDataErrorContexts.Commit);
                    Property_GridView.CurrentCell = null;
                }

                if (_propertiesAndCategories != null)
                {
                    _propertiesAndCategories.PropertyGrid = null;
                }

                _propertiesAndCategories = value ?? new PropertyGridPropertyCollection();

                _propertiesAndCategories.PropertyGrid = this;



                Property_GridView.DataSource = _propertiesAndCategories.BindingList;
            }
        }

        void Property_GridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }
       

        private void UpdateCellStyles()
        {
            _disabledDefaultCellStyle.ForeColor = _disabledForeColour;
            _disabledNonDefaultCellStyle.ForeColor = _disabledForeColour;

            var old_fonts = _cellFontsCreated
                ? new[] { _enabledDefaultCellStyle.Font, _disabledDefaultCellStyle.Font, _enabledNonDefaultCellStyle.Font, _disabledNonDefaultCellStyle.Font }
                : new Font[0];

            _enabledDefaultCellStyle.Font = new Font(Font, Font.Style);
            _disabledDefaultCellStyle.Font = new Font(Font, Font.Style);
            _enabledNonDefaultCellStyle.Font = new Font(Font, Font.Style | FontStyle.Bold);
            _disabledNonDefaultCellStyle.Font = new Font(Font, Font.Style | FontStyle.Bold);

            foreach (var old_font in old_fonts)
            {
                old_font?.Dispose();
            }

            _cellFontsCreated = true;
        }


        [Category("Appearance")]
        [Description("Gets or sets the background colour of the category headings")]
        public Color HeaderForeColour
        {
            get { return _headingForeColour; }
            set
            {
                if (!_headingForeColour.Equals(value))
                {
                    _headingForeColour = value;

                    RedrawGrid();
                }
            }
        }

        [Category("Appearance")]
        [Description("Gets or sets the background colour of the category headings")]
        public Color HeaderBackColour
        {
            get { return _headingBackColour; }
            set
            {
                if (!_headingBackColour.Equals(value))
                {
                    _headingBackColour = value;

                    Property_GridView.Columns[_iconColumnIndex].
                        DefaultCellStyle.BackColor = _headingBackColour;

                    for (int property_index = 0;
                         property_index < PropertyCount;
                         property_index++)
                    {
                        if (_propertiesAndCategories[property_index].IsCategory)
                        {
                            Property_GridView.Rows[property_index].DefaultCellStyle.BackColor
                                = _headingBackColour;
                        }
                    }
                }
            }
        }

        [Category("Appearance")]
        [Description("Gets or sets the colour of the grid lines")]
        public Color GridLinesColour
        {
            get
            {
                return _gridLinesColour;
            }
            set
            {
                _gridLinesColour = value;
                Property_GridView.GridColor = _gridLinesColour;
            }
        }

        [Category("Appearance")]
        [Description("Gets or sets if the tooltip popup should be shown when hovering over the tooltip label")]
        public bool ShowTooltipPopup { get; set; }

        /// <summary>
        /// Gets or sets the ratio of the Property Grid to the tooltip(property description) heights.
        /// </summary>
        public decimal GridToTooltipRatio
        {
            get { return _gridHeightRatio; }
            set
            {
                if (!value.Equals(_gridHeightRatio))
                {
                    _gridHeightRatio = value;
                    PropertyGrid_Resize(null, new EventArgs());
                }
            }
        }

        private void ReDrawExpandIcons()
        {
            if (_expandIconsDrawn)
            {
                return;
            }

            try
            {
                _enabledExpandBitmap = new Bitmap(9, 9);
                _enabledContractBitmap = null;
                _disabledExpandBitmap = new Bitmap(9, 9);
                _disabledContractBitmap = null;
                var outline_rectangle = new Rectangle(0, 0, 8, 8);
                var fill_rectangle = new Rectangle(1, 1, 7, 7);

                using (var graphics = Graphics.FromImage(_enabledExpandBitmap))
                using (var pen = new Pen(System.Drawing.Brushes.Black))
                {
                    graphics.DrawRectangle(pen, outline_rectangle);
                    graphics.FillRectangle(Brushes.White, fill_rectangle);
                    graphics.DrawLine(pen, 2, 4, 6, 4);
                    _enabledContractBitmap =
                        (Bitmap)_enabledExpandBitmap.Clone();
                    graphics.DrawLine(pen, 4, 2, 4, 6);
                }

                using (var graphics = Graphics.FromImage(_disabledExpandBitmap))
                using (var pen = new Pen(System.Drawing.Brushes.Gray))
                {
                    graphics.DrawRectangle(pen, outline_rectangle);
                    graphics.FillRectangle(System.Drawing.Brushes.White, fill_rectangle);
                    graphics.DrawLine(pen, 2, 4, 6, 4);
                    _disabledContractBitmap =
                        (Bitmap)_disabledExpandBitmap.Clone();
                    graphics.DrawLine(pen, 4, 2, 4, 6);
                }

                _expandIconsDrawn = true;
            }
            catch
            {
                _expandIconsDrawn = false;
            }
        }

        private int GetMinimumToolTipHeight(){
            var min_Height = 0;
            using (var graphics = Graphics.FromHwnd(this.Handle))
            {
                min_Height = (int)graphics.MeasureString("Xg", this.Font).Height;
            }
            return min_Height;
        }

        #region Grid Events

        private void PropertyGrid_Resize(object sender, EventArgs e)
        {
            var minimum_tool_tip_height = GetMinimumToolTipHeight();

            Tooltip_Label.Height =
                Math.Max(
                    minimum_tool_tip_height,
                    (int)(this.ClientRectangle.Height * (1.0m - _gridHeightRatio))
                );

            Property_GridView.Width = this.Width;
            Tooltip_Label.Width = this.Width;

            Tooltip_Label.Top =
                this.ClientRectangle.Height - Tooltip_Label.Height;

            Property_GridView.Height =
                this.ClientRectangle.Height - (Tooltip_Label.Height + 1);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Find the grid row index of the property
        /// </summary>
        /// <returns>Returns the property index, or -1 if the property does not exist in the grid</returns>
        private int IndexOf(string property_id)
        {
            var index = -1;
            for (var i = 0; i < PropertyCount && index < 0; i++)
            {
                if (property_id.Equals(_propertiesAndCategories[i].Id,
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    index = i;
                }
            }

            return index;
        }


        #endregion

        #region Public Methods

        /// <summary>
        ///     Gets the count of the properties/categories
        /// </summary>
        public int PropertyCount
        {
            get
            {
                return _propertiesAndCategories.Count;
            }
        }

        /// <summary>
        ///     Clears the properties from grid
        /// </summary>
        public void Clear()
        {
            _propertiesAndCategories.Clear();
        }

        /// <summary>
        ///     Checks if a property exists
        /// </summary>
        public bool Contains(string property_id)
        {
            return _propertiesAndCategories.Contains(property_id);
        }

        /// <summary>
        /// Checks if a category exists
        /// </summary>
        public bool ContainsCategory(string category_id)
        {
            return _propertiesAndCategories.ContainsCategory(category_id);
        }

        /// <summary>
        ///     Removes a property from the grid
        /// </summary>
        internal bool DeleteProperty(string property_id)
        {
            return _propertiesAndCategories.DeleteProperty(property_id);
        }

        /// <summary>
        /// Removes a property from the grid by its index
        /// </summary>
        internal bool DeleteProperty(int property_index)
        {
            return _propertiesAndCategories.DeleteProperty(property_index);
        }

        /// <summary>
        ///     Removes a category and its properties from the grid
        /// </summary>
        internal bool DeleteCategory(string category_id)
        {
            return _propertiesAndCategories.DeleteCategory(category_id);
        }

        /// <summary>
        /// Adds a new textbox property to the grid
        /// </summary>
        public int AddTextProperty(string property_id,
            string parent_id,
            string property_description,
            string property_value,
            string default_value,
            TextBoxValidations validation_type = TextBoxValidations.NoValidation,
            string display_name = "")
        {
            return _propertiesAndCategories.AddTextProperty(property_id,
                 parent_id,
                 property_description,
                 property_value,
                 default_value,
                 validation_type,
                 display_name,
                 true,
                 true);
        }

        /// <summary>
        /// Adds a new password property to the grid
        /// </summary>
        public int AddPasswordProperty(string property_id,
            string parent_id,
            string property_description,
            string property_value,
            string default_value,
            string display_name = "")
        {
            return _propertiesAndCategories.AddPasswordProperty(property_id,
                 parent_id,
                 property_description,
                 property_value,
                 default_value,
                 display_name,
                 true,
                 true);
        }

        /// <summary>
        /// Adds a new property that has a button to call a user method on
        /// </summary>
        public int AddBrowsableProperty(string property_id,
            string parent_id,
            string property_description,
            string property_value,
            string default_value,
            PropertyBrowseButtons browse_type,
            bool is_locked = false,
            string display_name = "")
        {
            return _propertiesAndCategories.AddBrowsableProperty(property_id,
                  parent_id,
                  property_description,
                  property_value,
                  default_value,
                  browse_type,
                  is_locked,
            display_name,
                 true,
                 true);
        }

        /// <summary>
        /// Adds a new combo box property to the grid
        /// </summary>
        public int AddLookupProperty(string property_id,
            string parent_id,
            string property_description,
            string property_value,
            IList<string> lookup_values,
            string default_value,
            bool is_locked = false,
            string display_name = "")
        {
            return _propertiesAndCategories.AddLookupProperty(property_id,
                     parent_id,
                     property_description,
                     property_value,
                     lookup_values,
                     default_value,
                     is_locked,
                 display_name,
                 true,
                 true);
        }

        /// <summary>
        /// Adds a checkbox to the grid
        /// </summary>
        public int AddCheckBoxProperty(string property_id,
            string parent_id,
            string property_description,
            bool property_value,
            bool checked_by_default,
            string checked_value = "true",
            string unchecked_value = "false",
            string display_name = "")
        {
            return _propertiesAndCategories.AddCheckBoxProperty(property_id,
                 parent_id,
                 property_description,
                 property_value,
                 checked_by_default,
                 checked_value,
                 unchecked_value,
                 display_name,
                 true,
                 true);
        }

        public int AddProperty(string property_id,
            string parent_id,
            string property_description,
            string property_value,
            string default_value,
            string[] value_list,
            string checked_value,
            string unchecked_value,
            PropertyEditors property_editor,
            TextBoxValidations textbox_validation_type,
            PropertyBrowseButtons browse_type,
            string display_name,
            bool is_locked,
            bool is_visible = true,
            bool is_enabled = true)
        {
            switch (property_editor)
            {
                case PropertyEditors.CheckBoxPropertyEditor:
                    return _propertiesAndCategories.AddCheckBoxProperty(
                        property_id,
                        parent_id,
                        property_description,
                        property_value == checked_value,
                        default_value == checked_value,
                        checked_value,
                        unchecked_value,
                        display_name,
                        is_visible,
                        is_enabled);

                case PropertyEditors.ComboBoxPropertyEditor:
                    return _propertiesAndCategories.AddLookupProperty(
                        property_id,
                        parent_id,
                        property_description,
                        property_value,
                        value_list,
                        default_value,
                        is_locked,
                        display_name,
                        is_visible,
                        is_enabled);

                case PropertyEditors.PasswordPropertyEditor:
                    return _propertiesAndCategories.AddPasswordProperty(
                        property_id,
                        parent_id,
                        property_description,
                        property_value,
                        default_value,
                        display_name,
                        is_visible,
                        is_enabled);
                case PropertyEditors.TextWithBrowseButtonPropertyEditor:
                    return _propertiesAndCategories.AddBrowsableProperty(property_id,
                        parent_id,
                        property_description,
                        property_value,
                        default_value,
                        browse_type,
                        is_locked,
                        display_name,
                        is_visible,
                        is_enabled);

                default:
                    return _propertiesAndCategories.AddTextProperty(property_id,
                        parent_id,
                        property_description,
                        property_value,
                        default_value,
                        textbox_validation_type,
                        display_name,
                        is_visible,
                        is_enabled);
            }
        }

        /// <summary>
        /// Adds a new category to the grid
        /// </summary>
        public int AddCategory(string category_id,
            string category_description,
            string display_name = "")
        {
            return _propertiesAndCategories.AddCategory(
                category_id,
                category_description,
                display_name,
                true, true);
        }

        #endregion

        #region Helper Methods

        private Bitmap GetExpandIcon(bool is_expanded)
        {
            if (Enabled)
            {
                return is_expanded ? _enabledContractBitmap : _enabledExpandBitmap;
            }


            return is_expanded ? _disabledContractBitmap : _disabledExpandBitmap;
        }

        #endregion


        #region Cell styling

        internal void CustomBrowse_Click(object sender, ref string value, ref bool cancel_browse)
        {
            Property_GridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

            var property_id = _propertiesAndCategories[((DataGridViewCell)sender).RowIndex].Id;

            RaisePropertyBrowsing(property_id, ref value, ref cancel_browse);
        }

        private void RaisePropertyBrowsing(string property_id, ref string value, ref bool cancel)
        {
            PropertyBrowsing?.Invoke(property_id, ref value, ref cancel);
        }

        #endregion








        #region Row Drawing

        private void Property_GridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                var is_clipped = false;
                var clip_rectangle = new Rectangle();
                var text_rectangle = new Rectangle();


                using (var enabled_foreground_brush = new SolidBrush(_headingForeColour))
                using (var disabled_foreground_brush = new SolidBrush(_disabledHeadingForeColor))
                using (var heading_background_brush = new SolidBrush(_headingBackColour))
                using (var text_string_format = new StringFormat())
                {
                    text_string_format.LineAlignment = StringAlignment.Center;
                    text_string_format.Trimming = StringTrimming.EllipsisWord;
                    text_string_format.FormatFlags |= StringFormatFlags.NoWrap;

                    for (var j = 0; j < Property_GridView.Rows.Count; j++)
                    {
                        if (_propertiesAndCategories[j].IsCategory)
                        {
                            var row_rectangle = Property_GridView.GetRowDisplayRectangle(j, true);

                            // Row may not be visible owning to the category being collapsed
                            if (row_rectangle.Height > 0)
                            {
                                if (row_rectangle.Height != Property_GridView.Rows[j].Height)
                                {
                                    is_clipped = true;
                                    clip_rectangle = e.ClipRectangle;
                                    e.Graphics.SetClip(row_rectangle);
                                    row_rectangle.Height = Property_GridView.Rows[j].Height;
                                }
                                else
                                {
                                    is_clipped = false;
                                }

                                // The row is either not expanded therefore extends beyond the grids client rectangle, or the row is scrolled somewhere up or down
                                Brush text_colour;
                                if (_propertiesAndCategories[j].Enabled)
                                {
                                    text_colour = enabled_foreground_brush;
                                }
                                else
                                {
                                    text_colour = disabled_foreground_brush;
                                }

                                row_rectangle.X += Property_GridView.Columns[_iconColumnIndex].Width;
                                row_rectangle.Width -= (Property_GridView.Columns[_iconColumnIndex].Width + 1);
                                row_rectangle.Height -= 1;
                                if (Property_GridView.CurrentCell != null && Property_GridView.CurrentCell.RowIndex == j)
                                {
                                    text_rectangle = row_rectangle;
                                }

                                // Row background
                                e.Graphics.FillRectangle(heading_background_brush, row_rectangle);

                                row_rectangle.X += 1;
                                row_rectangle.Width -= 1;

                                // Row Value
                                e.Graphics.DrawString(
                                    _propertiesAndCategories[j].DisplayName,
                                    Property_GridView[_nameColumnIndex, j].InheritedStyle.Font,
                                    text_colour,
                                    row_rectangle,
                                    text_string_format);

                                // Focus rectangle
                                if (Property_GridView.CurrentCell != null && Property_GridView.CurrentCell.RowIndex == j)
                                {
                                    using (var pen = new Pen(ForeColor))
                                    {
                                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                                        e.Graphics.DrawRectangle(pen, text_rectangle);
                                    }
                                }

                                if (is_clipped)
                                {
                                    e.Graphics.SetClip(clip_rectangle);
                                    is_clipped = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void RedrawProperties(int property_index, bool stop_at_category_end)
        {
            do
            {
                RedrawProperty(property_index);
                property_index += 1;
            } while (property_index < _propertiesAndCategories.Count &&
                     !(_propertiesAndCategories[property_index].IsCategory && stop_at_category_end));
        }

        private void RedrawCategoryPart(int property_index)
        {
            RedrawProperties(property_index, true);
        }

        private void RedrawGrid()
        {
            if (PropertyCount > 0)
            {
                RedrawProperties(0, false);
            }
        }

        /// <summary>
        ///     Redraws a property row to reflect the current state of the corresponding object
        /// </summary>
        private void RedrawProperty(int property_index)
        {
            _redrawingProperty = true;

            try
            {
                var property = _propertiesAndCategories[property_index] as PropertyGridPropertyBase;
                var is_visible = property.Visible && ParentIsExpandedAndVisible(property);

                if (Property_GridView.CurrentRow != null &&
                    Property_GridView.CurrentRow.Index == property_index &&
                    !is_visible)
                {
                    Property_GridView.CurrentCell = null;
                }

                Property_GridView.Rows[property_index].Visible = is_visible;

                // Collapse / Expand symbol
                if (property.IsCategory ||
                    (property.IsParent && ParentHasVisibleChildren(property)))
                {
                    Property_GridView[_iconColumnIndex, property_index].
                        Value = GetExpandIcon(property.Expanded);
                }
                else if (Property_GridView[_iconColumnIndex, property_index].Value != _blankIcon)
                {
                    Property_GridView[_iconColumnIndex, property_index].Value = _blankIcon;
                }

                var property_is_enabled = Enabled && property.Enabled && ParentCategoryIsEnabled(property_index);

                if (property.IsCategory)
                {
                    Property_GridView.InvalidateRow(property_index);
                }
                else
                {
                    Property_GridView[_valueColumnIndex, property_index].ReadOnly = !property_is_enabled;

                    // Set the appropriate font if the property is modified/unmodifed
                    if (property_is_enabled)
                    {
                        Property_GridView[_nameColumnIndex, property_index].
                            Style = _enabledDefaultCellStyle;

                        if (property.Value == property.DefaultValue)
                        {
                            Property_GridView[_valueColumnIndex, property_index].Style
                                = _enabledDefaultCellStyle;
                        }
                        else
                        {
                            Property_GridView[_valueColumnIndex, property_index].Style
                                = _enabledNonDefaultCellStyle;
                        }
                    }
                    else
                    {
                        Property_GridView[_nameColumnIndex, property_index].
                            Style = _disabledDefaultCellStyle;

                        if (property.Value == property.DefaultValue)
                        {
                            Property_GridView[_valueColumnIndex, property_index].Style
                                = _disabledDefaultCellStyle;
                        }
                        else
                        {
                            Property_GridView[_valueColumnIndex, property_index].Style
                                = _disabledNonDefaultCellStyle;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                _redrawingProperty = false;
            }
        }

        #endregion

        #region Property Value Changing / Changed

        public void SuspendChangeEvents()
        {
            _changeSuspendCount++;
        }

        public void ResumeChangeEvents()
        {
            if (_changeSuspendCount > 0)
            {
                _changeSuspendCount--;
            }
        }

        #endregion

        private bool ParentCategoryIsEnabled(int property_index)
        {
            var category_index = GetParentCategoryIndex(property_index);

            return (category_index <= -1 || _propertiesAndCategories[category_index].Enabled);
        }

        private int GetParentCategoryIndex(int property_index)
        {
            var index = property_index;
            var found_category = false;

            while (index > -1 && found_category == false)
            {
                found_category = _propertiesAndCategories[index].IsCategory;
                if (!found_category)
                {
                    index--;
                }
            }

            return index;
        }

        internal string GetCategoryForProperty(string property_id)
        {
            var category_id = "";

            var property_index = IndexOf(property_id);
            if (property_index > -1)
            {
                var category_index = GetParentCategoryIndex(property_index);

                if (category_index > -1)
                {
                    category_id = _propertiesAndCategories[category_index].Id;
                }
            }

            return category_id;
        }

        private bool ParentIsExpandedAndVisible(PropertyGridPropertyBase child_property)
        {
            var result = true;

            if (child_property.ParentId != "")
            {
                var parent_index = IndexOf(child_property.ParentId);

                if (parent_index > -1)
                {
                    var parent_row = Property_GridView.Rows[parent_index];
                    result = parent_row.Visible && _propertiesAndCategories[parent_index].Expanded;
                }
            }

            return result;
        }

        private bool ParentHasVisibleChildren(PropertyGridPropertyBase parent)
        {
            return _propertiesAndCategories
                .Any(child => child.Visible & child.ParentId.Equals(parent.Id,
                    StringComparison.CurrentCultureIgnoreCase));
        }

        #region Events

        private void PropertyGrid_FontChanged(object sender, EventArgs e)
        {
            UpdateCellStyles();

            Property_GridView.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders);

            PropertyGrid_Resize(sender, e);
        }

        private void PropertyGrid_EnabledChanged(object sender, EventArgs e)
        {
            Tooltip_Label.Enabled = Enabled;

            RedrawGrid();
        }

        private void Property_GridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == _iconColumnIndex)
            {
                var property = _propertiesAndCategories[e.RowIndex] as PropertyGridPropertyBase;
                ColumnIndexSetter setter;

                if ((MouseButtons & MouseButtons.Left) == MouseButtons.Left)
                {
                    if (property.IsCategory || property.IsParent)
                    {
                        var client_mouse_position = Property_GridView.PointToClient(MousePosition);
                        if (e.RowIndex == Property_GridView.HitTest(client_mouse_position.X, client_mouse_position.Y).RowIndex &&
                            _iconColumnIndex == Property_GridView.HitTest(client_mouse_position.X, client_mouse_position.Y).ColumnIndex)
                        {
                            property.PropertyGrid = null;
                            property.Expanded = !property.Expanded;
                            property.PropertyGrid = this;
                            RedrawCategoryPart(e.RowIndex);
                        }
                    }
                }

                setter = SetColumnIndex;
                Property_GridView.BeginInvoke(setter, new object[] { e.ColumnIndex + 1 });
            }
        }

        private void SetColumnIndex(int column_index)
        {
            if (Property_GridView.CurrentRow != null)
            {
                Property_GridView.CurrentCell = Property_GridView.CurrentRow.Cells[column_index];
            }
        }

        private void Property_GridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < PropertyCount)
            {
                Tooltip_Label.Text = _propertiesAndCategories[e.RowIndex].Description;
                Property_ToolTip.SetToolTip(Tooltip_Label, Tooltip_Label.Text);

                if (_propertiesAndCategories[e.RowIndex].IsCategory)
                {
                    Property_GridView.InvalidateRow(e.RowIndex);
                }
            }
        }

        void Property_GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (PropertyCount > 0 && e.Handled == false && Property_GridView.CurrentCell != null)
            {
                var current_index = Property_GridView.CurrentCell.RowIndex;
                var property = _propertiesAndCategories[current_index] as PropertyGridPropertyBase;

                if (Property_GridView.CurrentCell.ColumnIndex != _valueColumnIndex || property.IsCategory)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (property.IsCategory || property.IsParent)
                        {
                            property.PropertyGrid = null;
                            property.Expanded = !property.Expanded;
                            property.PropertyGrid = this;
                            RedrawCategoryPart(current_index);
                        }
                        else
                        {
                            SetColumnIndex(_valueColumnIndex);
                        }

                        e.Handled = true;
                    }
                }
            }
        }

        private void Property_GridView_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < PropertyCount && _propertiesAndCategories[e.RowIndex].IsCategory)
            {
                Property_GridView.InvalidateRow(e.RowIndex);
            }
        }

        private void Property_GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (PropertyCount > 0)
            {
                var property = _propertiesAndCategories[e.RowIndex] as PropertyGridPropertyBase;

                if (e.ColumnIndex != _valueColumnIndex || property.IsCategory)
                {
                    if (property.IsCategory || property.IsParent)
                    {
                        property.PropertyGrid = null;
                        property.Expanded = !property.Expanded;
                        property.PropertyGrid = this;
                        RedrawCategoryPart(e.RowIndex);
                        return;
                    }

                    SetColumnIndex(_valueColumnIndex);
                }
            }
        }

        private void Property_GridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_redrawingProperty)
            {
                return;
            }

            var cancel_change = false;

            if (e.RowIndex < PropertyCount && e.ColumnIndex == _valueColumnIndex)
            {
                var new_value =
                    (Property_GridView[e.ColumnIndex, e.RowIndex].Value ?? string.Empty).ToString();

                if (!_addingRows)
                {
                    var property = _propertiesAndCategories[e.RowIndex] as PropertyGridPropertyBase;

                    if (PropertyChanging != null && _changeSuspendCount == 0)
                    {
                        PropertyChanging(property.Id, ref new_value, property.Value, ref cancel_change);
                    }
                    if (cancel_change)
                    {
                        new_value = property.Value;
                    }
                    else
                    {
                        property.PropertyGrid = null;
                        property.Value = new_value;
                        property.PropertyGrid = this;
                    }
                }

                if ((Property_GridView[e.ColumnIndex, e.RowIndex].Value ?? string.Empty).ToString() !=
                    new_value)
                {
                    Property_GridView[e.ColumnIndex, e.RowIndex].Value = new_value;
                }
            }

            if (!cancel_change)
            {
                RedrawProperty(e.RowIndex);

                if (PropertyChanged != null && !_addingRows && _changeSuspendCount == 0)
                {
                    var property = _propertiesAndCategories[e.RowIndex];
                    PropertyChanged(property.Id, property.Value);
                }
            }
        }

        #region Cell key events

        void PropertyGridCell_KeyDown(object sender, KeyEventArgs e)
        {
            var current_property = _propertiesAndCategories[Property_GridView.CurrentRow.Index] as PropertyGridPropertyBase;

            if (current_property != null)
            {
                OnPropertyKeyDown(e, current_property.GetEditingControlCursorPosition(sender));
            }
        }

        void PropertyGridCell_KeyPress(object sender, KeyPressEventArgs e)
        {
            var current_property = _propertiesAndCategories[Property_GridView.CurrentRow.Index] as PropertyGridPropertyBase;

            if (current_property != null)
            {
                OnPropertyKeyPress(e, current_property.GetEditingControlCursorPosition(sender));
                current_property.OnEditorKeyPress(sender, e);
            }
        }

        void PropertyGridCell_KeyUp(object sender, KeyEventArgs e)
        {
            var current_property = _propertiesAndCategories[Property_GridView.CurrentRow.Index] as PropertyGridPropertyBase;

            if (current_property != null)
            {
                OnPropertyKeyUp(e, current_property.GetEditingControlCursorPosition(sender));
            }
        }

        protected virtual void OnPropertyKeyDown(KeyEventArgs e, int cursor_position)
        {
            if (PropertyKeyDown != null)
            {
                PropertyKeyDown(this, e, _propertiesAndCategories[Property_GridView.CurrentRow.Index].Id, cursor_position);
            }
        }

        protected virtual void OnPropertyKeyPress(KeyPressEventArgs e, int cursor_position)
        {
            if (PropertyKeyPress != null)
            {
                PropertyKeyPress(this, e, _propertiesAndCategories[Property_GridView.CurrentRow.Index].Id, cursor_position);
            }
        }

        protected virtual void OnPropertyKeyUp(KeyEventArgs e, int cursor_position)
        {
            if (PropertyKeyUp != null)
            {
                PropertyKeyUp(this, e, _propertiesAndCategories[Property_GridView.CurrentRow.Index].Id, cursor_position);
            }
        }

        #endregion

        private void Property_GridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyDown -= PropertyGridCell_KeyDown;
            e.Control.KeyPress -= PropertyGridCell_KeyPress;
            e.Control.KeyUp -= PropertyGridCell_KeyUp;

            e.Control.KeyDown += PropertyGridCell_KeyDown;
            e.Control.KeyPress += PropertyGridCell_KeyPress;
            e.Control.KeyUp += PropertyGridCell_KeyUp;

            var editing_combobox = Property_GridView.EditingControl as ComboBox;
            if (editing_combobox != null)
            {
                editing_combobox.SelectionChangeCommitted -= editing_combobox_SelectionChangeCommitted;
                editing_combobox.SelectionChangeCommitted += editing_combobox_SelectionChangeCommitted;

                e.CellStyle.BackColor = Property_GridView.DefaultCellStyle.BackColor;
            }
        }

        void editing_combobox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var editing_combobox = sender as ComboBox;

            if (editing_combobox != null)
            {
                Property_GridView.CurrentCell.Value = (editing_combobox.DataSource != null) ? editing_combobox.SelectedValue : editing_combobox.Text;
            }
        }

        private void Property_GridView_Scroll(object sender, ScrollEventArgs e)
        {
            Invalidate();
        }

        private void Property_GridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (Property_GridView.IsCurrentCellDirty)
            {
                if (Property_GridView.CurrentCell is DataGridViewCheckBoxCell)
                {
                    Property_GridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        private void Property_ToolTip_Popup(object sender, PopupEventArgs e)
        {
            if (!ShowTooltipPopup || e.AssociatedControl != Tooltip_Label)
            {
                e.Cancel = true;
            }
        }

        private void Property_GridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            _addingRows = true;

            try
            {
                var index = 0;
                var row_index = e.RowIndex;

                while (index < e.RowCount)
                {
                    var row = Property_GridView.Rows[row_index];
                    var property = (PropertyGridPropertyBase)row.DataBoundItem;

                    if (property != null)
                    {
                        ApplyPropertyValuesToRow(property, row);
                    }

                    index++;
                    row_index++;
                }
            }
            finally
            {
                _addingRows = false;
            }
        }

        #endregion

        #region Property values / Style

        internal void ApplyPropertyValues(PropertyGridPropertyBase property)
        {
            try
            {
                var row_index = _propertiesAndCategories.IndexOf(property);
                if (row_index > -1)
                {
                    ApplyPropertyValuesToRow(property, Property_GridView.Rows[row_index]);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        void ApplyPropertyValuesToRow(PropertyGridPropertyBase property, DataGridViewRow row)
        {
            if (property.IsCategory)
            {
                row.DefaultCellStyle.BackColor = _headingBackColour;
                row.ReadOnly = true;
            }
            else
            {
                row.Cells[_nameColumnIndex].Value = property.DisplayName;

                var cell = Property_GridView[_valueColumnIndex, row.Index];
                property.ApplyValuesToCell(ref cell);

                Property_GridView.ReplaceCell(_valueColumnIndex, row.Index, cell);

                row.Cells[_valueColumnIndex].Value = property.Value;
            }

            RedrawProperty(row.Index);

            Property_GridView.AutoResizeRow(row.Index, DataGridViewAutoSizeRowMode.AllCellsExceptHeader);
        }

        internal void SetPropertyRowDisplayName(PropertyGridPropertyBase property)
        {
            var property_index = _propertiesAndCategories.IndexOf(property);

            if (property.IsCategory)
            {
                RedrawCategoryPart(property_index);
                return;
            }

            RedrawProperty(property_index);
        }

        internal void SetPropertyRowEnabled(PropertyGridPropertyBase property)
        {
            var row_index = _propertiesAndCategories.IndexOf(property);

            if (property.IsCategory)
            {
                RedrawCategoryPart(row_index);
                return;
            }

            RedrawProperty(row_index);
        }

        internal void SetPropertyRowLocked(PropertyGridPropertyBase property)
        {
            var row_index = _propertiesAndCategories.IndexOf(property);

            if (row_index > -1)
            {
                if (property.Editor == PropertyEditors.TextBoxPropertyEditor)
                {
                    Property_GridView[_valueColumnIndex, row_index].ReadOnly = property.Locked;
                }
            }
        }

        internal void SetPropertyRowValue(PropertyGridPropertyBase property)
        {
            var row_index = _propertiesAndCategories.IndexOf(property);

            if (property.IsCategory)
            {
                RedrawCategoryPart(row_index);
                return;
            }

            Property_GridView[_valueColumnIndex, row_index].Value = property.Value;

            if (Property_GridView.CurrentCell == Property_GridView[_valueColumnIndex, row_index] &&
                    Property_GridView.CurrentCell.IsInEditMode &&
                Property_GridView.EditingControl != null)
            {
                try
                {
                    Property_GridView.EditingControl.Text = property.Value;
                }
                catch (Exception ex)
                {
                    MireTo.DebugError(ex);
                }
            }
        }

        internal void SetPropertyRowVisible(PropertyGridPropertyBase property)
        {
            var property_index = _propertiesAndCategories.IndexOf(property);

            if (property_index > -1)
            {
                if (!string.IsNullOrEmpty(property.ParentId))
                {
                    var parent_index = IndexOf(property.ParentId);

                    if (parent_index > -1)
                    {
                        property_index = parent_index;
                    }
                }

                RedrawCategoryPart(property_index);
            }
        }

        internal void SetPropertyRowExpanded(PropertyGridPropertyBase property)
        {
            var property_index = _propertiesAndCategories.IndexOf(property);

            if (property_index > -1)
            {
                RedrawCategoryPart(property_index);
            }
        }

        #endregion

        internal void RedrawPropertiesInternal(int property_index, bool stop_at_category_end)
        {
            RedrawProperties(property_index, stop_at_category_end);
        }

        internal void ReDrawExpandIconsInternal()
        {
            ReDrawExpandIcons();
        }

        /// <summary>Fills the row of a property added to the bound list.</summary>
        internal void ApplyAddedRowInternal(int row_index)
        {
            if (row_index < Property_GridView.RowCount)
                Property_GridView_RowsAdded(Property_GridView, new DataGridViewRowsAddedEventArgs(row_index, 1));
        }

        internal void RedrawPropertyInternal(int property_index)
        {
            RedrawProperty(property_index);
        }

        internal void ClearTooltipInternal()
        {
            Property_ToolTip.SetToolTip(Tooltip_Label, "");
        }

        private void Property_GridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (PropertyCount > 0)
            {
                var property = _propertiesAndCategories[e.RowIndex] as PropertyGridPropertyBase;

                if (e.ColumnIndex == _valueColumnIndex && property.Editor == PropertyEditors.ButtonPropertyEditor && property.Enabled)
                {
                    var previous_value = Property_GridView[e.ColumnIndex, e.RowIndex].Value as string;

                    var value = previous_value;
                    var cancel = false;

                    RaisePropertyBrowsing(property.Id, ref value, ref cancel);

                    if (cancel == false && !string.Equals(value, previous_value, StringComparison.Ordinal))
                    {
                        Property_GridView[e.ColumnIndex, e.RowIndex].Value = value;
                    }
                }
            }
        }
        
        private delegate void ColumnIndexSetter(int column_index);

        #region Nested type: PropertyBrowsingHandler

        public delegate void PropertyBrowsingHandler(string property_id,
            ref string current_value,
            ref bool cancel_change);

        #endregion

        #region Nested type: PropertyChangedHandler

        public delegate void PropertyChangedHandler(string property_id,
            string new_value);

        #endregion

        #region Nested type: PropertyChangingHandler

        public delegate void PropertyChangingHandler(string property_id,
            ref string new_value,
            string previous_value,
            ref bool cancel_change);

        #endregion

        #region Nested type: PropertyKeyDownHandler

        public delegate void PropertyKeyDownHandler(object sender, KeyEventArgs e, string property_id, int cursor_position);

        #endregion

        #region Nested type: PropertyKeyPressHandler

        public delegate void PropertyKeyPressHandler(object sender, KeyPressEventArgs e, string property_id, int cursor_position);

        #endregion

        #region Nested type: PropertyKeyUpHandler

        public delegate void PropertyKeyUpHandler(object sender, KeyEventArgs e, string property_id, int cursor_position);

        #endregion
    }
}
