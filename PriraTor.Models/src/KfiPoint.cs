/*
 * Holds the settings for a single recognition zone as plain properties with no behaviour between
 * them. Default() builds a point with working starting values, while a bare constructor leaves
 * every number at zero, flags false, and strings and the shape list null. DeepClone copies a point
 * so that changes to the copy's shape list never reach the original. The zone's edges are read
 * from Rectangle, so no call order is needed beyond assigning it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// One recognition zone on a template page, holding barcode, OCR, colour dropout, line removal
    /// and lookup settings.
    /// </summary>
    public class KfiPoint
    {
        /// <summary>
        /// Properties not named in the initializer keep their type defaults. BarcodeTypes,
        /// Rotation, OcrPerformance and ColourDropoutType stay at their zero value, and SearchText,
        /// FoundText and the Odbc strings stay null.
        /// </summary>
        public static KfiPoint Default()
        {
            // Colour channels default to a dropout range of 1 to 175 on each of red, green and
            // blue, and the barcode mask spans columns 1 to 255.
            var @default = new KfiPoint()
                {
                    BarcodeMaskEndingColumn = 255,
                    BarcodeMaskStartingColumn = 1,
                    BarcodeScanDistance = 5,
                    ColourBlueEnd = 175,
                    ColourBlueStart = 1,
                    ColourGreenEnd = 175,
                    ColourGreenStart = 1,
                    ColourRedEnd = 175,
                    ColourRedStart = 1,
                    DespecklePixels = 1,
                    MatchPercentageRequired = 100,
                    MinimumShapeConfidence = 80,
                    OcrLanguage = "English",
                    PointEnabled = true,
                    RecognitionType = RecognitionTypes.OcrField,
                    RemoveLinesCharacterRepairSize = -1,
                    RemoveLinesLongerThan = 64,
                    RemoveLinesMinimumAspectRatio = 10,
                    RemoveLinesThinnerThan = 6,
                    SearchAreaPercent = 400,
                    TemplateShapeArray = new List<string>(),
                    ZoneRemoveLineMaxPixelGapWidth = 1,
                };
            return @default;
        }

        /// <summary>
        /// TemplateShapeArray is the only mutable reference on a point; Rectangle is a struct and
        /// is copied by MemberwiseClone.
        /// </summary>
        public KfiPoint DeepClone()
        {
            // MemberwiseClone creates an object of the same runtime type, so the as cast always
            // yields a KfiPoint here, including for a derived instance.
            KfiPoint copy = MemberwiseClone() as KfiPoint;

            // The new list holds the same string references, which is harmless because strings are
            // immutable; a null list stays null rather than becoming empty.
            copy.TemplateShapeArray = this.TemplateShapeArray?.ToList();

            return copy;
        }

        public int BarcodeMaskEndingColumn { get; set; }
        public int BarcodeMaskStartingColumn { get; set; }
        public int BarcodeMaximumLength { get; set; }
        public int BarcodeMinimumLength { get; set; }
        public string BarcodeModuloValue { get; set; }
        public string BarcodeModuloWeightingMask { get; set; }
        public int BarcodeScanDistance { get; set; }
        public string BarcodeStartsWith { get; set; }
        public BarcodeTypeFlags BarcodeTypes { get; set; }

        /// <summary>
        /// Left, Top, Right and Bottom are derived from Rectangle and are separate from PosX and
        /// PosY, which are stored independently.
        /// </summary>
        public int Bottom => Rectangle.Bottom;

        public int ColourBlueEnd { get; set; }
        /// <summary>
        /// Default sets none of the three Replace values, so a new point starts with zero in each.
        /// </summary>
        public int ColourBlueReplace { get; set; }
        public int ColourBlueStart { get; set; }
        public ColourDropoutTypes ColourDropoutType { get; set; }
        public int ColourGreenEnd { get; set; }
        public int ColourGreenReplace { get; set; }
        public int ColourGreenStart { get; set; }
        public int ColourRedEnd { get; set; }
        public int ColourRedReplace { get; set; }
        public int ColourRedStart { get; set; }

        public bool Deskew { get; set; }
        public bool Despeckle { get; set; }
        public int DespecklePixels { get; set; }

        public bool EnableOdbcLookup { get; set; }
        public bool EnhanceOcrLineDetection { get; set; }

        public string FoundText { get; set; }

        public int Left => Rectangle.Left;
        public int MatchPercentageRequired { get; set; }
        public int MinimumShapeConfidence { get; set; }
        public bool Negate { get; set; }
        public string OcrLanguage { get; set; }
        public RecognitionPerformanceModes OcrPerformance { get; set; }
        public string OdbcDSN { get; set; }
        /// <summary>
        /// Like the other Odbc settings, this is a plain string that MemberwiseClone carries into
        /// every clone.
        /// </summary>
        public string OdbcPassword { get; set; }
        public string OdbcSQLStatement { get; set; }
        public string OdbcUserID { get; set; }
        public bool OdbcViaLookup { get; set; }

        /// <summary>
        /// Default turns the point on; a point from the bare constructor starts disabled.
        /// </summary>
        public bool PointEnabled { get; set; }
        public int PosX { get; set; }
        public int PosY { get; set; }

        public RecognitionTypes RecognitionType { get; set; }

        /// <summary>
        /// Because Rectangle is a struct property, moving or resizing the zone means assigning a
        /// whole new value, and the four edge properties follow it.
        /// </summary>
        public System.Drawing.Rectangle Rectangle { get; set; }

        public int RegisteredShapeHeight { get; set; }
        public int RegisteredShapeWidth { get; set; }
        public bool RemoveLines { get; set; }
        public int RemoveLinesCharacterRepairSize { get; set; }
        public int RemoveLinesLongerThan { get; set; }
        public int RemoveLinesMinimumAspectRatio { get; set; }
        public int RemoveLinesThinnerThan { get; set; }
        public int ResizeHorizontally { get; set; }
        public int ResizeVertically { get; set; }

        /// <summary>
        /// Right is X plus Width. For example, a Rectangle of (10, 20, 30, 40) gives Left 10, Top
        /// 20, Right 40 and Bottom 60.
        /// </summary>
        public int Right => Rectangle.Right;

        public PointRotationTypes Rotation { get; set; }

        public int SearchAreaPercent { get; set; }
        public string SearchText { get; set; }
        public bool SmoothObjects { get; set; }

        /// <summary>
        /// Default gives an empty list, while a bare constructor leaves it null, so code reading it
        /// should allow for both.
        /// </summary>
        public List<string> TemplateShapeArray { get; set; }
        public bool ThickenLines { get; set; }
        public bool ThinLines { get; set; }

        public int Top => Rectangle.Top;

        public bool UseBarcodeMask { get; set; }
        public bool UseForRecognition { get; set; }
        public bool UseSearchTextAsRegex { get; set; }

        public int ZoneRemoveLineMaxPixelGapWidth { get; set; }
    }
}
