/*
 * COM-visible set of positions to move to or read from within a list.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("C7ABA251-277D-41BF-BAC6-BD61BF710579")]
    [ComVisible(true)]
    public enum ListLocations
    {
        Current,
        Previous,
        Next,
        First,
        Last
    }
}
