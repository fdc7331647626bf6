using Newtonsoft.Json;
using System.CodeDom.Compiler;

namespace Eltelix.SkyApi.GeneralLedger
{
    /// <summary>
    /// StartSummarizeProcess
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.3.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class StartSummarizeProcess
    {
        /// <summary>
        /// Gets or sets the fiscal period ID.
        /// </summary>
        [JsonProperty(PropertyName = "fiscal_period_id", NullValueHandling = NullValueHandling.Ignore)]
        public int? FiscalPeriodId { get; set; }
    }
}
