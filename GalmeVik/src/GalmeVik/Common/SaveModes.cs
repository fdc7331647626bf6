/*
 * COM-visible enum of how an image is saved, with values starting at zero.
 */
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("6FB571FD-5E55-4CB5-995E-F49CFA2CAE60")]
    [ComVisible(true)]
    public enum SaveModes
    {
        OverwriteExisting = 0,
        AsNewImage,
        NewImageOnAppClose
    }
}
