namespace PriraTor.Models
{
    public static class Constants
    {
        /// <summary>
        /// The image and PDF files a job or route imports unless set otherwise, as a '|' separated
        /// filter (the newest value older builds stored as the FilesToImport default).
        /// </summary>
        public const string SUPPORTED_EXTENSIONS = "*.tif|*.tiff|*.jpg|*.jpeg|*.jp2|*.pdf|*.bmp|*.gif|*.png";

        /// <summary>
        /// The upload "Convert File Format To" choice that keeps the document as it is.
        /// </summary>
        public const string CONVERSION_IGNORE_EXISTING = "Ignore - Use Existing";
    }
}
