/*
 * Bit flags for the scopes a placeholder applies to, combinable with bitwise OR.
 */
using System;

namespace GalmeVik.Common
{
    [Flags]
    internal enum PlaceholderScopes
    {
        None = 0x00,
        PreInput = 0x01,
        PostInput = 0x02,
        StampText = 0x04,
        FieldOutput = 0x08,
        Output = 0x10,
        /// <summary>
        /// Every scope except PreInput: 0x02|0x04|0x08|0x10 = 0x1E.
        /// </summary>
        DocumentLifeTime = PostInput | StampText | FieldOutput | Output,
        OutputOnly = FieldOutput | Output,
        All = PreInput | PostInput | StampText | FieldOutput | Output
    }
}
