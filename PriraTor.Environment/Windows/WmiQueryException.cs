using System;

namespace PriraTor.Environment.Windows
{
    /// <summary>
    /// A WMI query failed; the WMI error is the inner exception.
    /// </summary>
    public class WmiQueryException : Exception
    {
        public WmiQueryException(string query, Exception inner_exception)
            : base($"WMI query '{query}' failed: {inner_exception?.Message}", inner_exception)
        {
            Query = query;
        }

        public string Query { get; }
    }
}
