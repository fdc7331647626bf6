namespace PriraTor.Connectors.Sdk.Client.Actions.Upload
{
    /// <summary>
    /// Interface for a Target Field (that has a value)
    /// </summary>
    public interface ITargetField : IFieldObject
    {	
        /// <summary>
        /// Gets the definition.
        /// </summary>
        /// <value>
        /// The definition.
        /// </value>
        IReadOnlyTargetFieldDefinition Definition { get; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        string Value { get; set; }

        /// <summary>
        /// Gets or sets the selected type.
        /// </summary>
        /// <value>
        /// The selected type.
        /// </value>
        string SelectedType { get; set; }
    }
}
