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
    }
}
