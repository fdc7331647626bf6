using Newtonsoft.Json;

namespace PriraTor.Connectors.iManageWork.Library.Models
{
    /// <summary>
    /// Request body for uploading a document with its profile.
    /// </summary>
    public class UploadDocument
    {
        /// <summary>
        /// Document profile with standard and custom fields
        /// </summary>
        [JsonProperty("doc_profile", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public DocumentProfile DocumentProfile;

        /// <summary>
        /// Specifies whether profile form warnings are returned when there are default required fields that are missing or default required fields that are disabled.
        /// </summary>
        [JsonProperty("warnings_for_required_and_disabled_fields", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool WarningsForRequiredAndDisabledFields { get; set; }
    }
}
