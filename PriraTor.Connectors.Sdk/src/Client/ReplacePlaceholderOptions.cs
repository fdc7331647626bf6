namespace PriraTor.Connectors.Sdk.Client
{
    public class ReplacePlaceholderOptions
    {
        /// <summary>
        /// Also replaces the placeholders that reveal secrets (such as the user's password).
        /// </summary>
        public bool IncludeSecurePlaceholders { get; set; }
    }
}
