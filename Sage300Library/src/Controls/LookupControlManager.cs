/*
 * Binds a label, a key text box, a description text box and a browse button to one view,
 * identified by the ViewId, KeyField and DescriptionField properties. After the controls and
 * bindings are set, Initialise supplies the session and database link and attaches the event
 * handlers. Leaving the key box runs a lookup that fills the description, or shows an error and
 * cancels the focus change. The browse button opens a search form and copies the chosen key and
 * description back. EntryTextChanged fires after a successful validation or a browse selection.
 */
using PriraTor.PluginUtils.Common;
using FormUtil = PriraTor.PluginUtils.Common.FormCode;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Sage300Library.Controls
{
    public class LookupControlManager : System.ComponentModel.Component
    {
        private SettingStores _settingsStore;
        private PluginSettings _pluginSettings;
        private PluginLogger _pluginLogger;
        private SessionManager _session;
        private ACCPAC.Advantage.DBLink _dbLink;
        /// <summary>
        /// Starts true to match the DefaultValue on Visible.
        /// </summary>
        private bool _visible = true;
        private Label _lookupLabel;
        private TextBox _lookupTextBox;
        private TextBox _descriptionTextBox;
        private Button _browseButton;
        private String _viewId;
        private String _keyField;
        private String _descriptionField;
        private Boolean _isMandatory;
        private String _typeTitle;
        private String _formTitle;
        private String _searchFilterSuffix;
        private ContainerControl _containerControl;
        /// <summary>
        /// Raised after the key box validates without being cancelled, and after a browse result is
        /// copied in.
        /// </summary>
        public event Action EntryTextChanged;

        public LookupControlManager()
        {
        }

        /// <summary>
        /// Must come after LookupTextBox and BrowseButton are assigned, because handlers are
        /// attached only to controls already set; calling it twice attaches the handlers twice.
        /// </summary>
        public void Initialise(SettingStores settings_store, PluginSettings settings, PluginLogger logger, SessionManager session, ACCPAC.Advantage.DBLink database_link)
        {
            _session = session;
            _settingsStore = settings_store;
            _pluginSettings = settings;
            _pluginLogger = logger;
            _dbLink = database_link;
            RegisterEventHandlers();
        }

        private void RegisterEventHandlers()
        {
            // A null control is simply left without handlers.
            if (LookupTextBox != null)
            {
                LookupTextBox.Validating += LookupTextBox_Validating;
                LookupTextBox.Validated += LookupTextBox_Validated;
            }

            if (BrowseButton != null)
                BrowseButton.Click += BrowseButton_Click;
        }

        /// <summary>
        /// Lookup Label
        /// </summary>
        [Browsable(true)]
        [Category(category: "Controls")]
        public Label LookupLabel
        {
            get
            {
                return _lookupLabel;
            }

            set
            {
                _lookupLabel = value;
            }
        }

        /// <summary>
        /// Lookup Text Box
        /// </summary>
        [Browsable(true)]
        [Category(category: "Controls")]
        public TextBox LookupTextBox
        {
            get
            {
                return _lookupTextBox;
            }

            set
            {
                _lookupTextBox = value;
            }
        }

        /// <summary>
        /// Description Text Box
        /// </summary>
        [Browsable(true)]
        [Category(category: "Controls")]
        public TextBox DescriptionTextBox
        {
            get
            {
                return _descriptionTextBox;
            }

            set
            {
                _descriptionTextBox = value;
            }
        }

        /// <summary>
        /// Browse Button
        /// </summary>
        [Browsable(true)]
        [Category(category: "Controls")]
        public Button BrowseButton
        {
            get
            {
                return _browseButton;
            }

            set
            {
                _browseButton = value;
            }
        }

        /// <summary>
        /// Lookup View ID
        /// </summary>
        [Browsable(true)]
        [Category(category: "Bindings")]
        public String ViewId
        {
            get
            {
                return _viewId;
            }

            set
            {
                _viewId = value;
            }
        }

        /// <summary>
        /// Key Field
        /// </summary>
        [Browsable(true)]
        [Category(category: "Bindings")]
        public String KeyField
        {
            get
            {
                return _keyField;
            }

            set
            {
                _keyField = value;
            }
        }

        /// <summary>
        /// Description Field
        /// </summary>
        [Browsable(true)]
        [Category(category: "Bindings")]
        public String DescriptionField
        {
            get
            {
                return _descriptionField;
            }

            set
            {
                _descriptionField = value;
            }
        }

        /// <summary>
        /// Is Entry Mandatory
        /// </summary>
        [Browsable(true)]
        [Category(category: "Options")]
        public Boolean IsMandatory
        {
            get
            {
                return _isMandatory;
            }

            set
            {
                _isMandatory = value;
            }
        }

        /// <summary>
        /// Lookup Type
        /// </summary>
        [Browsable(true)]
        [Category(category: "Options")]
        public String TypeTitle
        {
            get
            {
                return _typeTitle;
            }

            set
            {
                _typeTitle = value;
            }
        }

        /// <summary>
        /// Form Title
        /// </summary>
        [Browsable(true)]
        [Category(category: "Options")]
        public String FormTitle
        {
            get
            {
                return _formTitle;
            }

            set
            {
                _formTitle = value;
            }
        }

        /// <summary>
        /// Search Filter Suffix
        /// </summary>
        [Browsable(true)]
        [Category(category: "Options")]
        public String SearchFilterSuffix
        {
            get
            {
                return _searchFilterSuffix;
            }

            set
            {
                _searchFilterSuffix = value;
            }
        }

        //
        // Visible
        //
        [Browsable(true)]
        [DefaultValue(value: true)]
        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                // All four controls are used without null checks, so each must be assigned before
                // Visible is changed.
                _lookupLabel.Visible = _visible;
                _lookupTextBox.Visible = _visible;
                _browseButton.Visible = _visible;
                _descriptionTextBox.Visible = _visible;
            }
        }

        // Browse button clicked.
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            BrowseLookupControl();
        }

        // Lookup text box validating.
        private void LookupTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateEntryControl(e);
        }

        // Lookup text box validated.
        private void LookupTextBox_Validated(object sender, EventArgs e)
        {
            // Validated is raised only when Validating was not cancelled, so this fires only for
            // accepted entries.
            if (EntryTextChanged != null)
                EntryTextChanged();
        }

        //
        // Update Description
        //
        public void UpdateDescription()
        {
            // Clearing the description first means a failed or empty lookup leaves it blank.
            _descriptionTextBox.Text = "";
            string description;
            if (UpdateDescription(_lookupTextBox.Text, out description))
                _descriptionTextBox.Text = description;
        }

        //
        // Update Description
        //
        private bool UpdateDescription(String key_value, out String description)
        {
            // An empty key returns false without opening any view.
            description = "";
            try
            {
                if (!String.IsNullOrEmpty(key_value))
                {
                    // A fresh view is opened for each lookup and disposed by the using block.
                    using (ACCPAC.Advantage.View view = _dbLink.OpenView(_viewId))
                    {
                        // For KeyField IDCUST and key 1200, the filter becomes IDCUST = "1200".
                        string filter = String.Format("{0} = \"{1}\"", _keyField, key_value);
                        view.FilterSelect(filter, true, 0, ACCPAC.Advantage.ViewFilterOrigin.FromStart);
                        // Only the first matching record is read.
                        if (view.FilterFetch(false))
                        {
                            ACCPAC.Advantage.ViewField descriptionField = view.Fields.FieldByName(_descriptionField);
                            description = Convert.ToString(descriptionField.Value);
                            return true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Lookup failures are only logged; the caller sees false and an empty description.
                _pluginLogger.LogException(Ex);
            }

            return false;
        }
        //
        // Validate the lookup entry.
        //
        private void ValidateEntryControl(System.ComponentModel.CancelEventArgs e)
        {
            // The wait cursor is shown only when a container is known, either set directly or
            // found through Site at design time.
            if (ContainerControl != null)
                FormUtil.SetWaitCursor(ContainerControl);

            try
            {
                String description, validation_error;
                if (ValidateEntry(_lookupTextBox.Text, out description, out validation_error))
                {
                    _descriptionTextBox.Text = description;
                    // The return still runs the finally block, so the cursor is restored.
                    return;
                }

                _descriptionTextBox.Text = "";
                MessageBox.Show(validation_error, "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Cancelling keeps focus in the key box, and Validated, along with
                // EntryTextChanged, does not fire.
                e.Cancel = true;
            }
            finally
            {
                if (ContainerControl != null)
                    FormUtil.SetDefaultCursor(ContainerControl);
            }
        }

        //
        // Validate the lookup entry.
        //
        private bool ValidateEntry(String key_value, out String description, out String validation_error)
        {
            // A blank key passes unless IsMandatory is set. A key that exists passes and returns
            // its description. A missing key fails with "<TypeTitle> <key> does not exist". Any
            // exception fails with its message, which is then shown to the user.
            bool validate = true;
            description = "";
            validation_error = "";

            try
            {
                if (String.IsNullOrEmpty(key_value))
                {
                    // A blank, non-mandatory entry is valid and leaves the description empty.
                    if (_isMandatory)
                    {
                        validation_error = String.Format("{0} cannot be blank", _typeTitle);
                        validate = false;
                    }
                        
                }
                else
                {
                    using (ACCPAC.Advantage.View view = _dbLink.OpenView(_viewId))
                    {
                        string filter = String.Format("{0} = \"{1}\"", _keyField, key_value);
                        view.FilterSelect(filter, true, 0, ACCPAC.Advantage.ViewFilterOrigin.FromStart);
                        if (view.FilterFetch(false))
                        {
                            ACCPAC.Advantage.ViewField descriptionField = view.Fields.FieldByName(_descriptionField);
                            description = Convert.ToString(descriptionField.Value);
                        }
                        else
                        {
                            validation_error = String.Format("{0} {1} does not exist", _typeTitle, key_value);
                            validate = false;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                _pluginLogger.LogException(Ex);
                // The exception message becomes the validation error shown in the message box.
                validation_error = Ex.Message;
                validate = false;
            }

            return validate;
        }

        //
        // Browse for the lookup entry.
        //
        private void BrowseLookupControl()
        {
            if (ContainerControl != null)
                FormUtil.SetWaitCursor(ContainerControl);

            try
            {
                String key_value, description;
                // Only a confirmed search result changes the text boxes; a cancelled search leaves
                // them as they were.
                if (BrowseLookupField(out key_value, out description))
                {
                    _lookupTextBox.Text = key_value;
                    _descriptionTextBox.Text = description;

                    // Setting Text in code does not raise Validating, so the event is raised here
                    // directly.
                    if (EntryTextChanged != null)
                        EntryTextChanged();
                }
            }
            finally
            {
                if (ContainerControl != null)
                    FormUtil.SetDefaultCursor(ContainerControl);
            }
        }

        // Browse for lookup field.
        private bool BrowseLookupField(out String key_value, out String description)
        {
            key_value = "";
            description = "";

            try
            {
                // The search form is disposed once the result has been read.
                using (Forms.Search_Form search_form = new Forms.Search_Form(_pluginSettings, _pluginLogger, _settingsStore))
                {
                    // The key and description field names are passed as both of the two name
                    // arrays ShowForm takes.
                    String[] field_names = { _keyField, _descriptionField };
                    SearchResult search_result;
                    // Only DialogResult.OK copies values back; any other result returns false.
                    if (search_form.ShowForm(_session, _formTitle, _viewId, field_names, field_names, null, out search_result, _searchFilterSuffix) == DialogResult.OK)
                    {
                        // The result is indexed by field name, so the key and description columns
                        // come back under KeyField and DescriptionField.
                        key_value = Convert.ToString(search_result[_keyField]);
                        description = Convert.ToString(search_result[_descriptionField]);
                        return true;
                    }
                }
            }
            catch (Exception Ex)
            {
                // Search failures are only logged and reported as no selection.
                _pluginLogger.LogException(Ex);
            }

            return false;
        }

        //
        // Methods to get the ContainerControl when LookupControl is used within another component
        // to make sure that Cursors are displayed correctly in ValidateEntryControl and BrowseLookupControl methods
        // above.
        //
        // ContainerControl and Site.
        //
        public ContainerControl ContainerControl
        {
            get
            {
                return _containerControl;
            }
            set
            {
                _containerControl = value;
            }
        }

        /// <summary>
        /// At design time, assigning a site looks up the designer's root component, which lets
        /// ContainerControl be filled in automatically.
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;

                if (value == null)
                    return;

                IDesignerHost designerHost = value.GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (designerHost != null)
                {
                    IComponent component = designerHost.RootComponent;
                    // If the root is not a ContainerControl, the property keeps its earlier value.
                    if (component is ContainerControl)
                        ContainerControl = component as ContainerControl;
                }
            }
        }
    }
}
