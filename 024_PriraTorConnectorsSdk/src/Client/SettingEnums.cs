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
        NotEmpty = 5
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
        Ellipsis = 4,
        All = 5
    }

    /// <summary>
    /// None lets the user type the value; ReadOnly only lets it be picked (from the list or by the
    /// browse button).
    /// </summary>
    public enum ConnectorEditModes
    {
        None = 0,
        ReadOnly = 1,
        Select = 2
    }
}
