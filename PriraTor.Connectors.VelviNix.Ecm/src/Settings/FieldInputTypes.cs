namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    ///  Specifies the type of input control of a custom field.
    /// </summary>
    public enum FieldInputTypes
    {
        /// <summary>
        /// A text field, single or multiline.
        /// </summary>
        TextBox,
        /// <summary>
        /// A multiline text field.
        /// </summary>
        MultiTextBox,
    }
}
