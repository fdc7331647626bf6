/*
 * Exception whose message combines the kind of text that failed to parse with detail from the
 * caller.
 */
using System;

namespace BelbeRio.Plugin.Exceptions
{
    public class ParseException : Exception
    {
        public ParseException(string type, string message) : base(FormatMessage(type, message))
        {
        }

        private static string FormatMessage(string type, string message)
        {
            return string.Format("Parse '{0}' string failed. {1}", type, message);
        }
    }
}
