namespace PriraTor.IO
{
    /// <summary>
    /// The outcome of a file system operation. Zero is the only success value, and every other member reports a failure.
    /// </summary>
    public enum FileSystemResult
    {
        Success = 0,
        FileNotFound = 1,
        DirectoryNotFound = 2,
        PathTooLong = 3,
        Unauthorised = 4,
        UnknownError = 99
    }
}
