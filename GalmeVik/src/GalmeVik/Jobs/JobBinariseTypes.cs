using System.Runtime.InteropServices;

namespace GalmeVik.Jobs
{
    /// <summary>
    /// What the client's binarise command reduces a page to (JobImageUtil_Interface.BinariseCurrentPage and
    /// BinarisePagesWithPrompts): black and white, as the enhancement profiles binarise, or 8-bit greyscale.
    /// </summary>
    [ComVisible(true)]
    public enum JobBinariseTypes
    {
        Bitonal = 0,
        Grayscale
    }
}
