namespace Ixlevan.Authority.WebApi.Models
{
    using System = global::System;

    /// <summary>Asset details in the response model.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.21.0 (Newtonsoft.Json v10.0.0.0)")]
    public class InspectionAsset
    {
        /// <summary>Asset number.</summary>
        [Newtonsoft.Json.JsonProperty("assetNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AssetNumber { get; set; }

        /// <summary>Asset description.</summary>
        [Newtonsoft.Json.JsonProperty("assetDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssetDescription { get; set; }

        /// <summary>Hierarchy of the asset</summary>
        [Newtonsoft.Json.JsonProperty("assetHierarchy", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssetHierarchy { get; set; }

        /// <summary>A list of defects recorded for the asset.</summary>
        [Newtonsoft.Json.JsonProperty("assetDefects", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<InspectionAssetDefect> AssetDefects { get; set; }

        /// <summary>A list of GPS locations for the asset defect.</summary>
        [Newtonsoft.Json.JsonProperty("locationData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<MobileGpsParentData> LocationData { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        public static InspectionAsset FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InspectionAsset>(data);
        }
    }
}
