namespace PriraTor.LineItems
{
    internal enum AutoValidationResultTypes
    {
        /// <summary>The grid is shown to the user for manual processing.</summary>
        Manual,
        /// <summary>The grid passed every check and is accepted without the user.</summary>
        AutoValid,
        /// <summary>The grid failed a check and the document goes to exceptions.</summary>
        AutoException
    }

    internal static partial class LineItemsUtil
    {
        /// <summary>
        /// What automatic grid processing decided for a grid, with the reason when it failed.
        /// </summary>
        internal class AutoValidationResult
        {
            internal AutoValidationResultTypes ResultType { get; set; }

            internal string ExceptionMessage { get; set; } = "";
        }
    }
}
