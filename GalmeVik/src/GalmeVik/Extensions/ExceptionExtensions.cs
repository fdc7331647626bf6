using System;
using System.Collections.Generic;

namespace GalmeVik.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Yields the exception, then each InnerException in turn, outermost first; a null input
        /// yields nothing. AggregateException siblings are not visited.
        /// </summary>
        public static IEnumerable<Exception> FlattenInnerExceptions(this Exception exception)
        {
            while (exception != null) {
                yield return exception;
                exception = exception.InnerException;
            }
        }

        /// <summary>
        /// The messages of the exception and its inner exceptions, outermost first, joined by the
        /// separator: for example "Convert PDF to TIFF failed: file not found".
        /// </summary>
        public static string GetExceptionMessages(this Exception exception, string separator)
        {
            return string.Join(separator, System.Linq.Enumerable.Select(exception.FlattenInnerExceptions(), inner => inner.Message));
        }
    }
}
