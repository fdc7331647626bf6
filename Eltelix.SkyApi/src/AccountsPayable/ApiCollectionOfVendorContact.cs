namespace Eltelix.SkyApi.AccountsPayable
{
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Describes a collection of vendor contact objects.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class ApiCollectionOfVendorContact
    {
        /// <summary>
        /// An integer representing the number of objects in the `value` array.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("count", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Count { get; set; }
        
        /// <summary>
        /// An array of vendor contact objects.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.List<VendorContact> Value { get; set; }
    }
}
