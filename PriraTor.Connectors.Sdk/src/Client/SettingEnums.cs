namespace PriraTor.Connectors.Sdk.Client
{
    /// <summary>
    /// The control the host shows to edit a setting; each ISettings.Add*Setting method picks one.
    /// </summary>
    public enum ConnectorSettingEditors
    {
        None = 0,
        Textbox = 1,
        Password = 2,
        Listbox = 3,
        TextBoxWithBrowse = 4,
        Checkbox = 5
    }

    public enum ConnectorTextBoxValidations
    {
        None = 0,
        Integer = 1,
        PositiveInteger = 2,
        Decimal = 3,
        PositiveDecimal = 4,
        NotEmpty = 5,
        NotNullOrEmpty = NotEmpty
    }

    /// <summary>
    /// The browse button of a TextBoxWithBrowse setting: the host browses for a file or folder
    /// itself, and raises ISettings.SettingBrowsing for a custom button.
    /// </summary>
    public enum ConnectorBrowseButtons
    {
        None = 0,
        FileBrowseButton = 1,
        FolderBrowseButton = 2,
        CustomBrowseButton = 3,
        Ellipsis = CustomBrowseButton,
        BrowseFolder = FolderBrowseButton,
        Folder = FolderBrowseButton,
        Button = CustomBrowseButton,
        ButtonDots = Ellipsis,
        All = 5,
        NONE = None,
        /// <summary>The connector's own button; the host raises SettingBrowsing for it.</summary>
        Clear = CustomBrowseButton,
        /// <summary>The connector's own browse button; the host raises SettingBrowsing for it.</summary>
        Browse = CustomBrowseButton,
        Enabled = CustomBrowseButton,
        // 016: the connector's own browse or lookup button (it handles SettingBrowsing).
        BrowseButton = CustomBrowseButton,
        Default = CustomBrowseButton,
        Lookup = CustomBrowseButton,
        // 097: the connector's own button only, or beside the text.
        CustomOnly = CustomBrowseButton,
        BrowseButtonOnly = CustomBrowseButton,
        TextAndButton = CustomBrowseButton,
        // 051: the connector's own button beside the text, or its own pick list
        Text = CustomBrowseButton,
        Grid = CustomBrowseButton,
        // 075: the connector's own button that assists the entry.
        Assisted = CustomBrowseButton,
        // 086: the connector's own button that browses the site for the value.
        BrowseValues = CustomBrowseButton,
        // 087: the connector's own button that browses the site for the value.
        File = CustomBrowseButton
    }

    /// <summary>
    /// None lets the user type the value; ReadOnly only lets it be picked (from the list or by the
    /// browse button); PASSWORD shows the value masked; ShowButton is editable and shows the button.
    /// </summary>
    public enum ConnectorEditModes
    {
        None = 0,
        ReadOnly = 1,
        Select = 2,
        PASSWORD = 3,
        ShowButton = 4,
        /// <summary>Editable, as None.</summary>
        Create = None,
        // 097: a list the user may type into (add or edit), and one picked from what is listed.
        AddEdit = None,
        AddEditDelete = None,
        AnyAvailable = None,
        SupportReadOnly = ReadOnly,
        SelectExisting = ReadOnly,
        // 051: picked from the list; a browse button, typed or scanned text; a drop-down list
        View = ReadOnly,
        Browse = ShowButton,
        Scan = None,
        DropDown = Select,
        // 075: typed by the user, or only picked from the list.
        Manual = None,
        SelectOnly = ReadOnly,
        // 086: editable at any time, or only while the setting is first made.
        Always = None,
        OnlyChangedOnCreation = None,
        // 087: editable at any time (Full_Config, Display, Existing), or only while the setting is first made.
        Full_Config = None,
        Display = None,
        Existing = None,
        Required = None
    }
}
