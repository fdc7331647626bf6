/*
 * Holds one named set of image enhancements a job applies, from binarising, cropping and deskewing
 * to blank-page deletion, resizing, rotation and splitting. Default gives the starting values,
 * DefaultList wraps one in the list a new job starts with, and DeepClone copies a profile so that
 * its split lists can change on their own.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// A named set of image enhancements of a job (written from the INI serialiser; the defaults are the
    /// values older builds stored as "ENHANCEMENT PROFILE DEFAULTS"). Index is the profile's position in
    /// its job's list, which numbers its keys in the settings file.
    /// </summary>
    public class EnhanceProfile
    {
        public static EnhanceProfile Default()
        {
            // AutoNegateBlackThresholdPercentage is a string, so its default is "60" rather than a
            // number, while the other percentages are decimals such as 99.9M. Index isn't set, so
            // it stays 0 until the caller sets it.
            return new EnhanceProfile()
            {
                AutoBinariseThreshold = 33000,
                AutoCropBorderMinimumFillPercent = 70M,
                AutoNegateBlackThresholdPercentage = "60",
                BlankPageHorizontalAreaPercent = 97M,
                BlankPageVerticalAreaPercent = 97M,
                BlankPageWhitePercent = 99.9M,
                ColumnSplits = new List<decimal>(),
                DeskewType = DeskewTypes.NormalImages,
                Despeckle1 = true,
                DespeckleBitonalImagesOnly = true,
                ResizeImageLockRatio = true,
                RotateFirstPageCount = 1,
                RowSplits = new List<decimal>(),
            };
        }

        /// <summary>
        /// The single-entry list a new job starts with; the entry is named "Default".
        /// </summary>
        public static List<EnhanceProfile> DefaultList()
        {
            // Default returns a new object with new split lists on each call, so the job's first
            // profile shares nothing with any other.
            var ret = Default();
            ret.Name = "Default";
            // The entry's Index stays 0, which matches its position as the only item.
            return new List<EnhanceProfile>() { ret };
        }

        public EnhanceProfile DeepClone()
        {
            // MemberwiseClone shares the two split lists, so they are copied below; a null list
            // stays null.
            var clone = (MemberwiseClone() as EnhanceProfile);
            clone.ColumnSplits = ColumnSplits?.ToList();
            clone.RowSplits = RowSplits?.ToList();
            return clone;
        }

        public string Name { get; set; }
        /// <summary>
        /// Index is a plain field, so moving a profile within its list doesn't update it.
        /// </summary>
        public int Index { get; set; }
        public int AdjustBrightness { get; set; }
        public int AutoBinariseThreshold { get; set; }
        public decimal AutoCropBorderMinimumFillPercent { get; set; }
        public bool AutoNegate { get; set; }
        public string AutoNegateBlackThresholdPercentage { get; set; }
        public BinariseOption BinariseImage { get; set; }
        public decimal BlankPageHorizontalAreaPercent { get; set; }
        public decimal BlankPageVerticalAreaPercent { get; set; }
        public decimal BlankPageWhitePercent { get; set; }
        /// <summary>
        /// Column and row splits are decimal lists that are empty in a default profile, and
        /// DeepClone gives each copy its own lists.
        /// </summary>
        public List<decimal> ColumnSplits { get; set; }
        public bool CropBorder { get; set; }
        public int CropBorderPixels { get; set; }
        public bool DeleteBlankPages { get; set; }
        public DeskewTypes DeskewType { get; set; }
        public bool Despeckle1 { get; set; }
        public bool Despeckle3 { get; set; }
        public bool DespeckleBitonalImagesOnly { get; set; }
        public bool EraseBorder { get; set; }
        public int EraseBorderPixels { get; set; }
        public bool ImproveBlankColouredPageDeletion { get; set; }
        public bool Mirror { get; set; }
        public bool Negate { get; set; }
        public PageOrderTypes PageOrder { get; set; }
        public bool RemoveExtraSeparators { get; set; }
        public bool RescaleDPI { get; set; }
        public int RescaleDPIHorizontal { get; set; }
        public int RescaleDPIVertical { get; set; }
        public bool Resize { get; set; }
        public decimal ResizeImageHeight { get; set; }
        public bool ResizeImageLockRatio { get; set; }
        public ResizeUnits ResizeImageMode { get; set; }
        public PaperSizes ResizeImagePaperSize { get; set; }
        public decimal ResizeImageWidth { get; set; }
        public int RotateFirstPageCount { get; set; }
        public EnhancePagesRanges RotatePagesAdvanced { get; set; }
        public RotationMethods RotationMethod { get; set; }
        public List<decimal> RowSplits { get; set; }
        public bool SplitImage { get; set; }
        public bool UseAutoRotateEnhanced { get; set; }
    }
}
