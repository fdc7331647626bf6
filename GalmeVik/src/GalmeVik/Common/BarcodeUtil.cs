namespace GalmeVik.Common
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using PriraTor.IO;
    using PriraTor.Models;
    using GalmeVik.Imaging;
    using GalmeVik.Recognition;
    using Drarivan.BarcodeXpressSdk;
    using Drarivan.ImagXpressSdk;
    using Drarivan.NotateXpressSdk;
    using Drarivan.PrintProSdk;
    using PriraTor.Primitives.Extensions;

    internal class BarcodeUtil
    {
        internal struct BarcodeTypeDetails
        {
            public BarcodeType_Enum Type;

            public string Description;

            public string Name;

            public Drarivan.BarcodeXpressSdk.BarcodeType PegasusType;

            public string ValidationString;

            public string AllowedCharacters;
        };

        internal enum BarcodeType_Enum
        {
            Code39Narrow_BarcodeType = 0,
            Code39ExtendedNarrow_BarcodeType = 1,
            Code39Wide_BarcodeType = 2,
            Code39ExtendedWide_BarcodeType = 3,
            Industry2of5_BarcodeType = 4,
            Interleaved2of5_BarcodeType = 5,
            CodabarRationalized_BarcodeType = 6,
            Code128A_BarcodeType = 7,
            Code128B_BarcodeType = 8,
            Code128C_BarcodeType = 9,
            Code128_BarcodeType = 10,
            UPC_A_BarcodeType = 11,
            UPC_E_BarcodeType = 12,
            EAN_8_BarcodeType = 13,
            EAN_13_BarcodeType = 14,
            EAN_128_BarcodeType = 15,
            Code93_BarcodeType = 16,
            Code93Extended_BarcodeType = 17,
            Patch_Code_BarcodeType = 18,
            PDF417_BarcodeType = 19,
            DataMatrix_BarcodeType = 20,
            Unknown_BarcodeType = 21
        };

        private const int HORIZONTAL_WHITESPACE_1D = 30;
        private const int VERTICAL_WHITESPACE_1D = 10;
        private const int HORIZONTAL_WHITESPACE_2D = 50;
        private const int VERTICAL_WHITESPACE_2D = 50;
        private const int MINIMUM_BARCODE_HEIGHT = 50;
        private const int MINIMUM_BARCODE_WIDTH = 50;

        /// <summary>
        /// Get details for barcode types supported by OI
        /// </summary>
        /// <returns>
        /// Array of supported barcodes
        /// </returns>
        internal static BarcodeTypeDetails[] GetSupportedBarcodes()
        {
            // The array order is significant: UnsortedStyleIndexToDrarivanBarcodeType indexes it
            // by position, so a stored style index refers to an entry's place here, not to its
            // BarcodeType_Enum value. Inserting, removing or reordering entries changes what
            // existing style indexes resolve to.
            var all_types = new[]
            {
                new BarcodeTypeDetails
                {
                    // Codabar is listed first, so position 0 is Codabar even though its enum value
                    // is 6.
                    Type = BarcodeType_Enum.CodabarRationalized_BarcodeType,
                    Description = "Codabar - Allowable characters - digits 0-9, six symbols including: \n" +
                                  " minus (-), plus (+), period (.), dollar sign ($), slash (/), and colon (:), \n" +
                                  " and the following start/stop characters: A, B, C and D.",
                    Name = "Codabar Rationalized",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.CodabarBarcode,
                    ValidationString = @"^[\d-\+.\$/:A-D]+$",
                    AllowedCharacters = @"[\d-\+.\$/:A-D]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code39ExtendedNarrow_BarcodeType,
                    Description = "Code 39 Extended Narrow - Allowable characters - digits 0-9, the letters A-Z, a-z, \n" +
                                  " and the following symbols: space, minus (-), plus (+), period (.), \n" +
                                  " dollar sign ($), slash (/), and percent (%).",
                    Name = "Code 39 Extended Narrow",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code39ExtendedBarcode,
                    ValidationString = @"^[\dA-Za-z\s-\+.\$/%]+$",
                    AllowedCharacters = @"[\dA-Za-z\s-\+.\$/%]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code39ExtendedWide_BarcodeType,
                    Description = "Code 39 Extended Wide - Allowable characters - digits 0-9, the letters A-Z, a-z, \n" +
                                  " and the following symbols: space, minus (-), plus (+), period (.), \n" +
                                  " dollar sign ($), slash (/), and percent (%).",
                    Name = "Code 39 Extended Wide",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code39ExtendedBarcode,
                    ValidationString = @"^[\dA-Za-z\s-\+.\$/%]+$",
                    AllowedCharacters = @"[\dA-Za-z\s-\+.\$/%]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code39Narrow_BarcodeType,
                    Description = "Code 39 Narrow - Allowable characters - digits 0-9, the letters A-Z (upper only), \n" +
                                  " and the following symbols: space, minus (-), plus (+), period (.), \n" +
                                  " dollar sign ($), slash (/), and percent (%).",
                    Name = "Code 39 Narrow",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code39Barcode,
                    ValidationString = @"^[\dA-Z\s-\+.\$/%]+$",
                    AllowedCharacters = @"[\dA-Z\s-\+.\$/%]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code39Wide_BarcodeType,
                    Description = "Code 39 Wide- Allowable characters - digits 0-9, the letters A-Z (upper only), \n" +
                                  "and the following symbols: space, minus (-), plus (+), period (.), \n" +
                                  "dollar sign ($), slash (/), and percent (%).",
                    Name = "Code 39 Wide",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code39Barcode,
                    ValidationString = @"^[\dA-Z\s-\+.\$/%]+$",
                    AllowedCharacters = @"[\dA-Z\s-\+.\$/%]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code93_BarcodeType,
                    Description = "Code 93 - Allowable characters - digits 0-9, the letters A-Z (upper only), \n" +
                                  "and the following symbols: space, minus (-), plus (+), period (.), \n" +
                                  "dollar sign ($), slash (/), and percent (%).",
                    Name = "Code 93",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code93Barcode,
                    ValidationString = @"^[\dA-Z\s-\+.\$/%]+$",
                    AllowedCharacters = @"[\dA-Z\s-\+.\$/%]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code93Extended_BarcodeType,
                    Description = "Code 93 Ext - Allowable characters - digits 0-9, the letters A-Z, a-z, \n" +
                                  "and the following symbols: space, minus (-), plus (+), period (.), dollar sign ($), \n" +
                                  "slash (/), and percent (%).",
                    Name = "Code 93 Ext",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code93ExtendedBarcode,
                    ValidationString = @"^[\dA-Za-z\s-\+.\$/%]+$",
                    AllowedCharacters = @"[\dA-Za-z\s-\+.\$/%]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code128A_BarcodeType,
                    Description = "Code 128A - Allowable characters - Digits, upper characters, standard ASCII symbols.",
                    Name = "Code 128A",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code128Barcode,
                    ValidationString = @"^[\dA-Z\u0020-\u0060\u007B-\u007E]+$",
                    AllowedCharacters = @"[\dA-Z\u0020-\u0060\u007B-\u007E]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code128B_BarcodeType,
                    Description = "Code 128B - Allowable characters - Digits, upper and lower characters, \n" +
                                  "standard ASCII symbols.",
                    Name = "Code 128B",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code128Barcode,
                    ValidationString = @"^[\dA-Za-z\u0020-\u0060\u007B-\u007E]+$",
                    AllowedCharacters = @"[\dA-Za-z\u0020-\u0060\u007B-\u007E]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code128C_BarcodeType,
                    Description = "Code 128C - Allowable characters - Digits 0-9.",
                    Name = "Code 128C",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code128Barcode,
                    ValidationString = @"^[\d]+$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Code128_BarcodeType,
                    Description = "Code 128 - Allowable characters - Digits, upper and standard ASCII symbols.",
                    Name = "Code 128",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Code128Barcode,
                    ValidationString = @"^[\dA-Za-z\u0020-\u0060\u007B-\u007E]+$",
                    AllowedCharacters = @"[\dA-Za-z\u0020-\u0060\u007B-\u007E]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.EAN_8_BarcodeType,
                    Description = "EAN-8 - Allowable characters - Digits 0-9; You must have 7 or 8 digits.",
                    Name = "EAN-8",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.EAN8Barcode,
                    ValidationString = @"^([\d]{7}[\d]?)$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.EAN_13_BarcodeType,
                    Description = "EAN-13 - Allowable characters - Digits 0-9; You must have 12 or 13 digits.",
                    Name = "EAN-13",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.EAN13Barcode,
                    ValidationString = @"^([\d]{12}[\d]?)$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.EAN_128_BarcodeType,
                    Description = "EAN-128 - Allowable characters - Digits, upper and lower characters, \n" +
                                  "standard ASCII symbols.",
                    Name = "EAN-128",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.EAN128Barcode,
                    ValidationString = @"^[\dA-Za-z\u0020-\u0060\u007B-\u007E]+$",
                    AllowedCharacters = @"[\dA-Za-z\u0020-\u0060\u007B-\u007E]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Industry2of5_BarcodeType,
                    Description = "Industry 2 of 5 - Allowable characters - digits 0-9.",
                    Name = "Industry 2 of 5",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Industry2of5Barcode,
                    ValidationString = @"^[\d]+$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Interleaved2of5_BarcodeType,
                    Description = "Interleaved 2 of 5 - Allowable characters - digits 0-9.",
                    Name = "Interleaved 2 of 5",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.Interleaved2of5Barcode,
                    ValidationString = @"^[\d]+$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.UPC_A_BarcodeType,
                    Description = "UPC-A - Allowable characters - Digits 0-9; \n" +
                                  "You must have 11 or 12 digits.",
                    Name = "UPC-A",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.UPCABarcode,
                    ValidationString = @"^([\d]{11}[\d]?)$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.UPC_E_BarcodeType,
                    Description = "UPC-E - Allowable characters - Digits 0-9; \n" +
                                  "You must have 6, 10, 11 or 12 digits and the first digit must be a zero.",
                    Name = "UPC-E",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.UPCEBarcode,
                    ValidationString = @"^([0][\d]{5})$|^([0][\d]{9}[\d]?[\d]?)$",
                    AllowedCharacters = @"[\d]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.Patch_Code_BarcodeType,
                    Description = "Patch code - (1)=Patch I; (2)=Patch II; (3)=Patch III; (4)=Patch IV; (5)=Patch VI; (6)=Patch T.",
                    Name = "Patch Code",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.PatchCodeBarcode,
                    ValidationString = @"^[1-6]$",
                    AllowedCharacters = @"[1-6]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.PDF417_BarcodeType,
                    Description = "PDF417 - Supports ASCII and binary characters. Use % to separate data fields.",
                    Name = "PDF417",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.PDF417Barcode,
                    ValidationString = @"^[\u0000-\u007F0-1]+$",
                    AllowedCharacters = @"[\u0000-\u007F0-1]"
                },
                new BarcodeTypeDetails
                {
                    Type = BarcodeType_Enum.DataMatrix_BarcodeType,
                    Description = "Data Matrix - Supports ASCII and binary characters. Use % to separate data fields.",
                    Name = "Data Matrix",
                    PegasusType = Drarivan.BarcodeXpressSdk.BarcodeType.DataMatrixBarcode,
                    ValidationString = @"^[\u0000-\u007F0-1]+$",
                    AllowedCharacters = @"[\u0000-\u007F0-1]"
                }
            };

            // A new array is built on every call, so callers may change the returned entries
            // without affecting later callers; the price is an allocation on each lookup.
            return all_types;
        }

        /// <summary>
        /// Get an array of Barcode names from an array of Barcode type details
        /// </summary>
        /// <param name="barcode_type_details">
        /// Array of barcode type details
        /// </param>
        /// <returns>
        /// Array of barcode names
        /// </returns>
        internal static string[] GetBarcodeNamesFromBarcodeTypeDetailsArray(BarcodeTypeDetails[] barcode_type_details)
        {
            // A null input gives an empty array rather than null, so callers can enumerate the
            // result without a null check. The names keep the order of the input.
            return barcode_type_details == null ? new string[0] : Array.ConvertAll(barcode_type_details, delegate(BarcodeTypeDetails i) { return i.Name; });
        }

        /// <summary>
        /// Creates a barcode using the supplied options
        /// </summary>
        /// <param name="barcode_xpress">
        /// Instance of the Barcode SDK
        /// </param>
        /// <param name="create_options">
        /// Options to control how the barcode is rendered
        /// </param>
        /// <param name="barcode_hdib">
        /// Handle to the resulting barcode image
        /// </param>
        /// <param name="error_message">
        /// Error information for any error that occurs
        /// </param>
        /// <returns>
        /// True on success, otherwise false
        /// </returns>
        internal static bool CreateBarcode(BarcodeXpress barcode_xpress, CreateBarcodeOptions create_options, out IntPtr barcode_hdib, out string error_message)
        {
            // The result starts as true and is cleared by any failure path. The finally block
            // relies on this flag to decide whether the image handle must be released.
            var result = true;
            barcode_hdib = IntPtr.Zero;
            error_message = "";
            try
            {
                // The font size is multiplied by the vertical scale, so header text grows with the
                // barcode. For example, FontSize 10 at a Scale.Height of 2 gives a 20 pt font.
                using (var barcode_font = new Font("Arial", create_options.FontSize * create_options.Scale.Height))
                {
                    // The header is measured before the 1D barcode is created because that
                    // writer's Width is raised to at least the header width. The 200x200 arguments
                    // are passed to GetImageTextSize as they stand.
                    var header_size = MarkupUtil.GetImageTextSize(200, 200, create_options.Header, barcode_font);
                    switch (create_options.Type)
                    {
                        case Drarivan.BarcodeXpressSdk.BarcodeType.PDF417Barcode:
                            barcode_hdib = CreatePDF417Barcode(barcode_xpress, create_options);
                            break;
                        case Drarivan.BarcodeXpressSdk.BarcodeType.DataMatrixBarcode:
                            barcode_hdib = CreateDataMatrixBarcode(barcode_xpress, create_options);
                            break;
                        default:
                            barcode_hdib = CreateBarcode(barcode_xpress, create_options, barcode_font, header_size);
                            break;
                    }

                    // The style is mapped back through the supported-type table. Only PDF417 and
                    // DataMatrix count as 2D, so a 2D footer is added for those two types alone.
                    var barcode_style = DrarivanBarcodeTypeToInteger(create_options.Type);
                    var footer_text = "";
                    if (create_options.IncludeText2D && Is2DBarcode(barcode_style))
                    {
                        footer_text = create_options.Value;
                    }

                    // The footer on its own never causes text to be added: AddTextToBarcode runs
                    // only when a header is present. A 2D barcode that has IncludeText2D set but
                    // no header gets no footer text.
                    if (!string.IsNullOrEmpty(create_options.Header) && !AddTextToBarcode(ref barcode_hdib, barcode_font, create_options.Header, footer_text))
                    {
                        error_message = "Add text to barcode image failed";
                        result = false; 
                    }
                }
            }
            catch (InvalidBarcodeValueException ex)
            {
                MireTo.DebugError(ex);
                error_message = "Barcode value is invalid";
                result = false;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                error_message = ex.Message;
                result = false;
            }
            finally
            {
                // On any failure a handle that has already been created is freed here, so the
                // caller receives IntPtr.Zero and owns nothing. On success the caller owns the
                // returned handle and must free it.
                if (!result && (barcode_hdib != IntPtr.Zero))
                {
                    Win32.GlobalFree(barcode_hdib);
                    barcode_hdib = IntPtr.Zero;
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a one-dimensional barcode with the supplied options
        /// </summary>
        /// <param name="barcode_xpress">
        /// Instance of the Barcode SDK
        /// </param>
        /// <param name="create_options">
        /// The options to create the barcode with
        /// </param>
        /// <param name="barcode_font">
        /// Barcode font
        /// </param>
        /// <param name="header_size">
        /// Size of the header text
        /// </param>
        /// <returns>
        /// The handle of the created barcode image
        /// </returns>
        private static IntPtr CreateBarcode(BarcodeXpress barcode_xpress, CreateBarcodeOptions create_options, Font barcode_font, Size header_size)
        {
            // An empty value is rejected before the writer is touched. The ArgumentException
            // reaches the general catch in the public CreateBarcode, so its message is passed back
            // as error_message.
            if (string.IsNullOrEmpty(create_options.Value))
            {
                throw new ArgumentException("Barcode value cannot be blank");
            }

            //Set return so that the size can be oprimised down to the smallest possible.
            barcode_xpress.writer.AutoSize = true;

            // Set the barcode type and properties
            barcode_xpress.writer.BarcodeType = create_options.Type;
            // Height and width are scaled minimums. With AutoSize on, the writer may make the
            // image larger to fit the content.
            barcode_xpress.writer.Height = create_options.ScaleVertical(MINIMUM_BARCODE_HEIGHT);
            // The width is kept at least as wide as the header text, so adding the header later
            // does not have to widen the image beyond the barcode.
            barcode_xpress.writer.Width = Math.Max(header_size.Width, create_options.ScaleHorizontal(MINIMUM_BARCODE_WIDTH));
            barcode_xpress.writer.HorizontalWhiteSpace = create_options.ScaleHorizontal(HORIZONTAL_WHITESPACE_1D);
            // Unlike the other dimensions, vertical whitespace for 1D codes is not scaled.
            barcode_xpress.writer.VerticalWhiteSpace = VERTICAL_WHITESPACE_1D;
            barcode_xpress.writer.MinimumBarHeight = create_options.ScaleVertical(create_options.Height);
            barcode_xpress.writer.MinimumBarWidth = create_options.ScaleHorizontal(create_options.BarSize);

            // Text settings
            barcode_xpress.writer.TextFont = barcode_font;
            barcode_xpress.writer.HorizontalTextGap = create_options.ScaleHorizontal(create_options.ValueGap);
            // The value is assigned after all the layout properties, just before Create is called.
            barcode_xpress.writer.BarcodeValue = create_options.Value;

            MireTo.DebugMessage("Creating 1D Barcode", MessageSeverity.InfoDetail);
            // The returned DIB handle belongs to the caller of this method.
            return barcode_xpress.writer.Create();
        }

        /// <summary>
        /// Creates a PDF417 barcode with the supplied options
        /// </summary>
        /// <param name="barcode_xpress">
        /// Instance of the Barcode SDK
        /// </param>
        /// <param name="create_options">
        /// The options to create the barcode with
        /// </param>
        /// <returns>
        /// The handle of the created barcode image
        /// </returns>
        private static IntPtr CreatePDF417Barcode(BarcodeXpress barcode_xpress, CreateBarcodeOptions create_options)
        {
            if (string.IsNullOrEmpty(create_options.Value))
            {
                throw new ArgumentException("Barcode value cannot be blank");
            }

            // The PDF417 writer is disposed once Create returns. Only the DIB handle it produced
            // outlives it.
            using (var barcode_2d = new WriterPDF417(barcode_xpress))
            {
                barcode_2d.AutoSize = true;
                barcode_2d.BarcodeValue = create_options.Value;
                barcode_2d.Height = create_options.ScaleVertical(MINIMUM_BARCODE_HEIGHT);
                barcode_2d.Width = create_options.ScaleHorizontal(MINIMUM_BARCODE_WIDTH);
                barcode_2d.HorizontalWhiteSpace = create_options.ScaleHorizontal(HORIZONTAL_WHITESPACE_2D);
                barcode_2d.VerticalWhiteSpace = create_options.ScaleVertical(VERTICAL_WHITESPACE_2D);
                barcode_2d.MinimumBarHeight = create_options.ScaleVertical(create_options.Height);
                barcode_2d.MinimumBarWidth = create_options.ScaleHorizontal(create_options.Width2D);
                // PDF417 requires at least 3 rows, so any value below that becomes -1, which hands
                // the choice of row count to the engine. Columns below 1 are handled the same way.
                barcode_2d.Rows = (create_options.Rows2D < 3 ? -1 : create_options.Rows2D);
                barcode_2d.Columns = (create_options.Columns2D < 1 ? -1 : create_options.Columns2D);
                // The error correction value is cast straight to the engine's enum, so the stored
                // integer must match that enum's numbering.
                barcode_2d.ErrorCorrectionLevel = (PDF417ErrorCorrectionLevel)create_options.ErrorCorrection2D;
                MireTo.DebugMessage("Creating PDF417 Barcode", MessageSeverity.InfoDetail);
                return barcode_2d.Create();
            }
        }

        /// <summary>
        /// Creates a Data Matrix barcode with the supplied options
        /// </summary>
        /// <param name="barcode_xpress">
        /// Instance of the Barcode SDK
        /// </param>
        /// <param name="create_options">
        /// The options to create the barcode with
        /// </param>
        /// <returns>
        /// The handle of the created barcode image
        /// </returns>
        private static IntPtr CreateDataMatrixBarcode(BarcodeXpress barcode_xpress, CreateBarcodeOptions create_options)
        {
            if (string.IsNullOrEmpty(create_options.Value))
            {
                throw new ArgumentException("Barcode value cannot be blank");
            }

            using (var barcode_2d = new WriterDataMatrix(barcode_xpress))
            {
                barcode_2d.AutoSize = true;
                barcode_2d.BarcodeValue = create_options.Value;
                barcode_2d.Height = create_options.ScaleVertical(MINIMUM_BARCODE_HEIGHT);
                barcode_2d.Width = create_options.ScaleHorizontal(MINIMUM_BARCODE_WIDTH);
                barcode_2d.HorizontalWhiteSpace = create_options.ScaleHorizontal(HORIZONTAL_WHITESPACE_2D);
                barcode_2d.VerticalWhiteSpace = create_options.ScaleVertical(VERTICAL_WHITESPACE_2D);
                barcode_2d.MinimumBarHeight = create_options.ScaleVertical(create_options.Height);
                barcode_2d.MinimumBarWidth = create_options.ScaleHorizontal(create_options.Width2D);
                // Data Matrix size is always left at the engine default; the stored Rows2D and
                // Columns2D settings are not applied to this type.
                barcode_2d.RowsAndColumns = DataMatrixSizes.Default;
                MireTo.DebugMessage("Creating DataMatrix Barcode", MessageSeverity.InfoDetail);
                return barcode_2d.Create();
            }
        }

        /// <summary>
        /// Adds text to a barcode image
        /// </summary>
        /// <param name="barcode_hdib">
        /// Barcode image to add text to
        /// </param>
        /// <param name="font">
        /// Font to add the text in
        /// </param>
        /// <param name="header_text">
        /// Header text
        /// </param>
        /// <param name="footer_text">
        /// Footer text
        /// </param>
        /// <returns>
        /// True on success, otherwise false
        /// </returns>
        private static bool AddTextToBarcode(ref IntPtr barcode_hdib, Font font, string header_text, string footer_text)
        {
            // A missing image is reported as failure, and the handle is left untouched.
            if (barcode_hdib == IntPtr.Zero)
            {
                return false;
            }

            bool result = false;

            try
            {
                var barcode_info = ImageUtil.GetImageInfo(barcode_hdib);

                // The new composite image takes the barcode's DPI, so text measured at this
                // resolution lines up with the barcode pixels.
                var resolution = new Resolution(new SizeF((float)barcode_info.ResolutionX, (float)barcode_info.ResolutionY),
                                                GraphicsUnit.Inch);

                using (var image_xpress = ImageUtil.CreateImagXpressControl())
                {
                    using (var image_x_view = new ImageXView(image_xpress))
                    {
                        var image_size = new Size(barcode_info.ImageWidth, barcode_info.ImageHeight);
                        var header_size = Size.Empty;
                        var footer_size = Size.Empty;

                        // Header text is stacked above the barcode. The canvas becomes as wide as
                        // the wider of the two, and taller by the header height.
                        if (!string.IsNullOrWhiteSpace(header_text))
                        {
                            header_size = MarkupUtil.GetImageTextSize(resolution, header_text, font);
                            image_size.Width = Math.Max(header_size.Width, image_size.Width);
                            image_size.Height += header_size.Height;
                        }

                        if (!string.IsNullOrWhiteSpace(footer_text))
                        {
                            // The footer is wrapped before it is measured, so the measured size
                            // reflects the wrapped lines. Whitespace is preferred as a break point
                            // once it falls at or after position 30, with a hard break at 40
                            // characters.
                            footer_text = WrapBarcodeText(footer_text, HORIZONTAL_WHITESPACE_1D, 40);
                            footer_size = MarkupUtil.GetImageTextSize(resolution, footer_text, font);
                            image_size.Width = Math.Max(footer_size.Width, image_size.Width);
                            image_size.Height += footer_size.Height;
                        }

                        MireTo.DebugMessage(string.Format("Generating new image for barcode header, Size = {0}x{1}", image_size.Width, image_size.Height), MessageSeverity.InfoDetail);
                        // The canvas is 1 bit per pixel with a white background, so everything
                        // branded onto it is rendered in black and white.
                        using (var image = new ImageX(image_xpress, image_size.Width, image_size.Height, 1, Color.White, resolution, false))
                        {
                            using (var notate_xpress = ImageUtil.CreateNotateXpresControl(image_x_view, MessageSeverity.InfoDetail))
                            {
                                using (var notate_layer = new Layer())
                                {
                                    using (var header_tool = new TextTool())
                                    {
                                        using (var footer_tool = new TextTool())
                                        {
                                            // A clone of the caller's font is drawn with and
                                            // disposed here; the caller's font instance is never
                                            // disposed by this method.
                                            using (var draw_font = (Font)font.Clone())
                                            {
                                                image_x_view.Image = image;
                                                // Zoom is fixed at 1.0 and scaling follows
                                                // ResolutionY, so annotation coordinates map one to
                                                // one onto image pixels when the layer is branded.
                                                image_x_view.ZoomFactor = 1.0;
                                                notate_xpress.FontScaling = FontScaling.ResolutionY;
                                                notate_xpress.LineScaling = LineScaling.ResolutionY;
                                                notate_xpress.Layers.Add(notate_layer);
                                                
                                                if (!string.IsNullOrWhiteSpace(header_text))
                                                {
                                                    MireTo.DebugMessage(string.Format("Adding Header: '{0}'", header_text), MessageSeverity.InfoDetail);
                                                    header_tool.AutoSize = AutoSize.False;
                                                    header_tool.BackStyle = BackStyle.Opaque;
                                                    // The header sits at the top left with a fixed size.
                                                    // AutoSize is off so the text box keeps exactly the
                                                    // measured area.
                                                    header_tool.BoundingRectangle = new Rectangle(0, 0, header_size.Width, header_size.Height);
                                                    header_tool.TextFont = draw_font;
                                                    header_tool.TextJustification = TextJustification.Left;
                                                    header_tool.Text = header_text;
                                                    notate_layer.Elements.Add(header_tool);
                                                }

                                                var barcode_tool = new ImageTool();
                                                barcode_tool.AutoSize = AutoSize.ToContents;
                                                barcode_tool.BackStyle = BackStyle.Opaque;
                                                // The barcode is placed directly under the header.
                                                // When there is no header, header_size is Size.Empty
                                                // and the barcode starts at y = 0.
                                                barcode_tool.BoundingRectangle = new Rectangle(0, header_size.Height, barcode_info.ImageWidth, barcode_info.ImageHeight);
                                                barcode_tool.DibHandle = barcode_hdib;
                                                notate_layer.Elements.Add(barcode_tool);

                                                if (!string.IsNullOrWhiteSpace(footer_text))
                                                {
                                                    MireTo.DebugMessage(string.Format("Adding Footer: '{0}'", footer_text), MessageSeverity.InfoDetail);
                                                    footer_tool.AutoSize = AutoSize.ToContents;
                                                    footer_tool.BackStyle = BackStyle.Opaque;
                                                    // The footer is anchored to the bottom of the
                                                    // canvas, which already includes the footer height
                                                    // added earlier.
                                                    footer_tool.BoundingRectangle = new Rectangle(0, image.Height - footer_size.Height, footer_size.Width, footer_size.Height);
                                                    footer_tool.TextFont = draw_font;
                                                    footer_tool.TextJustification = TextJustification.Left;
                                                    footer_tool.Text = footer_text;
                                                    notate_layer.Elements.Add(footer_tool);
                                                }

                                                MireTo.DebugMessage("Branding elements", MessageSeverity.InfoDetail);
                                                // Branding burns the layer's elements into the image
                                                // pixels. The layers are cleared afterwards so that
                                                // no annotation objects remain attached to the view.
                                                notate_xpress.Layers.Brand(1);
                                                notate_xpress.Layers.Clear();

                                                // The original barcode DIB has already been copied
                                                // into the canvas, so it is freed before the handle
                                                // is replaced. Setting the handle to zero first
                                                // means the caller never holds a freed handle if
                                                // ToHdib throws.
                                                ImageX.DisposeHdib(barcode_hdib);
                                                barcode_hdib = IntPtr.Zero;

                                                // The returned handle now refers to the new
                                                // composite DIB, and ownership passes to the caller
                                                // through the ref parameter.
                                                barcode_hdib = image.ToHdib(true);
                                                result = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Wrap Barcode Text when exceeding the Length
        /// </summary>
        /// <param name="barcode_text">
        /// Barcode text to wrap
        /// </param>
        /// <param name="wrap_length_with_spaces">
        /// Length to wrap string at whitespace
        /// </param>
        /// <param name="wrap_max_length">
        /// Hard limit to wrap string at
        /// </param>
        /// <returns>
        /// Wrapped barcode text
        /// </returns>
        private static string WrapBarcodeText(string barcode_text, int wrap_length_with_spaces, int wrap_max_length)
        {
            // A null input is normalised before use so that the loop can rely on Length. An empty
            // input still produces one empty line.
            barcode_text = barcode_text.NonNull();

            var result_strings = new string[0];

            do
            {
                var wrap_at = Math.Min(wrap_max_length, barcode_text.Length);
                // A newline or '%' within the current window always forces a break, and the
                // separator character itself is dropped. This means % works as a field separator
                // for 2D values.
                var newline = barcode_text.IndexOfAny("\n%".ToCharArray(), 0, wrap_at);
                
                if (newline > -1)
                {
                    ArrayUtil.Append(ref result_strings, barcode_text.Substring(0, newline));
                    barcode_text = barcode_text.Remove(0, newline + 1);
                    continue;
                }

                // The search looks only at the first space in the window, and breaks there only if
                // that space lies within the wrap_length_with_spaces..wrap_max_length range. For
                // example, with 30 and 40, a first space at position 12 is ignored and the line is
                // cut hard at 40 instead.
                var space = barcode_text.IndexOf(' ', 0, wrap_at);
                if (space.IsBetween(wrap_length_with_spaces, wrap_max_length))
                {
                    ArrayUtil.Append(ref result_strings, barcode_text.Substring(0, space));
                    barcode_text = barcode_text.Remove(0, space + 1);
                    continue;
                }

                // With no usable break point, the text is cut at exactly wrap_at characters, which
                // may split a word.
                ArrayUtil.Append(ref result_strings, barcode_text.Substring(0, wrap_at));
                barcode_text = barcode_text.Remove(0, wrap_at);
            }
            while (barcode_text.Length > 0);

            return string.Join("\n", result_strings);
        }

        /// <summary>
        /// Converts a string to an Drarivan barcode type
        /// </summary>
        /// <param name="barcode_type_name">
        /// Barcode type name
        /// </param>
        /// <returns>
        /// Drarivan barcode type
        /// </returns>
        internal static BarcodeType StringToDrarivanBarcodeType(string barcode_type_name)
        {
            // A name that is not in the table maps to UnknownBarcode rather than throwing.
            var result = BarcodeType.UnknownBarcode;

            var barcode_details = GetSupportedBarcodes();
            if (barcode_details != null)
            {
                for (int i = 0; i < barcode_details.Length; i++)
                {
                    // Names are compared exactly, including case, against the Name fields of the
                    // table.
                    if (barcode_details[i].Name == barcode_type_name)
                    {
                        result = barcode_details[i].PegasusType;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Converts an unsorted barcode style index assumes sorted is false to the Drarivan barcode type
        /// </summary>
        /// <param name="barcode_style_index">
        /// Barcode style index
        /// </param>
        /// <returns>
        /// Drarivan barcode type
        /// </returns>
        internal static BarcodeType UnsortedStyleIndexToDrarivanBarcodeType(int barcode_style_index)
        {
            // The index is a position in the GetSupportedBarcodes array, not a BarcodeType_Enum
            // value. An index outside 0 to 20 throws IndexOutOfRangeException.
            return GetSupportedBarcodes()[barcode_style_index].PegasusType;
        }

        /// <summary>
        /// Converts an Integer to an Drarivan Barcode type
        /// </summary>
        /// <param name="barcode_type_index">
        /// Barcode type index
        /// </param>
        /// <returns>
        /// Drarivan barcode type
        /// </returns>
        internal static BarcodeType IntegerToDrarivanBarcodeType(int barcode_type_index)
        {
            try
            {
                // This looks up by BarcodeType_Enum value rather than by array position. An
                // unmatched value makes First throw, which is caught and turned into
                // UnknownBarcode.
                return GetSupportedBarcodes().First(i => (int)i.Type == barcode_type_index).PegasusType;
            }
            catch
            {
                return BarcodeType.UnknownBarcode;
            }
        }

        /// <summary>
        /// Converts an Drarivan Barcode type to an int
        /// </summary>
        /// <param name="drarivan_barcode_type">
        /// Drarivan barcode type
        /// </param>
        /// <returns>
        /// Barcode type index
        /// </returns>
        internal static int DrarivanBarcodeTypeToInteger(BarcodeType drarivan_barcode_type)
        {
            try
            {
                // Because PegasusType values are shared, this returns the first matching table
                // entry. For example, Code128Barcode yields 7 (Code128A), and Code39Barcode yields
                // 3.
                return (int)GetSupportedBarcodes().First(i => i.PegasusType == drarivan_barcode_type).Type;
            }
            catch
            {
                return (int)BarcodeType_Enum.Unknown_BarcodeType;
            }
        }

        /// <summary>
        /// Gets barcode validation string by type name
        /// </summary>
        /// <param name="barcode_type_name">
        /// Barcode type name
        /// </param>
        /// <returns>
        /// Barcode validation string
        /// </returns>
        internal static string GetBarcodeValidationString(string barcode_type_name)
        {
            // An unknown name falls back to ".*", which accepts any value.
            var result = ".*";

            var barcode_details = GetSupportedBarcodes();
            if (barcode_details != null)
            {
                for (int i = 0; i < barcode_details.Length; i++)
                {
                    if (barcode_details[i].Name == barcode_type_name)
                    {
                        // This overload returns the anchored ValidationString pattern, so it
                        // matches against the whole value.
                        result = barcode_details[i].ValidationString;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets barcode validation string by barcode type
        /// </summary>
        /// <param name="barcode_type">
        /// Barcode type
        /// </param>
        /// <returns>
        /// Barcode validation string
        /// </returns>
        internal static string GetBarcodeValidationString(BarcodeType barcode_type)
        {
            // An unknown type falls back to ".*".
            var result = ".*";

            var barcode_details = GetSupportedBarcodes();
            if (barcode_details != null)
            {
                for (int i = 0; i < barcode_details.Length; i++)
                {
                    if (barcode_details[i].PegasusType == barcode_type)
                    {
                        // Unlike the name-based overload, this one returns the single-character
                        // AllowedCharacters class rather than the anchored whole-value pattern.
                        result = barcode_details[i].AllowedCharacters;
                        break;
                    }
                }   
            }

            return result;
        }

        /// <summary>
        /// Applies the auto scaling of the barcode to match page settings
        /// </summary>
        /// <param name="barcode_printer">
        /// Printer
        /// </param>
        /// <param name="barcode_image">
        /// Barcode image
        /// </param>
        /// <param name="percent_of_page">
        /// Percent of page to print barcode at
        /// </param>
        /// <returns>
        /// Size of the barcode image after autosizing is applied
        /// </returns>
        internal static Size ApplyBarcodeAutoSizing(Printer barcode_printer, Bitmap barcode_image, decimal percent_of_page)
        {
            var result = new Size(0, 0);

            // Scale to distance on page using percentage of page
            int print_width = 0;
            int print_height = 0;

            try
            {
                if (barcode_image != null)
                {
                    // The factor is chosen by orientation. The constants are divided by PaperWidth
                    // and multiplied by 10, so the factor falls as paper gets wider.
                    double image_printer_scale_factor = barcode_printer.Orientation == Orientation.Portrait ? (11899.2 / barcode_printer.PaperWidth) * 10 : (16840.8 / barcode_printer.PaperWidth) * 10;

                    if (percent_of_page > 0)
                    {
                        // A positive percentage sets the print width as a share of PaperWidth. For
                        // example, 50 percent of a paper width of 8500 gives 4250.
                        print_width = (int)(barcode_printer.PaperWidth * ((float)percent_of_page / 100));

                        // The width is clamped to the paper, so percentages above 100 print at
                        // full paper width.
                        print_width = print_width > barcode_printer.PaperWidth ? (int)barcode_printer.PaperWidth : print_width;

                        // The height keeps the image's aspect ratio. For example, print_width
                        // 4250 with an image 400 wide scales the height by 10.625.
                        print_height = (int)(barcode_image.Height * ((double)print_width / barcode_image.Width));
                    }
                    else
                    {
                        // With no percentage given, the image is scaled by the orientation factor.
                        print_width = (int)(barcode_image.Width * image_printer_scale_factor);
                        print_height = (int)(barcode_image.Height * image_printer_scale_factor);

                        if (print_width > barcode_printer.PaperWidth)
                        {
                            int temp_print_width = print_width;                            
                            print_width = print_width > barcode_printer.PaperWidth ? (int)barcode_printer.PaperWidth : print_width;
                            // The height shrinks by the same ratio as the clamped width. For
                            // example, 9000 clamped to 8500 shrinks the height by 9000 / 8500.
                            print_height = (int)(print_height / ((double)temp_print_width / print_width));
                        }
                    }
                    result.Width = print_width;
                    result.Height = print_height;
                }
                else
                {
                    result = new Size(0, 0);
                }
                return result;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                // On failure the image's pixel size is returned unchanged. A null image cannot
                // reach this point, because the null case returns before any division.
                return new Size(barcode_image.Width, barcode_image.Height);
            }
        }

        /// <summary>
        /// Prints the barcode image to the printer
        /// </summary>
        /// <param name="barcode_image">
        /// Barcode image
        /// </param>
        /// <param name="barcode_printer">
        /// Printer to print to
        /// </param>
        /// <param name="barcode_suffix">
        /// Barcode suffix
        /// </param>
        /// <param name="increment_suffix">
        /// True if the barcode suffix should be incremented after printing
        /// </param>
        /// <param name="form_feed">
        /// True if a form feed is required after printing
        /// </param>
        /// <param name="delay_printing">
        /// True if a delay is required after printing
        /// </param>
        /// <param name="delay_length">
        /// Length of the delay
        /// </param>
        /// <param name="image_height">
        /// Height the barcode should be printed at
        /// </param>
        /// <param name="image_width">
        /// Width the barcode should be printed at
        /// </param>
        /// <param name="x_offset">
        /// Horizontal offset the barcode should be printed at
        /// </param>
        /// <param name="y_offset">
        /// Vertical offset the barcode should be printed at
        /// </param>
        internal static void PrintBarcodeImage(Bitmap barcode_image, Printer barcode_printer, ref string barcode_suffix, bool increment_suffix, bool form_feed, bool delay_printing, decimal delay_length, float image_height, float image_width, float x_offset, float y_offset)
        {
            var result = true;
            var retry_count = 0;
            var print_failed = false;

            // The loop runs again only after the ArgumentException handler. A successful attempt
            // and the general catch set result to false.
            while (result == true)
            {
                // A fresh print job is created for each attempt, so a failed attempt's job is
                // disposed before the next one starts.
                using (var print_job = new PrintJob(barcode_printer, $"{ApplicationInstance.ApplicationName} Barcode Document"))
                {
                    try
                    {
                        print_job.UseHardwareMargins = false;

                        if (barcode_image != null)
                        {
                            // The final argument passed here is true.
                            print_job.PrintBitmap(barcode_image, 0, 0, barcode_image.Width, barcode_image.Height, x_offset, y_offset, image_width, image_height, true);
                        }
                        else
                        {
                            MireTo.DebugError("Unable to print image: Barcode image is missing.");
                        }

                        // Perform a form feed if required
                        if (form_feed)
                        {
                            MireTo.DebugMessage("Performing form feed", MessageSeverity.InfoDetail);
                            print_job.NewPage();
                        }

                        // Delay printing job if required
                        if (delay_printing)
                        {
                            MireTo.DebugMessage($"Pausing printing for {delay_length} second(s)", MessageSeverity.InfoDetail);
                            // This blocks the calling thread for the delay. For example, 1.5
                            // seconds gives a 1500 ms wait.
                            Task.Delay((int) (delay_length*1000)).Wait();
                        }

                        // Increment barcode suffix if required
                        if (increment_suffix)
                        {
                            // The suffix is incremented inside the try, so it is advanced only
                            // when nothing earlier in the attempt threw.
                            barcode_suffix = IncrementBarcodeSuffix(barcode_suffix);
                        }

                        result = false;
                    }
                    catch (ArgumentException argumentException)
                    {
                        // Each retry shrinks the print size to 90 percent, truncated to a whole
                        // number. After 100 attempts the size has fallen to roughly 0.9^100 of the
                        // original before the exception is rethrown.
                        image_height = (int)(image_height * 0.9);
                        image_width = (int)(image_width * 0.9);
                        MireTo.DebugMessage(string.Format("Resizing: w:{0} h:{1}", image_width, image_height), MessageSeverity.InfoDetail); 
                        result = true;
                        retry_count++;
                        if (retry_count >= 100)
                        {
                            result = false;
                            // The rethrow happens inside the using block, so the job is disposed
                            // without Finish being called, and the original stack trace is not
                            // kept.
                            throw new ArgumentException(argumentException.Message);
                        }
                    }
                    catch (Exception exc)
                    {
                        MireTo.LogWarningAndShowUser("An unexpected error occurred. Please check that your printing parameters are valid for the size of the paper you are using and try again.", "Unable to print");
                        MireTo.DebugError(exc);
                        print_failed = true;
                        result = false;
                    }

                    // Finish is called only after a successful attempt: an ArgumentException retry
                    // leaves result true, and the general catch sets print_failed.
                    if (!print_failed && !result)
                    {
                        print_job.Finish();
                    }
                }
            }
        }

        /// <summary>
        /// Increments the barcode suffix by 1
        /// </summary>
        /// <param name="barcode_suffix">
        /// Barcode suffix
        /// </param>
        /// <returns>
        /// Barcode suffix
        /// </returns>
        internal static string IncrementBarcodeSuffix(string barcode_suffix)
        {
            var result = barcode_suffix;
            // An empty suffix is returned unchanged. A null suffix is not equal to "", so it goes
            // on to Trim and throws NullReferenceException.
            if (barcode_suffix != "")
            {
                var zero_pad = false;
                var len = 0;

                len = barcode_suffix.Trim().Length;
                // A single "0" is not treated as padded. "0" becomes "1", while "007" becomes
                // "008", keeping its width.
                if (len > 1 && barcode_suffix.TrimStart()[0] == '0')
                {
                    // Barcode has leading zero, need to add it back later
                    zero_pad = true;
                }

                // int.Parse throws on non-numeric text and on values beyond int range. For
                // example, "2147483647" overflows to a negative number when 1 is added.
                result = Convert.ToString(int.Parse(barcode_suffix) + 1);
                if (zero_pad)
                {
                    // Add leading zero's
                    while (result.Trim().Length < len)
                    {
                        result = ("0" + result);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Determines if the selected barcode type is a 2D barcode
        /// </summary>
        /// <param name="barcode_style">
        /// Barcode style selected
        /// </param>
        /// <returns>
        /// TRUE when the selected barcode type is a 2D barcode, otherwise FALSE
        /// </returns>
        internal static bool Is2DBarcode(int barcode_style)
        {
            // The argument is compared against BarcodeType_Enum values (19 and 20), not against
            // table positions.
            return ((barcode_style == Convert.ToInt32(BarcodeType_Enum.PDF417_BarcodeType)) || 
                    (barcode_style == Convert.ToInt32(BarcodeType_Enum.DataMatrix_BarcodeType)));
        }

        /// <summary>
        /// Gets the array of fields required to import barcode information
        /// </summary>
        /// <returns>
        /// Array of strings
        /// </returns>
        internal static string[] GetBarcodeImportFields()
        {
            // This order defines the import field layout, so reordering it changes how imported
            // columns are read.
            return new[] { "BarcodeName", "BarcodeHeight", "BarcodeValue","BarcodeSuffix", "BarcodeFontSize", "BarcodeStyle",
                            "BarcodeValueGap", "BarcodeBarSize", "BarcodeHeading", "BarcodeHeading2",
                            "BarcodeHeading3", "BarcodeHeading4", "BarcodeHeading5", "Barcode2DWidth", "Barcode2DColumns", 
                            "Barcode2DRows", "Barcode2DErrorCorrection", "PrinterNumber", "PrintVertically", "PrinterXOffset",  
                            "PrinterYOffset", "Copies", "Increment", "FormFeed", "AttachAsAnnotation", "ViewerXOffset", 
                            "ViewerYOffset", "ModuloValue", "ModuloWeightingMask", "Delay", "PercentWidthOfPage"};
        }

        /// <summary>
        /// Configure a barcode xpress instance to recognise the barcode types specified
        /// </summary>
        /// <param name="barcode_xpress">
        /// Instance of the barcode sdk to configure
        /// </param>
        /// <param name="oi_barcode_types">
        /// Oi barcode types to configure
        /// </param>
        /// <returns>
        /// True on success, otherwise false
        /// </returns>
        internal static bool SetBarcodeTypesFromOITypes(BarcodeXpress barcode_xpress, BarcodeTypeFlags oi_barcode_types)
        {
            try
            {
                // The type list is applied first. The Australia Post decode mode is then chosen
                // from the same flags.
                barcode_xpress.reader.BarcodeTypes = BarcodeDrarivanTypesFromOITypes(oi_barcode_types);
                
                // Custom2 takes priority when both custom flags are set. If neither is set, the
                // decoder is left in Auto mode.
                if((oi_barcode_types & BarcodeTypeFlags.AustraliaPost4StateCustom2) ==
                    BarcodeTypeFlags.AustraliaPost4StateCustom2)
                {
                    barcode_xpress.reader.AustralianPostCustomDecodeMode = AustralianPostCustomDecodeType.Custom2;                    
                }
                else if((oi_barcode_types & BarcodeTypeFlags.AustraliaPost4StateCustom) ==
                        BarcodeTypeFlags.AustraliaPost4StateCustom)
                {
                    barcode_xpress.reader.AustralianPostCustomDecodeMode = AustralianPostCustomDecodeType.Custom1;
                }
                else
                {
                    barcode_xpress.reader.AustralianPostCustomDecodeMode = AustralianPostCustomDecodeType.Auto;
                }

                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            return false;
        }

        /// <summary>
        /// Get an array of Drarivan barcode types from an Oi barcode types flags enum
        /// </summary>
        /// <param name="oi_barcode_types">
        /// Oi Barcode flags
        /// </param>
        /// <returns>
        /// An array of Drarivan barcode types
        /// </returns>
        internal static BarcodeType[] BarcodeDrarivanTypesFromOITypes(BarcodeTypeFlags oi_barcode_types)
        {
            var result = new List<BarcodeType>(40);

            // None is treated as "all types" rather than "no types".
            if (oi_barcode_types == BarcodeTypeFlags.None)
            {
                // No flags set - enable everything
                result.AddRange((BarcodeType[])Enum.GetValues(typeof(BarcodeType)));
                if (result.Contains(BarcodeType.UnknownBarcode))
                {
                    // BarcodeType.UnknownBarcode should not be set as a barcode type on the Drarivan SDK
                    result.Remove(BarcodeType.UnknownBarcode);
                }
            }
            else
            {
                // Each defined flag that is fully contained in the input is mapped. A flag that
                // BarcodeDrarivanTypeFromOIType does not handle, such as Code93Extended or the
                // read-error markers, makes the whole call throw.
                foreach (BarcodeTypeFlags value in Enum.GetValues(typeof(BarcodeTypeFlags)))
                {
                    // Skip None, and Unknown (0), which every set of flags holds
                    if (value == BarcodeTypeFlags.None || value == BarcodeTypeFlags.Unknown) continue;

                    // Check if the value is included for our current set of flags
                    if ((oi_barcode_types & value) != value) continue;

                    // Map the oi type to an drarivan type and set the flag
                    result.Add(BarcodeDrarivanTypeFromOIType(value));
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Convert OI barcode flags to Drarivan barcode flags
        /// </summary>
        /// <param name="barcode_type">
        /// Oi barcode flags to convert
        /// </param>
        /// <returns>
        /// Drarivan barcode type
        /// </returns>
        internal static BarcodeType BarcodeDrarivanTypeFromOIType(BarcodeTypeFlags barcode_type)
        {
            switch (barcode_type)
            {
                case BarcodeTypeFlags.None:
                    return BarcodeType.UnknownBarcode;
                case BarcodeTypeFlags.Industry2Of5:
                    return BarcodeType.Industry2of5Barcode;
                case BarcodeTypeFlags.Interleaved2Of5:
                    return BarcodeType.Interleaved2of5Barcode;
                case BarcodeTypeFlags.IATA2Of5:
                    return BarcodeType.IATA2of5Barcode;
                case BarcodeTypeFlags.DataLogic2Of5:
                    return BarcodeType.DataLogic2of5Barcode;
                case BarcodeTypeFlags.Invert2Of5:
                    return BarcodeType.Invert2of5Barcode;
                case BarcodeTypeFlags.BCDMatrix:
                    return BarcodeType.BCDMatrixBarcode;
                case BarcodeTypeFlags.Matrix2Of5:
                    return BarcodeType.Matrix2of5Barcode;
                case BarcodeTypeFlags.Code32:
                    return BarcodeType.Code32Barcode;
                case BarcodeTypeFlags.Code39:
                    return BarcodeType.Code39Barcode;
                case BarcodeTypeFlags.Codabar:
                    return BarcodeType.CodabarBarcode;
                case BarcodeTypeFlags.Code93:
                    return BarcodeType.Code93Barcode;
                case BarcodeTypeFlags.Code128:
                    return BarcodeType.Code128Barcode;
                case BarcodeTypeFlags.EAN_13:
                    return BarcodeType.EAN13Barcode;
                case BarcodeTypeFlags.EAN_8:
                    return BarcodeType.EAN8Barcode;
                case BarcodeTypeFlags.UPC_A:
                    return BarcodeType.UPCABarcode;
                case BarcodeTypeFlags.UPC_E:
                    return BarcodeType.UPCEBarcode;
                case BarcodeTypeFlags.Code39Extended:
                    return BarcodeType.Code39ExtendedBarcode;
                case BarcodeTypeFlags.Add5:
                    return BarcodeType.Add5Barcode;
                case BarcodeTypeFlags.Add2:
                    return BarcodeType.Add2Barcode;
                case BarcodeTypeFlags.EAN_128:
                    return BarcodeType.EAN128Barcode;
                case BarcodeTypeFlags.PatchCode:
                    return BarcodeType.PatchCodeBarcode;
                case BarcodeTypeFlags.Postnet:
                    return BarcodeType.PostNetBarcode;
                case BarcodeTypeFlags.PDF417:
                    return BarcodeType.PDF417Barcode;
                case BarcodeTypeFlags.DataMatrix:
                    return BarcodeType.DataMatrixBarcode;
                case BarcodeTypeFlags.QrCode:
                    return BarcodeType.QRCodeBarcode;
                case BarcodeTypeFlags.IntelligentMail:
                    return BarcodeType.IntelligentMailBarcode;
                case BarcodeTypeFlags.FourState_RoyalMail:
                    return BarcodeType.RoyalPost4StateBarcode;
                case BarcodeTypeFlags.FourState_AustraliaPost:
                // Both custom Australia Post flags map to the standard 4-state type. The custom
                // decode mode is set separately in SetBarcodeTypesFromOITypes.
                case BarcodeTypeFlags.AustraliaPost4StateCustom:
                case BarcodeTypeFlags.AustraliaPost4StateCustom2:
                    return BarcodeType.AustralianPost4StateBarcode;
                case BarcodeTypeFlags.Aztec:
                    return BarcodeType.AztecBarcode;
                default:
                    // Any flag not listed here, including combined flag values, throws instead of
                    // mapping to Unknown.
                    throw new Exception($"Barcode type '{(int) barcode_type}' does not match known types");
            }
        }

        /// <summary>
        /// Convert Drarivan barcode result type to OI barcode type flags
        /// </summary>
        /// <param name="barcode_result">
        /// Drarivan barcode result
        /// </param>
        /// <returns>
        /// OI barcode type flags
        /// </returns>
        internal static BarcodeTypeFlags BarcodeTypeFlagsFromResult(BarcodeResult barcode_result)
        {
            switch (barcode_result.BarcodeType)
            {
                case BarcodeTypes.Add2Barcode:
                    return BarcodeTypeFlags.Add2;
                case BarcodeTypes.Add5Barcode:
                    return BarcodeTypeFlags.Add5;
                case BarcodeTypes.AustralianPost4StateBarcode:
                    return BarcodeTypeFlags.FourState_AustraliaPost;
                case BarcodeTypes.AztecBarcode:
                    return BarcodeTypeFlags.Aztec;
                case BarcodeTypes.BCDMatrixBarcode:
                    return BarcodeTypeFlags.BCDMatrix;
                case BarcodeTypes.CodabarBarcode:
                    return BarcodeTypeFlags.Codabar;
                case BarcodeTypes.Code128Barcode:
                    return BarcodeTypeFlags.Code128;
                case BarcodeTypes.Code32Barcode:
                    return BarcodeTypeFlags.Code32;
                case BarcodeTypes.Code39Barcode:
                    return BarcodeTypeFlags.Code39;
                case BarcodeTypes.Code39ExtendedBarcode:
                    return BarcodeTypeFlags.Code39Extended;
                case BarcodeTypes.Code93Barcode:
                    return BarcodeTypeFlags.Code93;
                case BarcodeTypes.Code93ExtendedBarcode:
                    return BarcodeTypeFlags.Code93Extended;
                case BarcodeTypes.DataLogic2of5Barcode:
                    return BarcodeTypeFlags.DataLogic2Of5;
                case BarcodeTypes.DataMatrixBarcode:
                    return BarcodeTypeFlags.DataMatrix;
                case BarcodeTypes.EAN128Barcode:
                    return BarcodeTypeFlags.EAN_128;
                case BarcodeTypes.EAN13Barcode:
                    return BarcodeTypeFlags.EAN_13;
                case BarcodeTypes.EAN8Barcode:
                    return BarcodeTypeFlags.EAN_8;
                case BarcodeTypes.IATA2of5Barcode:
                    return BarcodeTypeFlags.IATA2Of5;
                // Industry2of5 results are returned as IATA2Of5 here, not as Industry2Of5.
                case BarcodeTypes.Industry2of5Barcode:
                    return BarcodeTypeFlags.IATA2Of5;
                case BarcodeTypes.IntelligentMailBarcode:
                    return BarcodeTypeFlags.IntelligentMail;
                case BarcodeTypes.Interleaved2of5Barcode:
                    return BarcodeTypeFlags.Interleaved2Of5;
                case BarcodeTypes.Invert2of5Barcode:
                    return BarcodeTypeFlags.Invert2Of5;
                case BarcodeTypes.Matrix2of5Barcode:
                    return BarcodeTypeFlags.Matrix2Of5;
                case BarcodeTypes.PatchCodeBarcode:
                    return BarcodeTypeFlags.PatchCode;
                case BarcodeTypes.PDF417Barcode:
                    return BarcodeTypeFlags.PDF417;
                case BarcodeTypes.PostNetBarcode:
                    return BarcodeTypeFlags.Postnet;
                case BarcodeTypes.QRCodeBarcode:
                    return BarcodeTypeFlags.QrCode;
                case BarcodeTypes.RoyalPost4StateBarcode:
                    return BarcodeTypeFlags.FourState_RoyalMail;
                case BarcodeTypes.UnknownBarcode:
                    return BarcodeTypeFlags.None;
                case BarcodeTypes.UPCABarcode:
                    return BarcodeTypeFlags.UPC_A;
                case BarcodeTypes.UPCEBarcode:
                    return BarcodeTypeFlags.UPC_E;
                // Unmatched result types are logged and reported as None rather than throwing.
                default:
                    MireTo.DebugMessage($"Unable to convert barcode type '{barcode_result.BarcodeType}' defaulting to 'Unknown'", MessageSeverity.InfoNormal);
                    return BarcodeTypeFlags.None;
            }
        }

        /// <summary>
        /// Applies a mask (area of the text to show) to barcode text
        /// </summary>
        /// <param name="barcode_text">
        /// barcode text
        /// </param>
        /// <param name="use_mask">
        /// Flag to enable masking
        /// </param>
        /// <param name="mask_start">
        /// Start character
        /// </param>
        /// <param name="mask_end">
        /// End character
        /// </param>
        /// <returns>
        /// Masked barcode text
        /// </returns>
        internal static string ApplyBarcodeTextMask(string barcode_text, bool use_mask,int mask_start, int mask_end)
        {
            var result_text = barcode_text;

            if (use_mask && barcode_text != null)
            {
                // mask_end is used as an exclusive end in 0-based terms, which is the same as a
                // 1-based inclusive end. A mask_end at or beyond the length leaves the end of the
                // text unchanged.
                if (mask_end < barcode_text.Length)
                {
                    result_text = result_text.Substring(0, mask_end);
                }

                // mask_start is 1-based and is checked against the original length, not the
                // already-cut text. For example, "ABCDEFG" with start 2 and end 4 gives "BCD". A
                // start past the cut length throws ArgumentOutOfRangeException.
                if (mask_start > 0 && mask_start < barcode_text.Length)
                {
                    result_text = result_text.Substring(mask_start - 1);
                }
            }

            return result_text;
        }

        /// <summary>
        /// Determines if the barcode type is a regular (2 state) barcode
        /// </summary>
        /// <param name="barcode_type">
        /// Barcode type flag
        /// </param>
        /// <returns>
        /// True if the barcode type is regular, otherwise false
        /// </returns>
        internal static bool IsRegularBarcodeType(BarcodeTypeFlags barcode_type)
        {
            return !IsSpecialBarcodeType(barcode_type);
        }

        /// <summary>
        /// Determines if the barcode type is a special (not mapped to Drarivan) barcode type
        /// </summary>
        /// <param name="barcode_type">
        /// Barcode flag to test
        /// </param>
        /// <returns>
        /// True if the flag is none or marked as a non barcode type, otherwise false
        /// </returns>
        internal static bool IsSpecialBarcodeType(BarcodeTypeFlags barcode_type)
        {
            // None counts as special as well as the non-barcode marker flags, so
            // IsRegularBarcodeType is false for None.
            return barcode_type == BarcodeTypeFlags.None || IsNonBarcodeType(barcode_type);
        }

        /// <summary>
        /// Determines if the barcode type does not represent a barcode
        /// </summary>
        /// <param name="barcode_type">
        /// Barcode flag to test
        /// </param>
        /// <returns>
        /// True if the value does not represent a barcode, otherwise false
        /// </returns>
        internal static bool IsNonBarcodeType(BarcodeTypeFlags barcode_type)
        {
            switch (barcode_type)
            {
                case BarcodeTypeFlags.ReadErrorAt1DPosition:
                case BarcodeTypeFlags.ReadErrorAt2DPosition:
                case BarcodeTypeFlags.BarcodeDisputeError:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Creates a barcode option class from Oi server based barcode settings
        /// </summary>
        /// <param name="barcode">
        /// Barcode to create options from
        /// </param>
        /// <param name="barcode_value">
        /// Barcode value
        /// </param>
        /// <returns>
        /// Barcode options to create a barcode
        /// </returns>
        internal static CreateBarcodeOptions CreateOptionsFromBarcode(Barcode barcode, string barcode_value)
        {
            return new CreateBarcodeOptions
            {
                Value = barcode_value,
                Type = UnsortedStyleIndexToDrarivanBarcodeType(barcode.BarcodeStyle),
                Height = barcode.BarcodeHeight,
                BarSize = barcode.BarcodeBarsize,
                ValueGap = barcode.BarcodeValueGap,
                Width2D = barcode.Width2D,
                Columns2D = barcode.Columns2D,
                Rows2D = barcode.Rows2D,
                ErrorCorrection2D = barcode.ErrorCorrection2D,
                FontSize = barcode.BarcodeTextFontSize,
                Header = (barcode.BarcodeDescription ?? "").Replace("\\n", Environment.NewLine)
            }; 
        }

        internal static string PicturesPath(AppContext context)
        {
            return PathUtil.Combine(context.CommonDataFolder, "Pictures");
        }
    }
}
