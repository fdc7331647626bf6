/*
 * Keeps a case-insensitive set of document IDs mirrored into a setting as a comma-separated list.
 * The list is loaded once at construction, new IDs are appended to the setting as they are added,
 * and lookups read only the in-memory set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraTor.Connectors.Sdk.Client;

namespace PriraTor.Connectors.ObjectiveWebTalk.Import
{
    public class ProblemDocumentIdsSettingStore : IProblemDocumentIds
    {
        private readonly ISetting _setting;
        private readonly HashSet<string> _cache;

        public ProblemDocumentIdsSettingStore(ISetting setting)
        {
            _setting = setting;
            _cache = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

            foreach (var id in setting.Value?.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries) ?? new string[0])
            {
                _cache.Add(id);
            }
        }

        public int Count => _cache.Count;

        public void Add(string document_id)
        {
            if (_cache.Add(document_id))
            {
                // The first ID replaces the setting text outright, so no leading comma is written,
                // and later IDs are appended. For example, "a,b" plus "C" becomes "a,b,C", while
                // adding "A" changes nothing.
                if (_cache.Count == 1)
                {
                    _setting.Value = document_id;
                }
                else
                {
                    _setting.Value += $",{document_id}";
                }
            }
        }

        public bool Contains(string document_id)
        {
            return _cache.Contains(document_id);
        }
    }
}
