/*
 * JSON shape of the connectors configuration file: a list of entries, each with an id, a display
 * name and an enabled flag that stays true when the property is absent.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GalmeVik.Integrations.Connectors
{
  [Serializable]
  public class ConnectorConfiguration
  {
    [JsonProperty("id")]
    public string Id { get; set; }

    [JsonProperty("displayName")]
    public string DisplayName { get; set; }

    [JsonProperty("enabled")]
    public bool Enabled { get; set; } = true;
  }

  [Serializable]
  public class ConnectorConfigurationFile
  {
    [JsonProperty("connectors")]
    public List<ConnectorConfiguration> Connectors { get; set; }
  }
}
