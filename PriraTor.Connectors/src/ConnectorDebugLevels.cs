namespace PriraTor.Connectors
{
    /// <summary>
    /// Apart from DeveloperItem, each level is a single bit, so levels can be combined as masks.
    /// </summary>
    public enum ConnectorDebugLevel
    {
        /// <summary>
        /// -1 sets every bit, so it is never a single-level flag.
        /// </summary>
        DeveloperItem = -1,                                 // special messages for debugging
        /// <summary>
        /// The bit values run 1, 2, 4, 8 and 0x10, from most severe to most detailed.
        /// </summary>
        ErrorSevere = 0x00000001,                           // serious issues that prevented something from working or could have corrupted data
        WarnSevere = 0x00000002,                            // less severe issues where something could have been harmed but wasn't
        WarnNormal = 0x00000004,                            // where processing continued albeit with issues normally resolvable by the end user
        InfoNormal = 0x00000008,                            // normal operation messages to let the person using the software know what has happened
        InfoDetail = 0x00000010,                            // finer detail messages that may not be of interest except for finer diagnostics by the support team
    }

    /// <summary>
    /// Bit flags; combine with bitwise OR.
    /// </summary>
    public enum DialogFilter
    {
        None = 0,
        SevereErrors = 1,
        UserWarnings = 2,
        UserPrompts = 4,
        /// <summary>
        /// All = 7 covers every defined flag; add any new flag to All as well.
        /// </summary>
        All = 7,
    }
}
