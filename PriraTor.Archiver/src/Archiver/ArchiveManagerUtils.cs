namespace PriraTor.Archiver
{
    enum ByteFormats { FormatAuto = 0, FormatBytes = 1, FormatKilobytes = 2, FormatMegabytes = 3, FormatGigabytes = 4 };

    // This delegate hooks into callers so they can receive progress updated when 
    //  editting the archive or indow is being populated etc.
    public delegate void StatusUpdateDelegate(string status_message);

    static class ApplicationConstants
    {
        /// <summary>
        /// Powers of 1024: 2^10, 2^20 and 2^30, and the last still fits in an int.
        /// </summary>
        internal const int KILO_BYTE = 1024;
        internal const int MEGA_BYTE = 1048576;
        internal const int GIGA_BYTE = 1073741824;
    }
}
