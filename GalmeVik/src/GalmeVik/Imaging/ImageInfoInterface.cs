/*
 * Describes one image page to COM. Path, page number, size, bit depth, file size, resolution and
 * legacy type are read-write. IsEmpty, IsBitonal, IsGrayscale, IsColour and IsLargeImage are
 * read-only flags returned as VARIANT_BOOL. Resolutions are doubles here, unlike the integer ones
 * in the resize options.
 */
namespace GalmeVik.Imaging
{
    using System;
    using System.Runtime.InteropServices;


    [ComVisible(true)]
    [Guid("1C2A0521-8DC5-48F0-AFD9-4C01050E3B86")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ImageInfoInterface
    {
        string ImagePath { get; set; }
        int PageNumber { get; set; }
        int ImageWidth { get; set; }
        int ImageHeight { get; set; }
        int ImageBPP { get; set; }
        int FileSize { get; set; }
        double ResolutionX { get; set; }
        double ResolutionY { get; set; }

        bool IsEmpty { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        bool IsBitonal { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        bool IsGrayscale { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        bool IsColour { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        bool IsLargeImage { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        LegacyImageType LegacyImageType { get; set; }
    }
}
