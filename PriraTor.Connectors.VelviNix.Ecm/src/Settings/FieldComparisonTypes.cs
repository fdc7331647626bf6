namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    /// Specifies a document search field's logical comparison operator.
    /// </summary>
    public enum FieldComparisonTypes
    {
        /// <summary>
        /// Default is risky, it might be better to specify the actual type, e.g. equals.
        /// </summary>
        Default,
        /// <summary>
        /// Contains the value.
        /// </summary>
        Contains,
        /// <summary>
        /// Begins with the value.
        /// </summary>
        Begins,
        /// <summary>
        /// Equals the value.
        /// </summary>
        Equals,
        /// <summary>
        /// Not equal to the value.
        /// </summary>
        NotEquals
    }
}
