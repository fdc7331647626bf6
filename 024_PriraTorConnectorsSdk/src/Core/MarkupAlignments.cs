using System;

namespace PriraTor.Connectors.Sdk.Core
{
    [Flags]
    public enum MarkupAlignments
    {
        LeftJustified = 0,
        /// <summary>
        /// Shares zero with LeftJustified, so HasFlag on either is always true; check that no other
        /// bits are set instead.
        /// </summary>
        TopJustified = LeftJustified,
        CenteredHorizontally = 1,
        RightJustified = 2,
        CenteredVertically = 4,
        BottomJustified = 8
    }
}
