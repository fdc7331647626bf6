/*
 * Holds the measured properties of one image page (pixel size, bit depth, resolution, file size,
 * path) and derives simple classifications from them, such as bitonal, grayscale, colour, empty
 * and large. The image format is kept as an ImagXpress format and compression pair.
 * LegacyImageType converts between that pair and a single legacy enum value in both directions.
 * Its setter writes ImageFormat and Compression together and its getter reads them back, so the
 * two internal properties stay consistent when they are changed through it. The class is exposed
 * to COM with a fixed CLSID.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Drarivan.ImagXpressSdk;

namespace GalmeVik.Imaging
{

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach the
    /// object only through ImageInfoInterface.
    /// </summary>
    [Guid("3569EFA3-D621-42EF-9CBD-75FA273DB312"), ComVisible(true), ClassInterface( ClassInterfaceType.None )]
    public class ImageInfo : ImageInfoInterface
    {
        /* this is the minimum uncompressed image size in bits that reflects a large
        * / memory intensive image e.g document scanner images  
        * Note that are other variables of this calculation including attributes of
        * wrapper and processing buffers */
        private const double MIN_LARGE_IMAGE_SIZE = 450000000;


        public int PageNumber { get; set; }
        /// <summary>
        /// Width and height are counted in pixels, since UncompressedImageSize multiplies them by
        /// bits per pixel; both zero, with zero resolutions, make IsEmpty true.
        /// </summary>
        public int ImageWidth { get; set; }

        public int ImageHeight { get; set; }

        /// <summary>
        /// Bits per pixel: 1 marks bitonal, 8 grayscale, and anything above 8 or the value 0 counts
        /// as colour, so depths 2 to 7 match none of the three.
        /// </summary>
        public int ImageBPP { get; set; }

        /// <summary>
        /// This is the format half of the format and compression pair; LegacyImageType sets it
        /// together with Compression.
        /// </summary>
        internal ImageXFormat ImageFormat { get; set; }

        public int FileSize { get; set; }

        /// <summary>
        /// Dots per unit along X; ResolutionUnits reports inches for every instance.
        /// </summary>
        public double ResolutionX { get; set; }

        public double ResolutionY { get; set; }
        //resolution as SizeF

        public SizeF ResolutionInches()
        {
            // Narrows both doubles to float for the SizeF, so precision beyond float is lost, e.g.
            // 300.0000001 becomes 300.
            return new SizeF( Convert.ToSingle( ResolutionX ),Convert.ToSingle( ResolutionY ) );
        }

        public bool IsEmpty
        {
            get
            {
                // Empty only when all four values are zero; zero size with a non-zero resolution,
                // or the reverse, is not empty, and bit depth, path and format are not considered.
                return ( ImageWidth == 0 && ImageHeight == 0 && ResolutionX == 0d && ResolutionY == 0d );
            }
        }

        public bool IsBitonal
        {
            get
            {
                return ( ImageBPP == 1 ) ;
            }
        }

        public bool IsGrayscale
        {
            get
            {
                return ( ImageBPP == 8 );
            }
        }

        public bool IsColour
        {
            get
            {
                // A depth of 0 is grouped with colour, in line with UncompressedImageSize, which
                // also sizes 0 as 24 bits; e.g. 24 or 32 gives true, while 8 or 4 gives false.
                if( ImageBPP > 8 || ImageBPP == 0 )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The property is get-only with an initializer, so it is Inch for every instance, and
        /// ResolutionX and ResolutionY are read in that unit.
        /// </summary>
        public GraphicsUnit ResolutionUnits { get; } = GraphicsUnit.Inch;

        // The total size of the uncompressed image in bits 
        private long UncompressedImageSize
        {
            get
            {
                // A depth of 0 is costed as 24 bits so the image still gets a size, e.g. 1000 x
                // 1000 at BPP 0 gives 24,000,000 bits.
                long bitsPerpixel = ( ImageBPP == 0 )?24: ImageBPP;
                // Widening to long before multiplying keeps the product from overflowing int:
                // 20000 x 20000 x 24 is 9,600,000,000, far above int.MaxValue of 2,147,483,647.
                long size = Convert.ToInt64(ImageWidth) * Convert.ToInt64(ImageHeight) * bitsPerpixel;
                
                return size;
            }
        }

        public bool IsLargeImage
        {
            get
            {
                // Compares the bit count with the 450,000,000-bit threshold. For example, 8000 x
                // 6000 at 24 bits is 1,152,000,000 bits and is large, while 5000 x 4000 at 8 bits
                // is 160,000,000 bits and is not. The test is strictly greater, so exactly
                // 450,000,000 bits is not large.
                return ( UncompressedImageSize > MIN_LARGE_IMAGE_SIZE );
            }

        }

        /// <summary>
        /// The mapping is not one-to-one, because several legacy values share one pair. Reading
        /// after writing can therefore give a different value: setting Cad_Dwg, Jpeg_Cmyk or
        /// ProgressiveJpeg reads back as Cad_Dwf, Jpeg and Jpeg respectively.
        /// </summary>
        public LegacyImageType LegacyImageType
        {
            get {

                //work out current image type - you can't set
                switch( ImageFormat )
                {
                // Apart from PDF and TIFF, BMP is the only format whose result depends on
                // Compression: RLE gives Rle, and any other compression gives Bmp.
                case ImageXFormat.ixfBMP:
                    if( Compression == Compression.ixcRLE ) //Bitmap with RLE compression
                        return LegacyImageType.Rle;
                    else
                        return LegacyImageType.Bmp;
                case ImageXFormat.ixfC4:
                    return LegacyImageType.C4;
                // All CAD types share one ImagXpress format, so this reports Cad_Dwf even after
                // Cad_Dwg, Cad_Dxf or Cad_Dxfb was set.
                case ImageXFormat.ixfDWF_DWG_DXF:
                    return LegacyImageType.Cad_Dwf;
                case ImageXFormat.ixfCALS:
                    return LegacyImageType.Cals;
                case ImageXFormat.ixfCameraRAW:
                    return LegacyImageType.Camera_Raw;
                case ImageXFormat.ixfDCX:
                    return LegacyImageType.Dcx;
                case ImageXFormat.ixfDIB:
                    return LegacyImageType.Dib;
                case ImageXFormat.ixfEPIC:
                    return LegacyImageType.Epic;
                case ImageXFormat.ixfEXIF:
                    return LegacyImageType.Exif;
                case ImageXFormat.ixfGIF:
                    return LegacyImageType.Gif;
                case ImageXFormat.ixfICO:
                    return LegacyImageType.Ico;
                case ImageXFormat.ixfIOCA:
                    return LegacyImageType.Ioca;
                // Both Jpeg2000 and J2K are written as this format, and Jpeg2000 is what is read
                // back.
                case ImageXFormat.ixfJPEG2000:
                    return LegacyImageType.Jpeg2000;
                case ImageXFormat.ixfJBIG2:
                    return LegacyImageType.JBig2;
                case ImageXFormat.ixfJFIF:
                    return LegacyImageType.Jpeg;
                case ImageXFormat.ixfJPEGLS:
                    return LegacyImageType.JpegLS;
                case ImageXFormat.ixfJPEGXR:
                    return LegacyImageType.JpegXR;
                case ImageXFormat.ixfLJP:
                    return LegacyImageType.LosslessJpeg;
                case ImageXFormat.ixfMODCA:
                    return LegacyImageType.Modca;
                case ImageXFormat.ixfPBM:
                    return LegacyImageType.Pbm;
                case ImageXFormat.ixfPCX:
                    return LegacyImageType.Pcx;
                case ImageXFormat.ixfPDF:
                    // PDF splits by compression; ixcNone, ixcUnknown and any compression not
                    // listed fall to plain Pdf, so Pdf_Native reads back as Pdf.
                    switch( Compression )
                    {
                    case Compression.ixcG31D:
                        return LegacyImageType.Pdf_G3_1D;
                    case Compression.ixcG32D:
                        return LegacyImageType.Pdf_G3_2D;
                    case Compression.ixcG42D:
                        return LegacyImageType.Pdf_G4;
                    case Compression.ixcJ2K:
                        return LegacyImageType.Pdf_J2K;
                    case Compression.ixcJBIG2:
                        return LegacyImageType.Pdf_JBig2;
                    case Compression.ixcJPEG:
                        return LegacyImageType.Pdf_Jpeg;
                    default:
                        return LegacyImageType.Pdf;
                    }
                case ImageXFormat.ixfPGM:
                    return LegacyImageType.Pgm;
                case ImageXFormat.ixfPIC:
                    return LegacyImageType.Pic;
                case ImageXFormat.ixfPNG:
                    return LegacyImageType.Png;
                case ImageXFormat.ixfPPM:
                    return LegacyImageType.Ppm;
                case ImageXFormat.ixfRAW:
                    return LegacyImageType.Raw;
                case ImageXFormat.ixfTARGA:
                    return LegacyImageType.Targa;
                case ImageXFormat.ixfTIFF:
                        // TIFF splits by compression the same way; Tiff_Cmyk is stored with
                        // ixcNone and so reads back as plain Tiff.
                        switch( Compression )
                        {
                        case Compression.ixcG31D:
                            return LegacyImageType.Tiff_G3;
                        case Compression.ixcG32D:
                            return LegacyImageType.Tiff_G3_2D;
                        case Compression.ixcG42D:
                            return LegacyImageType.Tiff_G4;
                        case Compression.ixcDeflate:
                            return LegacyImageType.Tiff_Deflate;
                        case Compression.ixcLZW:
                            return LegacyImageType.Tiff_Lzw;
                        case Compression.ixcJPEG:
                            return LegacyImageType.Tiff_Jpeg;
                        case Compression.ixcPackBits:
                            return LegacyImageType.Tiff_PackBits;
                        case Compression.ixcRLE:
                            return LegacyImageType.Tiff_Rle;
                        default:
                            return LegacyImageType.Tiff;
                        }
                case ImageXFormat.ixfWirelessBMP:
                    return LegacyImageType.WirelessBmp;
                case ImageXFormat.ixfWMF:
                    return LegacyImageType.Wmf;
                case ImageXFormat.ixfWSQ:
                    return LegacyImageType.Wsq;
                // Any format without a case here, including ixfUnknown, yields Unknown.
                default:
                    return LegacyImageType.Unknown;
                }

            }

            set
            {
                // Compression is reset first, so a legacy type that names no compression leaves
                // ixcNone instead of what the previous type set; e.g. going from Tiff_G4 to Tiff
                // clears G4.
                Compression = Drarivan.ImagXpressSdk.Compression.ixcNone;

                switch (value)
                {
                case LegacyImageType.Bmp:                    
                    ImageFormat = ImageXFormat.ixfBMP;
                    break;
                case LegacyImageType.C4:                    
                    ImageFormat = ImageXFormat.ixfC4;
                    break;
                case LegacyImageType.Cad_Dwf:
                case LegacyImageType.Cad_Dwg:
                case LegacyImageType.Cad_Dxf:
                case LegacyImageType.Cad_Dxfb:
                    ImageFormat = ImageXFormat.ixfDWF_DWG_DXF;
                    break;
                case LegacyImageType.Cals:
                    ImageFormat = ImageXFormat.ixfCALS;
                    break;
                case LegacyImageType.Camera_Raw:
                    ImageFormat = ImageXFormat.ixfCameraRAW;
                    break;
                case LegacyImageType.Dcx:
                    ImageFormat = ImageXFormat.ixfDCX;
                    break;
                case LegacyImageType.Dib:
                    ImageFormat = ImageXFormat.ixfDIB;
                    break;
                case LegacyImageType.Epic:
                    ImageFormat = ImageXFormat.ixfEPIC;
                    break;
                case LegacyImageType.Exif:
                    ImageFormat = ImageXFormat.ixfEXIF;
                    break;
                case LegacyImageType.Gif:
                    ImageFormat = ImageXFormat.ixfGIF;
                    break;
                case LegacyImageType.Ico:
                    ImageFormat = ImageXFormat.ixfICO;
                    break;
                case LegacyImageType.Ioca:
                    ImageFormat = ImageXFormat.ixfIOCA;
                    break;
                case LegacyImageType.Jpeg2000:
                case LegacyImageType.J2K:
                    ImageFormat = ImageXFormat.ixfJPEG2000;
                    // Unlike most single-format cases, the JPEG-family cases also set a
                    // compression; the getter ignores it for these formats, because it splits only
                    // BMP, PDF and TIFF by compression.
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJ2K;
                    break;
                case LegacyImageType.JBig2:
                    ImageFormat = ImageXFormat.ixfJBIG2;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJBIG2;
                    break;
                case LegacyImageType.Jpeg:
                    ImageFormat = ImageXFormat.ixfJFIF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.Jpeg_Cmyk:
                    ImageFormat = ImageXFormat.ixfJFIF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.JpegLS:
                    ImageFormat = ImageXFormat.ixfJPEGLS;
                    // JpegLS, JpegXR and LosslessJpeg are all stored with ixcJPEG; the getter
                    // tells them apart by format alone.
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.JpegXR:
                    ImageFormat = ImageXFormat.ixfJPEGXR;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.LosslessJpeg:
                    ImageFormat = ImageXFormat.ixfLJP;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.Modca:
                    ImageFormat = ImageXFormat.ixfMODCA;
                    break;
                case LegacyImageType.Pbm:
                    ImageFormat = ImageXFormat.ixfPBM;
                    break;
                case LegacyImageType.Pcx:
                    ImageFormat = ImageXFormat.ixfPCX;
                    break;
                case LegacyImageType.Pdf:
                    ImageFormat = ImageXFormat.ixfPDF;
                    break;
                case LegacyImageType.Pdf_G3_1D:
                    ImageFormat = ImageXFormat.ixfPDF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcG31D;
                    break;
                case LegacyImageType.Pdf_G3_2D:
                    ImageFormat = ImageXFormat.ixfPDF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcG32D;
                    break;
                case LegacyImageType.Pdf_G4:
                    ImageFormat = ImageXFormat.ixfPDF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcG42D;
                    break;
                case LegacyImageType.Pdf_J2K:
                    ImageFormat = ImageXFormat.ixfPDF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJ2K;
                    break;
                case LegacyImageType.Pdf_JBig2:
                    ImageFormat = ImageXFormat.ixfPDF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJBIG2;
                    break;
                case LegacyImageType.Pdf_Jpeg:
                    ImageFormat = ImageXFormat.ixfPDF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.Pdf_Native:
                    ImageFormat = ImageXFormat.ixfPDF;
                    // After the reset, Pdf_Native stores the same pair as Pdf, so the two cannot
                    // be told apart when read back.
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcNone;
                    break;
                case LegacyImageType.Pgm:
                    ImageFormat = ImageXFormat.ixfPGM;
                    break;
                case LegacyImageType.Pic:
                    ImageFormat = ImageXFormat.ixfPIC;
                    break;
                case LegacyImageType.Png:
                    ImageFormat = ImageXFormat.ixfPNG;
                    break;
                case LegacyImageType.Ppm:
                    ImageFormat = ImageXFormat.ixfPPM;
                    break;
                case LegacyImageType.ProgressiveExif:
                    // ProgressiveExif keeps ixcNone and reads back as Exif.
                    ImageFormat = ImageXFormat.ixfEXIF;
                    break;
                case LegacyImageType.ProgressiveJpeg:
                    ImageFormat = ImageXFormat.ixfJFIF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.Raw:
                    ImageFormat = ImageXFormat.ixfRAW;
                    break;
                case LegacyImageType.Rle:
                    // Rle is BMP plus RLE compression, which is the pair the getter turns back
                    // into Rle.
                    ImageFormat = ImageXFormat.ixfBMP;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcRLE;
                    break;
                case LegacyImageType.Targa:
                    ImageFormat = ImageXFormat.ixfTARGA;
                    break;
                case LegacyImageType.Tiff:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    break;
                case LegacyImageType.Tiff_Cmyk:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    break;
                case LegacyImageType.Tiff_Deflate:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcDeflate;
                    break;
                case LegacyImageType.Tiff_G3:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcG31D;
                    break;
                case LegacyImageType.Tiff_G3_2D:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcG32D;
                    break;
                case LegacyImageType.Tiff_G4:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcG42D;
                    break;
                case LegacyImageType.Tiff_Jpeg:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcJPEG;
                    break;
                case LegacyImageType.Tiff_Lzw:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcLZW;
                    break;
                case LegacyImageType.Tiff_PackBits:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcPackBits;
                    break;
                case LegacyImageType.Tiff_Rle:
                    ImageFormat = ImageXFormat.ixfTIFF;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcRLE;
                    break;
                case LegacyImageType.WirelessBmp:
                    ImageFormat = ImageXFormat.ixfWirelessBMP;
                    break;
                case LegacyImageType.Wmf:
                    ImageFormat = ImageXFormat.ixfWMF;
                    break;
                case LegacyImageType.Wsq:
                    ImageFormat = ImageXFormat.ixfWSQ;
                    break;
                default:
                    // Unlisted values, including Unknown, set both halves to their unknown
                    // members, and the getter reports that pair as Unknown.
                    ImageFormat = ImageXFormat.ixfUnknown;
                    Compression = Drarivan.ImagXpressSdk.Compression.ixcUnknown;
                    break;
                }
            }
        }
        /// <summary>
        /// Defaults to an empty string, not null.
        /// </summary>
        public string ImagePath { get; set; } = "";
        /// <summary>
        /// Starts as ixcUnknown until LegacyImageType is set, which replaces it with ixcNone or a
        /// specific compression.
        /// </summary>
        internal Compression Compression { get; set; } = Compression.ixcUnknown;
    }
}
