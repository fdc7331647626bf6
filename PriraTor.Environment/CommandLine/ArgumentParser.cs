using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PriraTor.Environment.CommandLine
{
    /// <summary>
    /// Parses command line arguments against the switches that option groups register with it.
    /// Switch names match without regard to case. A switch takes the arguments that follow it as its
    /// parameters, up to its maximum, stopping at the next switch.
    /// </summary>
    public class ArgumentParser
    {
        private readonly List<ArgumentDetails> _arguments = new List<ArgumentDetails>();

        /// <param name="title">Heading of the help section for switches registered without a section.</param>
        /// <param name="fail_on_unknown">When true an argument that matches no switch fails the parse; otherwise it is skipped
        /// (and listed in <see cref="ParseResult.UnknownArguments"/>) so that arguments meant for another program pass through.</param>
        public ArgumentParser(string title, bool fail_on_unknown)
        {
            Title = title ?? "";
            FailOnUnknown = fail_on_unknown;
        }

        public string Title { get; }

        public bool FailOnUnknown { get; }

        public IReadOnlyList<ArgumentDetails> Arguments => _arguments;

        /// <summary>
        /// A switch without parameters.
        /// </summary>
        public ArgumentDetails AddSwitch(string name, string description, string section = "", bool visible = true)
        {
            return AddComplex(name, new[] { new ArgumentSwitch(name) }, description, section, 0, 0, null, 0, visible);
        }

        /// <summary>
        /// A switch followed by exactly one parameter.
        /// </summary>
        public ArgumentDetails AddParameterSwitch(string name, string parameter_name, string description, string section = "", bool visible = true)
        {
            return AddComplex(name, new[] { new ArgumentSwitch(name) }, description, section, 1, 1, new[] { parameter_name }, 0, visible);
        }

        /// <summary>
        /// A switch with several spellings and a range of parameters. A maximum below the minimum means no upper limit.
        /// </summary>
        public ArgumentDetails AddComplex(string id, IEnumerable<ArgumentSwitch> switches, string description, string section = "",
            int min_parameters = 0, int max_parameters = 0, string[] parameter_names = null, int max_occurrences = 0, bool visible = true)
        {
            var details = new ArgumentDetails(id, switches, description, section, min_parameters, max_parameters, parameter_names, max_occurrences, visible);
            _arguments.Add(details);
            return details;
        }

        /// <summary>
        /// Parses a whole command line given as one string; double quotes group words that hold spaces.
        /// </summary>
        public ParseResult Parse(string command_line)
        {
            var tokens = Tokenise(command_line ?? "", out string error);
            if (error != null)
            {
                foreach (var argument in _arguments)
                {
                    argument.Reset();
                }
                return new ParseResult(new List<string> { error }, new List<string>());
            }
            return Parse(tokens.ToArray());
        }

        public ParseResult Parse(string[] args)
        {
            var errors = new List<string>();
            var unknown = new List<string>();
            foreach (var argument in _arguments)
            {
                argument.Reset();
            }

            args = args ?? new string[0];
            int index = 0;
            while (index < args.Length)
            {
                var token = args[index++];
                var matches = FindAll(token);
                if (matches.Count == 0)
                {
                    unknown.Add(token);
                    if (FailOnUnknown)
                    {
                        errors.Add($"Unknown argument '{token}'");
                    }
                    continue;
                }

                // Every group that registered this spelling sees the same parameters.
                var values = new List<string>();
                var first = matches[0];
                while (index < args.Length && first.TakesMoreParameters(values.Count) && FindAll(args[index]).Count == 0)
                {
                    values.Add(args[index++]);
                }
                foreach (var match in matches)
                {
                    match.AddOccurrence(values);
                }
            }
            return new ParseResult(errors, unknown);
        }

        /// <summary>
        /// The help text: the visible switches grouped by section, the untitled ones under the parser's title.
        /// </summary>
        public string GetHelpText()
        {
            var text = new StringBuilder();
            foreach (var section in _arguments.Where(a => a.Visible).GroupBy(a => a.Section))
            {
                var heading = string.IsNullOrEmpty(section.Key) ? Title : section.Key;
                if (text.Length > 0)
                {
                    text.AppendLine();
                }
                if (!string.IsNullOrEmpty(heading))
                {
                    text.AppendLine(heading + ":");
                }
                var lines = section.Select(a => new { a.Usage, a.Description }).ToList();
                int width = lines.Max(l => l.Usage.Length);
                foreach (var line in lines)
                {
                    text.AppendLine(string.IsNullOrEmpty(line.Description)
                        ? "  " + line.Usage
                        : "  " + line.Usage.PadRight(width) + "  " + line.Description);
                }
            }
            return text.ToString();
        }

        private List<ArgumentDetails> FindAll(string token)
        {
            return _arguments.Where(a => a.Switches.Any(s => string.Equals(s.Name, token, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        internal static List<string> Tokenise(string command_line, out string error)
        {
            var tokens = new List<string>();
            var current = new StringBuilder();
            bool in_quotes = false;
            bool has_token = false;
            error = null;
            foreach (char c in command_line)
            {
                if (c == '"')
                {
                    in_quotes = !in_quotes;
                    has_token = true;
                }
                else if (char.IsWhiteSpace(c) && !in_quotes)
                {
                    if (has_token)
                    {
                        tokens.Add(current.ToString());
                        current.Clear();
                        has_token = false;
                    }
                }
                else
                {
                    current.Append(c);
                    has_token = true;
                }
            }
            if (in_quotes)
            {
                error = "Unbalanced quotes in command line";
            }
            if (has_token)
            {
                tokens.Add(current.ToString());
            }
            return tokens;
        }
    }
}
