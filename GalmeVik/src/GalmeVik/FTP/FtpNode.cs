namespace GalmeVik.FTP
{
    /// <summary>
    /// One file or folder of an FTP folder listing.
    /// </summary>
    internal class FtpNode
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public long Size { get; set; }
        public bool IsDirectory { get; set; }
        public bool IsSymbolicLink { get; set; }
    }
}
