namespace PriraTor.Connectors
{
    /// <summary>
    /// Describes a Setting Item's editor that should appear in the Administration control panel's ViewModels settings list
    /// </summary>
    public enum ConnectorSettingEditors
    {
        /// <summary>
        /// Value 0, so settings built without an explicit editor are undefined.
        /// </summary>
        UndefinedSettingEditor = 0,
        /// <summary>
        /// Created through AddTextSetting.
        /// </summary>
        TextBoxSettingEditor,
        PasswordSettingEditor,
        ComboBoxSettingEditor,
        TextWithBrowseButtonSettingEditor,
        CheckBoxSettingEditor
    }

    /// <summary>
    /// Applies only to text box editors.
    /// </summary>
    public enum ConnectorTextBoxValidations
    {
        NoValidation = 0,
        IntegerValidation,
        PositiveIntegerValidation,
        DecimalValidation,
        PositiveDecimalValidation
    }

    public enum ConnectorBrowseButtons
    {
        /// <summary>
        /// Custom browse is 0, so it is the default; its action comes from
        /// SettingEventsHandler.SettingBrowsing.
        /// </summary>
        CustomBrowseButton = 0,
        FileBrowseButton,
        FolderBrowseButton
    }
}
