using Newtonsoft.Json;
namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Reference to a folder held in a custom document attribute. When Id is null, the serialized
    /// object is empty.
    /// </summary>
    public class CustomParent
    {
        /// <summary>
        ///  | Specify the unique id of the folder in this custom document attribute.
        /// </summary>
        [JsonProperty("id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }
    }
}
