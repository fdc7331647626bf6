/*
 * Bundles an action result with the document and index string arrays as one return value.
 */
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.Microsoft.Office365.Outlook.Common
{
    public class ImportItems
    {
        public ActionResult Result { get; set; }
        public string[] Documents { get; set; }
        public string[] Indexes { get; set; }
    }
}
