using System;

namespace PriraTor.Connectors.Sdk.Core
{
    [Flags]
    public enum MarkupAlignments
    {
        Left = 0,
        /// <summary>
        /// Shares zero with Left, so HasFlag on either is always true; check that no other
        /// bits are set instead.
        /// </summary>
        Top = Left,
        HCenter = 1,
        Right = 2,
        VCentre = 4,
        Bottom = 8
    }
}
