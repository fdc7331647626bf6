using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Environment.CommandLine
{
    /// <summary>
    /// A switch registered with an <see cref="ArgumentParser"/> and, after parsing, what the command line gave for it.
    /// </summary>
    public class ArgumentDetails
    {
        private readonly List<ArgumentSwitch> _switches;

        internal ArgumentDetails(string id, IEnumerable<ArgumentSwitch> switches, string description, string section,
            int min_parameters, int max_parameters, string[] parameter_names, int max_occurrences, bool visible)
        {
            Id = id;
            _switches = new List<ArgumentSwitch>(switches ?? Enumerable.Empty<ArgumentSwitch>());
            Description = description ?? "";
            Section = section ?? "";
            MinParameters = min_parameters;
            MaxParameters = max_parameters;
            ParameterNames = parameter_names ?? new string[0];
            MaxOccurrences = max_occurrences;
            Visible = visible;
        }

        public string Id { get; }

        public IReadOnlyList<ArgumentSwitch> Switches => _switches;

        public string Description { get; }

        public string Section { get; }

        public int MinParameters { get; }

        /// <summary>
        /// The most parameters one occurrence takes; a value below <see cref="MinParameters"/> means no limit.
        /// </summary>
        public int MaxParameters { get; }

        public string[] ParameterNames { get; }

        /// <summary>
        /// How many times the switch may be given; 0 means any number of times.
        /// </summary>
        public int MaxOccurrences { get; }

        public bool Visible { get; }

        /// <summary>
        /// The switch was given, with an acceptable number of parameters.
        /// </summary>
        public bool Provided { get; private set; }

        /// <summary>
        /// The switch was given, but with too few parameters or too many times.
        /// </summary>
        public bool ProvidedInvalid { get; private set; }

        /// <summary>
        /// The number of times the switch was given.
        /// </summary>
        public int Occurrences { get; private set; }

        /// <summary>
        /// The parameters given with the switch, from every occurrence in order.
        /// </summary>
        public List<string> Values { get; } = new List<string>();

        /// <summary>
        /// Adds another spelling of this switch.
        /// </summary>
        public ArgumentDetails And(string name)
        {
            _switches.Add(new ArgumentSwitch(name));
            return this;
        }

        internal bool TakesMoreParameters(int count_so_far)
        {
            return MaxParameters < MinParameters || count_so_far < MaxParameters;
        }

        internal void Reset()
        {
            Provided = false;
            ProvidedInvalid = false;
            Occurrences = 0;
            Values.Clear();
        }

        internal void AddOccurrence(List<string> values)
        {
            Occurrences++;
            Values.AddRange(values);
            bool valid = values.Count >= MinParameters && (MaxOccurrences <= 0 || Occurrences <= MaxOccurrences);
            if (!valid)
            {
                ProvidedInvalid = true;
            }
            Provided = !ProvidedInvalid;
        }

        internal string Usage
        {
            get
            {
                var names = string.Join(", ", _switches.OrderBy(s => s.IsShort ? 0 : 1).Select(s => s.Name));
                if (ParameterNames.Length == 0)
                {
                    return names;
                }
                var parameters = string.Join(" ", ParameterNames.Select(p => "<" + p + ">"));
                if (MaxParameters < MinParameters)
                {
                    parameters += " ...";
                }
                return MinParameters == 0 ? names + " [" + parameters + "]" : names + " " + parameters;
            }
        }
    }
}
