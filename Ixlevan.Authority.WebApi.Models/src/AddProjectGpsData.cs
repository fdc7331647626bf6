
namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;
    #pragma warning disable 1591
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class AddProjectGpsData 
    {

        /// <summary>
        /// Geo-Spatial data for the project location (First Point)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("latitude", Required = Newtonsoft.Json.Required.Always)]
        public double Latitude { get; set; }
    
        /// <summary>
        /// Geo-Spatial data for the project location (First Point)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("longitude", Required = Newtonsoft.Json.Required.Always)]
        public double Longitude { get; set; }
    
        /// <summary>
        /// Geo-Spatial data for the project location (morethan one datapoints as list)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("coordinates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<AddProjectGpsCoordinateData> Coordinates { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static AddProjectGpsData FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AddProjectGpsData>(data);
        }
    }
}
