using System;

namespace Drarivan.ScanFixXpressSdk
{
    /// <summary>Stands in for the SDK's error information: a ScanFix error number and its message.</summary>
    internal class ErrorInfo
    {
        public int Number;
        public string Message;
    }

    /// <summary>Stands in for the SDK's error handler: turns error information into the exception the SDK throws.</summary>
    internal static class ErrorHandler
    {
        internal static ScanFixException HandleLibraryError(ErrorInfo errorInfo)
        {
            return new ScanFixException(errorInfo.Number, errorInfo.Message);
        }
    }

    /// <summary>Stands in for the SDK's exception: carries the ScanFix error number.</summary>
    [Serializable]
    public class ScanFixException : ApplicationException
    {
        private readonly int number;

        public ScanFixException(int number, string message) : base(message)
        {
            this.number = number;
        }

        public int Number
        {
            get { return number; }
        }
    }
}
