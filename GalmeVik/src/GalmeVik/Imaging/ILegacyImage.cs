/*
 * Exposes an image to COM through raw DIB handles passed as IntPtr, plus queries for bit depth,
 * page number, file name and image presence. Nothing in the IntPtr signatures records which side
 * frees a handle.
 */
namespace GalmeVik.Imaging
{
    using System;
    using System.Runtime.InteropServices;


    [ComVisible(true)]
    [Guid("69C6CAF5-56B5-49EA-B398-FDF1F1EE92EC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILegacyImage
    {
        IntPtr CopyHdib();
        IntPtr ReleaseHdibTo();
        void FromHdibUnsafe(IntPtr image_hdib);
        void CloseImage();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsLargeImage();

        bool HasImage { [return: MarshalAs(UnmanagedType.VariantBool)] get; }
        int IBPP { get; }
        int PageNumber { get; }

        string FileName { get; }

    }
}
