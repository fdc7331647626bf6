/*
 * Origin of a file: unknown, copied, moved, scanned, or generated, either important or
 * reproducible.
 */
using System.Collections.Concurrent;
using PriraTor.Models;
using GalmeVik.Common;

namespace PriraTor.Documents
{
    public enum FileSources
    {
        Unknown,
        Copied,
        Moved,
        Scanned,
        GeneratedImportant,
        GeneratedReproducible
    }
}
