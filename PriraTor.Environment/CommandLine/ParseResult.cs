using System.Collections.Generic;

namespace PriraTor.Environment.CommandLine
{
    /// <summary>
    /// The outcome of <see cref="ArgumentParser.Parse(string[])"/>.
    /// </summary>
    public class ParseResult
    {
        public ParseResult(List<string> errors, List<string> unknown_arguments)
        {
            Errors = errors;
            UnknownArguments = unknown_arguments;
        }

        public bool Succeeded => Errors.Count == 0;

        public List<string> Errors { get; }

        /// <summary>
        /// Arguments that matched no registered switch and no switch's parameters.
        /// </summary>
        public List<string> UnknownArguments { get; }
    }
}
