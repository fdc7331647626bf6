/*
 * Declares a COM-visible contract with two calls: one switches the mouse pointer to an hourglass,
 * the other pops a pointer back.
 */
namespace GalmeVik.Common
{
    using Drarivan.ImagXpressSdk;

    /// <summary>The IImagePointerHistory.</summary>
    [System.Runtime.InteropServices.Guid("7AED6437-2639-4A27-99FE-A81AEA06D14A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImagePointerHistory
    {
        void SetPointerToHourGlass();
        void PopPointer();
    }
}
