using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.IntegrationServices.Connectors
{
  /// <summary>
  /// One entry of a connector's optional JSON .config file: the connector's id, a display name
  /// that overrides its own, and whether it is enabled. The same file shape as the main
  /// application's connector configuration file, which this assembly cannot reference.
  /// </summary>
  [Serializable]
  internal class ConnectorConfiguration
  {
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("displayName")]
    public string DisplayName { get; set; }

    /// <summary>
    /// A connector missing the "enabled" key stays enabled.
    /// </summary>
    [JsonProperty("enabled")]
    public bool Enabled { get; set; } = true;
  }

  [Serializable]
  internal class ConnectorConfigurationFile
  {
    [JsonProperty("connectors")]
    public List<ConnectorConfiguration> Connectors { get; set; }
  }
}
