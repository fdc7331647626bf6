/*
 * Contract that reduces a set of pattern redaction results to one filter result.
 */
using System.Collections.Generic;

namespace GalmeVik.Common
{
    internal interface IPatternRedactionResultFilter
    {
        RedactionPatternFilterResult Filter(IEnumerable<PatternRedactionResult> results);
    }
}
