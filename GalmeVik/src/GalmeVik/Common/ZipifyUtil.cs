/*
 * Internal enums whose explicit values and narrow backing types fix their numeric codes.
 */
using Drarivan.ImagXpressSdk;

namespace GalmeVik.Common
{
    internal enum CompressionMethodEnum : ushort
    {
        /// <summary>
        /// Stored 0 and Deflated 8 match the ZIP format's compression method codes.
        /// </summary>
        Stored = 0,
        Deflated = 8
    }

    internal enum DeflateOptionEnum : byte
    {
          Normal = 0
        , Maximum = 2
        , Fast = 4
        , SuperFast = 6
    }
}
