/*
 * Describes one barcode cover sheet as an IPrimaryObject: the value and how it is built, how it is
 * drawn, where and how it prints, and its ODBC source. Default sets the starting values, and
 * DeepClone copies a barcode so that its metadata and connector settings can be edited separately.
 */
using System.Collections.Generic;

namespace PriraTor.Models
{
    /// <summary>
    /// A barcode cover sheet definition: the value printed, how it's drawn and printed, and the ODBC
    /// source that can fill it (written from the INI serialiser; the defaults are the values older builds
    /// stored as "BCR PRINT DEFAULTS").
    /// </summary>
    public class Barcode : IPrimaryObject<Barcode>
    {
        public static Barcode Default()
        {
            // Columns2D, ErrorCorrection2D, Rows2D and PercentWidthOfPage start at -1 rather than
            // 0, while fields not set here, such as the printer offsets and DelayLength, keep 0,
            // false or null.
            return new Barcode()
            {
                Meta = PrimaryMetaSettings.Default(),
                AutoPrintAction = BarcodeAutoPrintAction.NoAction,
                BarcodeBarsize = 5,
                BarcodeHeight = 200,
                BarcodePrinterCopies = 1,
                BarcodePrinterRequiresFormFeed = true,
                BarcodeStyle = 3,
                BarcodeTextFontSize = 36,
                BarcodeValueGap = 3,
                Columns2D = -1,
                ConnectorSettings = new ConnectorSettings(),
                ErrorCorrection2D = -1,
                LastImportAction = BarcodeImportActions.Print,
                PercentWidthOfPage = -1,
                Rows2D = -1,
                Width2D = 1,
            };
        }

        public Barcode DeepClone()
        {
            // MemberwiseClone shares reference fields, so Meta and ConnectorSettings are replaced
            // below; the string fields can stay shared because strings are immutable.
            var clone = (MemberwiseClone() as Barcode);
            clone.Meta = Meta?.DeepClone();
            // Clone makes a new case-insensitive dictionary with the same entries, so keys added
            // to the clone's settings don't appear here; a null stays null.
            clone.ConnectorSettings = ConnectorSettings?.Clone();
            return clone;
        }

        /// <summary>
        /// Default doesn't set Name, so a new barcode has a null name until the caller gives one.
        /// </summary>
        public string Name { get; set; }
        public PrimaryMetaSettings Meta { get; set; }
        public BarcodeAutoPrintAction AutoPrintAction { get; set; }
        public bool BarcodeAttachAsAnnotation { get; set; }
        public int BarcodeBarsize { get; set; }
        public string BarcodeDescription { get; set; }
        public int BarcodeHeight { get; set; }
        public bool BarcodeIncrementSuffix { get; set; }
        public int BarcodePrinterCopies { get; set; }
        public int BarcodePrinterNumber { get; set; }
        public bool BarcodePrinterRequiresFormFeed { get; set; }
        public int BarcodePrinterXOffset { get; set; }
        public int BarcodePrinterYOffset { get; set; }
        public bool BarcodePrintVertically { get; set; }
        public int BarcodeStyle { get; set; }
        public string BarcodeSuffix { get; set; }
        public int BarcodeTextFontSize { get; set; }
        public string BarcodeValue { get; set; }
        public int BarcodeValueGap { get; set; }
        public int BarcodeViewerXOffset { get; set; }
        public int BarcodeViewerYOffset { get; set; }
        public int Columns2D { get; set; }
        public ConnectorSettings ConnectorSettings { get; set; }
        public decimal DelayLength { get; set; }
        public int ErrorCorrection2D { get; set; }
        /// <summary>
        /// Print is an alias of PrintBarcodes, so the default import action is stored as that enum
        /// value.
        /// </summary>
        public BarcodeImportActions LastImportAction { get; set; }
        public string ModuloValue { get; set; }
        public string ModuloWeightingMask { get; set; }
        public string OdbcConnectionString { get; set; }
        public string OdbcDsnName { get; set; }
        public string OdbcImportFieldOrder { get; set; }
        public string OdbcPassword { get; set; }
        public string OdbcSqlString { get; set; }
        public string OdbcSqlStringTemplate { get; set; }
        public string OdbcUserID { get; set; }
        public decimal PercentWidthOfPage { get; set; }
        public bool PreviewCoversheetBeforePrinting { get; set; }
        public bool PrintSlowly { get; set; }
        public int Rows2D { get; set; }
        public int Width2D { get; set; }
    }
}
