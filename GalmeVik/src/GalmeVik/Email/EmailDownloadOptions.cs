namespace GalmeVik.Email
{
    /// <summary>
    /// Which mail to download: the mailbox (and subfolder) to read, where to move what was read,
    /// and at most how many messages (0 for no limit).
    /// </summary>
    public struct EmailDownloadOptions
    {
        public string Mailbox { get; set; }
        public string Subfolder { get; set; }
        public string MoveToMailbox { get; set; }
        public int DownloadCountLimit { get; set; }
    }
}
