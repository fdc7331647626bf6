namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Every level except None is a distinct power of two, from Fatal, the most severe, to Finest,
    /// the most detailed.
    /// </summary>
    public enum LogLevel
    {
        None = 0,
        Fatal = 1,
        Error = 2,
        Warning = 4,
        Info = 8,
        Debug = 16,
        Trace = 32,
        Finer = 64,
        Finest = 128,
        Debug2 = 256,
        Debug3 = 512,
        MethodTrace = 1024,
        MethodParameters = 2048,
        DataStructures = 4096
    }
}
