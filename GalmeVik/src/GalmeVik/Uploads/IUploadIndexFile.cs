namespace GalmeVik.Uploads
{
    /// <summary>
    /// An upload index file (delimited or XML) read record by record; CurrentRecord is the record
    /// to upload next and HasRecords tells whether there is one.
    /// </summary>
    internal interface IUploadIndexFile
    {
        string Path { get; }

        string Directory { get; }

        string Name { get; }

        bool ReadBackwards { get; set; }

        /// <summary>
        /// When set, uploaded records are not removed from the file.
        /// </summary>
        bool ReadOnly { get; set; }

        bool HasRecords { get; }

        IUploadIndexRecord CurrentRecord { get; }

        bool OpenFile();

        bool ReadNextRecord();

        bool SaveChanges();
    }
}
