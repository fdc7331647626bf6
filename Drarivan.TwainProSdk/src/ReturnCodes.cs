namespace Drarivan.TwainProSdk
{
    // Return codes of the native TWAIN worker, as this SDK's other files compare them (the SDK's own constant
    // tables are not in this folder): every worker call returns 0 on success, any other number is an error
    // number that ErrorHandler.HandleError turns into an exception.

    internal enum ReturnCode
    {
        ResultOk = 0
    }

    internal static class TwainProConstants
    {
        internal const int TWPPRST_SUCCESS = 0;
        internal const int TWPRC_SUCCESS = 0;
    }

    internal partial class ErrorHandler
    {
        internal enum ErrorHandlerReturns
        {
            RC_SUCCESS = 0
        }
    }

    /// <summary>TWAIN container types, as the worker reports them for a capability (TWON_ARRAY .. TWON_RANGE).</summary>
    internal enum CapabilityType
    {
        Array = 3,
        Enum = 4,
        OneValue = 5,
        Range = 6
    }
}
