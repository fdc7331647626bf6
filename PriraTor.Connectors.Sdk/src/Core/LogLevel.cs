namespace PriraTor.Connectors.Sdk.Core
{
    /// <summary>
    /// Every level except None is a distinct power of two. The first levels keep the numbers of the
    /// SDK's first levels (2 is a severe warning); Error and VerboseErrors are their own levels.
    /// </summary>
    public enum LogLevel
    {
        None = 0,
        Fatal = 1,
        WarnSevere = 2,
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
        DataStructures = 4096,
        Error = 8192,
        VerboseErrors = 16384
    }
}
