using System.Collections.Generic;
using System.Linq;

namespace GalmeVik.PDF
{
    /// <summary>
    /// Presents the result after inpsecting a document
    /// </summary>
    public class InspectPdfDocumentResult
    {
        /// <summary>
        /// Succeed / Fail / Password Protected
        /// </summary>
        public InspectPdfResult Result { get; set; } = default;

        /// <summary>
        /// List of page information
        /// </summary>
        public List<InspectPdfPageResult> Pages { get; set; } = default;

        /// <summary>
        /// Only used when inspect pdf failed
        /// </summary>
        public string ErrorMessage { get; set; } = default;

        /// <summary>
        /// Throws if Pages is null, as it is in the failure results from inspection.
        /// </summary>
        public List<InspectPdfPageResult> PagesRequiringOcr() => 
            Pages.Where(page => page.RequiresOcr()).ToList();
    }
}
