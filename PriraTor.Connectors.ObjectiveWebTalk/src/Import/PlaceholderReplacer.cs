/*
 * Expands <<name>> placeholders in query text, using matching search variable values first and
 * otherwise the context's own placeholder handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    public class PlaceholderReplacer
    {
        private readonly IContext _context;
        private readonly Dictionary<string, string> _searchVariables;

        public PlaceholderReplacer(IContext context, 
            IEnumerable<SearchVariable> search_variables)
        {
            _context = context;
            // Names are matched case-insensitively, so two variables whose names differ only by
            // case make ToDictionary throw. A null list leaves the map null, which sends every
            // placeholder to the context.
            _searchVariables = search_variables?.ToDictionary(v => v.Name, v => v.Value, StringComparer.CurrentCultureIgnoreCase);
        }

        public string Replace(string input_text)
        {
            _context.LogDebugMessage(LogLevel.Trace, "Replacing placeholders in query = '" + input_text + "'");
            return Regex.Replace(input_text ?? string.Empty,
                             @"<<[^>]+>>", GetPlaceholderValue);
        }

        private string GetPlaceholderValue(Match match)
        {
            if (_searchVariables != null)
            {
                // Strips the two-character delimiters on each side, so "<<From>>" gives the key
                // "From".
                var name = match.Value.Substring(2, match.Value.Length - 4);
                if (_searchVariables.TryGetValue(name, out var variable))
                {
                    return variable;
                }
            }
            return _context.ReplacePlaceholders(match.Value);
        }
    }
}
