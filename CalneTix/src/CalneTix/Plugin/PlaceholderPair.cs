namespace CalneTix.Plugin
{
    /// <summary>
    /// One "TRIM id||value" pair of a NAR query string (written from its callers, QueryHelper and
    /// SelectPlaceholders_Form).
    /// </summary>
    public class PlaceholderPair
    {
        public string TrimId { get; set; }
        public string Value { get; set; }
    }
}
