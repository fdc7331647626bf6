namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    /// <summary>
    /// Provides access to the EcmSettings object.
    /// </summary>
    public interface IEcmSettingsContainer
    {
        /// <summary>
        /// Gets the ECM settings file.
        /// </summary>
        /// <value>A shared pooled object.</value>
        EcmSettings EcmSettingsFile { get; }
    }
}
