/*
 * Supplies the searchable fields of an index, and the results of index searches, over a CMIS
 * session. GetSearchableFields turns an index name into its number. It reads field definitions by
 * one of two queries, chosen by the server's API release date, and falls back to the index entry
 * type's own property definitions. The outcome is cached per index name. SearchView runs a query,
 * adds each hit's descendant entries and missing ancestor entries, converts each into an
 * IndexInfo, and nests them by level through RebuildHeirarchy and PopChildIndexes. Failures in
 * either public method are logged and returned as an error result rather than thrown.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    using PriraTor.Connectors.Sdk.Core;
    using PriraTor.Connectors.VelviNix.Ecm.Library;
    using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
    using DotCMIS.Client;
    using DotCMIS.Client.Impl;
    using DotCMIS.Enums;
    using DotCMIS.Data;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    internal class IndexViewProvider : IViewProvider
    {
        private readonly ILogger _logger;
        private readonly ISession _session;
        private readonly ApiVersion _apiVersion;
        private readonly TypeDefinitions _typeDefinitions;
        /// <summary>
        /// Field lists by index name, compared case-insensitively, so "Index-3" and "index-3" share
        /// one entry; entries are never removed or refreshed.
        /// </summary>
        private readonly Dictionary<string, IEnumerable<ViewFieldInfo>> _cache;

        public IndexViewProvider(ILogger logger, ISession session, ApiVersion api_version, TypeDefinitions type_definitions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _session = session ?? throw new ArgumentNullException(nameof(session));
            _apiVersion = api_version ?? throw new ArgumentNullException(nameof(api_version));
            _typeDefinitions = type_definitions ?? throw new ArgumentNullException(nameof(type_definitions));
            _cache = new Dictionary<string, IEnumerable<ViewFieldInfo>>(StringComparer.InvariantCultureIgnoreCase);
        }

        public EcmClientResult<IEnumerable<ViewFieldInfo>> GetSearchableFields(string index_name)
        {
            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Getting queryable fields for index '" + index_name + "'");

                if (_cache.ContainsKey(index_name))
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Using cached search fields");
                    return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(_cache[index_name]);
                }

                // Takes the second dash-separated part of the name and normalizes it through int
                // parsing, so "index-007" yields "7"; a name with no dash or a non-numeric part
                // throws and ends in the error result below.
                var index_number = int.Parse(index_name.Split('-').ElementAt(1), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                var entry_type = _typeDefinitions.Get("t1indexentrytype");

                List<ViewFieldInfo> search_fields;
                // Servers from the 2018A release date on are read through per-field detail rows;
                // older ones are read from a sample level-1 entry.
                if (_apiVersion.ReleaseDate >= CmisReleaseDates.VERSION_2018A)
                {
                    search_fields = GetSearchableFieldsFromFieldDetailType(index_number, entry_type);
                }
                else
                {
                    search_fields = GetSearchableFieldsFromIndexEntry(index_number, entry_type);
                }

                // Null comes from the older path when no level-1 entry exists; an empty list can
                // come from either path when no field qualifies.
                if (search_fields == null || search_fields.Count == 0)
                {
                    _logger.LogDebugMessage(LogLevel.Warning, "Unable to get sample entry for index '" + index_name + "', falling back to non-user-friendly field names");
                    search_fields = new List<ViewFieldInfo>();
                    foreach (var property in entry_type.PropertyDefinitions)
                    {
                        var name = property.Id;
                        // Keeps queryable properties that are not among the base, folder or index
                        // system property ids, captioned by their display name.
                        if (property.IsQueryable.GetValueOrDefault() &&
                            !BasePropertyIds.ALL.Contains(name) &&
                            !FolderPropertyIds.ALL.Contains(name) &&
                            !IndexPropertyIds.ALL.Contains(name))
                        {
                            search_fields.Add(new ViewFieldInfo
                            {
                                Caption = property.DisplayName,
                                FieldName = property.QueryName,
                                QueryName = property.QueryName,
                                FieldType = EcmClient.GetPropertyFieldType(property)
                            });
                        }
                    }
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Adding search fields to cache");
                // The fallback list is cached too, so later calls for this index do not retry the
                // field queries; failed calls are not cached because the exception skips this
                // line.
                _cache.Add(index_name, search_fields);

                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(search_fields);
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error(ex.Message);
            }
        }

        private List<ViewFieldInfo> GetSearchableFieldsFromIndexEntry(string index_number, IObjectType type_definition)
        {
            // The index number was normalized by int parsing in the caller before being placed
            // into the query text.
            var query_string = "SELECT * FROM t1indexentrytype WHERE cmis:indexNumber = " + index_number + " AND cmis:levelNumber = 1";

            _logger.LogDebugMessage(LogLevel.Trace, "Query = '" + query_string + "'");
            // The last argument caps items per page at 1, since only one sample entry is read.
            var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, null, false, 1);
            var query_results = _session.Query(query_string, false, context);

            // Null here tells the caller to use its property-definition fallback.
            if (!query_results.Any())
            {
                return null;
            }

            var result = new List<ViewFieldInfo>();
            var first_index = query_results.FirstOrDefault();
            foreach (var property in first_index.Properties)
            {
                // Properties of the sample that the entry type does not define are skipped, since
                // their queryability and field type come from the type definition.
                var p = type_definition.GetProperty(property.Id);
                if (p == null)
                {
                    continue;
                }

                if (p.IsQueryable.GetValueOrDefault() && property.IsDisplayable())
                {
                    result.Add(new ViewFieldInfo
                    {
                        Caption = property.DisplayName,
                        FieldName = property.QueryName,
                        QueryName = property.QueryName,
                        FieldType = EcmClient.GetPropertyFieldType(p)
                    });
                }
            }

            return result;
        }

        private List<ViewFieldInfo> GetSearchableFieldsFromFieldDetailType(string index_number, IObjectType type_definition)
        {
            // Rows with a user field number of 0 or less are excluded.
            var query_string = "SELECT * FROM t1fielddetailtype WHERE cmis:indexNumber = " + index_number +
                               " AND cmis:userFieldNumber > 0";

            _logger.LogDebugMessage(LogLevel.Trace, "Query = '" + query_string + "'");
            var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.Target, null, false, null, false, 1);
            var query_results = _session.Query(query_string, false, context).ToList();

            var result = new List<ViewFieldInfo>();
            foreach (var field in query_results)
            {
                var fieldName = field.GetPropertyValueById("cmis:name") as string;
                var fieldCaption = field.GetPropertyValueById("cmis:defaultCaption") as string;
                var fieldDisplay = field.GetPropertyValueById("cmis:display") as bool?;
                // Convert.ToInt32 turns a missing value into 0, so an absent field type falls to
                // the default branch below.
                var fieldNumber = Convert.ToInt32(field.GetPropertyValueById("cmis:userFieldNumber"));
                var fieldType = Convert.ToInt32(field.GetPropertyValueById("cmis:fieldType"));
                var viewLevel = Convert.ToInt32(field.GetPropertyValueById("cmis:levelNumber"));

                FieldTypes t;
                string propName;
                // The field type code picks both the FieldTypes value and the numbered user
                // property to query; for example type 8 with field number 3 gives FieldDate and
                // "cmis:userDate3". Other codes are logged and skipped.
                switch (fieldType)
                {
                    case 4:
                        t = FieldTypes.FieldLong;
                        propName = String.Format("cmis:userInteger{0}", fieldNumber);
                        break;
                    case 8:
                        t = FieldTypes.FieldDate;
                        propName = String.Format("cmis:userDate{0}", fieldNumber);
                        break;
                    case 10:
                        t = FieldTypes.FieldText;
                        propName = String.Format("cmis:userText{0}", fieldNumber);
                        break;
                    default:
                        _logger.LogDebugMessage(LogLevel.Warning,
                            string.Format("Unknown field type number '{0}', field name = '{1}', display name = '{2}'", fieldType, fieldName, fieldCaption));
                        continue;
                }

                // Only rows whose display flag is true are returned; a missing flag counts as
                // false.
                if (fieldDisplay.GetValueOrDefault())
                {
                    result.Add(new ViewFieldInfo
                    {
                        Caption = fieldCaption,
                        FieldName = fieldName,
                        QueryName = propName,
                        FieldType = t,
                        ViewLevel = viewLevel
                    });
                }
            }

            return result;
        }

        public EcmClientResult<IList<IndexInfo>> SearchView(string query_string)
        {
            try
            {
                _logger.LogDebugMessage(LogLevel.Trace, "Executing index query: " + query_string);
                // Fetches pages of up to 100 items; the query text is passed from the caller
                // unchanged.
                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 100);
                var query_results = _session.Query(query_string, false, context).ToList();

                _logger.LogDebugMessage(LogLevel.Trace, "Converting query results");
                // Hits keyed by object id, used only to tell which ancestor ids are already in the
                // results; a repeated or missing object id makes ToDictionary throw, ending in the
                // error result.
                var results_hash = query_results.ToDictionary(i => i.GetPropertyValueById("cmis:objectId") as string, i => i);

                var ancestor_ids = new HashSet<string>();
                foreach (var query_result in query_results)
                {
                    var id_list = GetIndexEntryAncestorIds(query_result);
                    foreach (var id in id_list)
                    {
                        if (!results_hash.ContainsKey(id))
                        {
                            ancestor_ids.Add(id);
                        }
                    }
                }

                // Keyed by Url so an entry reached more than once, as a hit, a descendant or an
                // ancestor, is added only once.
                var view_list = query_results.Select(result => QueryResultToIndexInfo(result)).ToDictionary(i => i.Url, i => i);
                foreach (var query_result in query_results)
                {
                    IEnumerable<IndexInfo> descendents;
                    // A failed descendant query is logged inside and just leaves that hit without
                    // added descendants.
                    if (GetIndexEntryDescendants(query_result, out descendents))
                    {
                        foreach (var descendent in descendents)
                        {
                            if (!view_list.ContainsKey(descendent.Url))
                            {
                                view_list.Add(descendent.Url, descendent);
                            }
                        }
                    }
                }

                if (ancestor_ids.Any())
                {
                    _logger.LogDebugMessage(LogLevel.Trace, "Finding ancestors");
                    foreach (var id in ancestor_ids)
                    {
                        IndexInfo index_info;
                        // Ancestors that cannot be loaded are skipped, and ones already gathered
                        // are not added again.
                        if (EcmClient.GetIndexInfo(_session, _logger, id, out index_info) && !view_list.ContainsKey(index_info.Url))
                        {
                            view_list.Add(index_info.Url, index_info);
                        }
                    }
                }

                // The flat set is nested by level, so the returned list holds only entries whose
                // parent is not in the set.
                return EcmClientResult<IList<IndexInfo>>.Ok(RebuildHeirarchy(view_list.Values).ToList());
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
                return EcmClientResult<IList<IndexInfo>>.Error(ex.Message);
            }
        }

        private bool GetIndexEntryDescendants(IQueryResult index_entry, out IEnumerable<IndexInfo> descendants)
        {
            descendants = null;
            try
            {
                var object_id = Convert.ToString(index_entry.GetPropertyValueById(PropertyIds.ObjectId));
                var index_number = Convert.ToInt32(index_entry.GetPropertyValueById("cmis:indexNumber"));
                var level_number = Convert.ToInt32(index_entry.GetPropertyValueById("cmis:levelNumber"));
                // Level 6 is the deepest, so no descendants exist and the entry counts as handled
                // with an empty descendants list.
                if (level_number >= 6)
                {
                    descendants = Enumerable.Empty<IndexInfo>();
                    return true;
                }

                // Matches deeper entries in the same index whose level entry ids agree with this
                // entry's for every level up to its own; for index 3, level 2, ids 5 and 9 the
                // query ends "AND cmis:indexLevelEntryId1 = 5 AND cmis:indexLevelEntryId2 = 9".
                var query_string = $"SELECT * FROM t1indexentrytype WHERE cmis:indexNumber = {index_number} AND cmis:levelNumber > {level_number}";
                for (var i = 1; i <= level_number; i++)
                {
                    var id_field = $"cmis:indexLevelEntryId{i}";
                    var field_val = Convert.ToString(index_entry.GetPropertyValueById(id_field));
                    query_string += " AND " + id_field + " = " + field_val;
                }

                _logger.LogDebugMessage(LogLevel.Trace, "Searching for index descendants: Id='" + object_id + "' Query='" + query_string + "'");

                var context = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, null, false, 100);
                var query_results = _session.Query(query_string, false, context).ToList();
                // The projection is deferred, so each result is converted when the caller
                // enumerates it, outside this try block.
                descendants = query_results.Select(result => QueryResultToIndexInfo(result));
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogException(LogLevel.Warning, ex);
                return false;
            }
        }

        private static IEnumerable<string> GetIndexEntryAncestorIds(IQueryResult index_entry)
        {
            var index_number = Convert.ToString(index_entry.GetPropertyValueById("cmis:indexNumber"));
            // One slot per level; empty levels hold "x", the placeholder the built ids carry.
            var level_entry_ids = new string[6];
            for (var i = 1; i <= 6; i++)
            {
                object val = index_entry.GetPropertyValueById("cmis:indexLevelEntryId" + i);
                level_entry_ids[i - 1] = (val == null) ? "x" : Convert.ToString(val);
            }

            // The count of filled slots is taken as the entry's level, so filled slots are
            // expected to run from the first without gaps.
            var index_level = level_entry_ids.Count(id => !string.Equals(id, "x", StringComparison.Ordinal));
            // Each pass blanks the deepest filled slot and yields the parent's id, nearest parent
            // first; for ids 5, 9, 2 in index 3 it yields "indexentry-5-9-x-x-x-x-3" then
            // "indexentry-5-x-x-x-x-x-3". A level-1 entry yields nothing.
            while (index_level > 1)
            {
                level_entry_ids[index_level - 1] = "x";
                index_level -= 1;

                yield return "indexentry-" + string.Join("-", level_entry_ids) + "-" + index_number;
            }
        }

        internal static IndexInfo QueryResultToIndexInfo(IQueryResult query_result)
        {
            var displayProperties = query_result.Properties.Where(property => property.IsDisplayable());

            var result = new IndexInfo();
            // Url comes from the object id through EcmClient.IndexNumberFromObjectId, and its last
            // dash-separated part forms the view name.
            result.Url = EcmClient.IndexNumberFromObjectId(query_result.GetPropertyValueById(PropertyIds.ObjectId) as string);
            result.Description = query_result.GetPropertyValueById(PropertyIds.Description) as string;
            result.ViewName = "index-" + result.Url.Split('-').Last();
            result.Level = Convert.ToInt32(query_result.GetPropertyValueById("cmis:levelNumber"));
            // DisplayFields holds only properties passing IsDisplayable, while Fields below holds
            // every property; both store the first value as a string.
            result.DisplayFields.AddRange(displayProperties.Select(property => new IndexField
            {
                Caption = GetPropertyCaption(property),
                ShortName = property.Id,
                Value = Convert.ToString(property.FirstValue)
            }));

            result.Fields.AddRange(query_result.Properties.Select(property => new IndexField
            {
                Caption = GetPropertyCaption(property),
                ShortName = property.Id,
                Value = Convert.ToString(property.FirstValue)
            }));

            return result;
        }

        private static IEnumerable<IndexInfo> RebuildHeirarchy(IEnumerable<IndexInfo> index_list)
        {
            if (!index_list.Any())
            {
                return index_list;
            }

            // Entries are bucketed by level 1 to 6; an entry with any other level is dropped from
            // the output.
            var index_levels = Enumerable.Range(1, 6).ToDictionary(level => level, level => index_list.Where(i => i.Level == level).ToList());

            var result = new List<IndexInfo>();
            foreach (var list in index_levels)
            {
                foreach (var view in list.Value)
                {
                    // Level-6 entries have no deeper bucket to search, and index_levels has no key
                    // 7.
                    if (list.Key < 6)
                    {
                        // The parent prefix is the Url's first Level dash-separated parts; a
                        // level-2 view whose Url starts "5-9-" collects level-3 entries whose Url
                        // starts "5-9-".
                        var parent_id_prefix = string.Join("-", view.Url.Split('-').Take(view.Level)) + "-";
                        // Children found here are removed from their buckets, so when the loop
                        // reaches their level they are not added again as top-level entries.
                        var child_indexes = PopChildIndexes(parent_id_prefix, view.Level + 1, index_levels);
                        if (child_indexes.Any())
                        {
                            view.SubItems.AddRange(child_indexes);
                        }
                    }

                    result.Add(view);
                }
            }

            return result;
        }

        private static IEnumerable<IndexInfo> PopChildIndexes(string parent_id_prefix, int level_number, Dictionary<int, List<IndexInfo>> index_levels)
        {
            var index_list = index_levels[level_number];
            // Iterates a copy because matching views are removed from the bucket during the loop.
            var light_list = new List<IndexInfo>(index_list);
            var result = new List<IndexInfo>();
            foreach (var view in light_list)
            {
                if (view.Level != level_number || !view.Url.StartsWith(parent_id_prefix))
                {
                    continue;
                }

                result.Add(view);
                // Removal keeps RebuildHeirarchy from listing this view again at its own level.
                index_list.Remove(view);
                if (view.Level >= 6)
                {
                    continue;
                }

                // Recursion builds the whole subtree under this view before the next sibling is
                // checked; level_number never exceeds 6 here, since no bucket exists above that.
                var child_indexes = PopChildIndexes(string.Join("-", view.Url.Split('-').Take(view.Level)) + "-", view.Level + 1, index_levels);
                if (child_indexes.Any())
                {
                    view.SubItems.AddRange(child_indexes);
                }
            }

            return result;
        }

        internal static string GetPropertyCaption(IPropertyData property)
        {
            // Falls back to the property id when the display name is null or empty.
            return !string.IsNullOrEmpty(property.DisplayName) ? property.DisplayName : property.Id;
        }
    }
}
