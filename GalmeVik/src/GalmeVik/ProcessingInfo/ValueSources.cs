/*
 * Marks where a value came from. None is 0, so an unset field reads as None.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.ProcessingInfo
{
    [ComVisible(true), Guid("5EE0DD75-739C-4BDC-94E0-AE7AB67EBF29")]
    public enum ValueSources
    {
        None,
        Automatic,
        Manual
    }
}
