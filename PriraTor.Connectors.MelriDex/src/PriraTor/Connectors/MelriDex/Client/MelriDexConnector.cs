namespace PriraTor.Connectors.MelriDex.Client
{
    public class MelriDexConnector : ConnectorBase
    {
        /// <summary>
        /// The Id comes from nameof, so renaming MelriDex changes the identifier.
        /// </summary>
        public override string Id => nameof(MelriDex);

        public override string DisplayName => "MelriDex";

        public override string Description => $"Connect to {DisplayName} using the Web Services API.";

        public override string DocumentationPath => "PriraTor MelriDex User Guide.pdf";


    }
}
