/*
 * Extension methods over KfiField settings and field lists. They read display values, grid header
 * keywords and file positions, check names, and track references between fields.
 * ExtractFieldReferences gathers, for each field, the zero-based indexes of the other fields it
 * names, whether as one-based numeric settings or as placeholders inside its text settings.
 * FieldReferencesAreValid and ReferencesToField build on those per-field dictionaries. MoveField
 * works out a permutation that keeps a field and its partner together and passes it to the Kfi to
 * reorder the fields and update references. UpdatePlaceholderReferences rewrites the placeholder
 * text through a supplied replacer.
 */
using GalmeVik.Common;
using GalmeVik.Settings;
using PriraTor.Collections.Extensions;
using PriraTor.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Settings.Models.Extensions
{
    public static class KfiFieldExtensions
    {
        /// <summary>
        /// GridHeaderKeywordsOrDefault returns this one shared list itself, so a caller that
        /// changes the returned list changes the fallback for every field.
        /// </summary>
        static List<string> _defaultGridHeaderKeywords = new List<string> { "Description", "Qty", "Qty.", "GST", "Value", "Price", "Tax", "Quantity", "Amount", "Amt" };

        /// <summary>
        /// A positive PartnerOffset points forward to the partner and a negative one points back,
        /// so index 4 with offset -1 gives partner 3.
        /// </summary>
        public static int PartnerIndex(this KfiField field)
        {
            return field.Index + field.PartnerOffset;
        }

        public static string BlankValue(this KfiField field)
        {
            // Only fields recognised as Miss show their MissValue; every other recognition type,
            // and a null MissValue, gives an empty string.
            if (field.RecognitionType != RecognitionTypes.Miss)
            {
                return "";
            }

            return field.MissValue ?? "";
        }

        public static string CleansedReplaceInputStringFrom(this KfiField field)
        {
            // A null setting gives an empty string, and each CRLF pair becomes a single space.
            return field.ReplaceInputStringFrom?.Replace("\r\n", " ") ?? "";
        }

        public static List<string> GridHeaderKeywordsOrDefault(this KfiField field)
        {
            // A list made only of null or whitespace entries counts as absent, just like a null
            // list.
            if (field.GridHeaderKeywords == null || !field.GridHeaderKeywords.Any(w => !string.IsNullOrWhiteSpace(w)))
            {
                return _defaultGridHeaderKeywords;
            }
            else
            {
                return field.GridHeaderKeywords.Where(w => !string.IsNullOrWhiteSpace(w)).ToList();
            }
        }

        public static string PositionInFile(this KfiField field, Kfi kfi, SourceType source_type)
        {
            if (source_type == SourceType.File)
            {
                if (kfi.IndexFiles.Count > 0 && kfi.IndexFiles[0].FileType == IndexFileTypes.Xml)
                {
                    // With an XML index file, spaces in the name become underscores to form the
                    // path, so "Unit Price" gives //file/Unit_Price.
                    return $"//file/{field.Name.Replace(" ", "_")}";
                }
                else
                {
                    return field.Index.ToString();
                }
            }

            // Other source types use the stored position unchanged.
            return field.PositionInFile;
        }

        public static IEnumerable<string> Names(this IEnumerable<KfiField> fields)
        {
            // A null sequence yields null rather than an empty sequence.
            return fields?.Select(field => field.Name);
        }

        public static bool FieldReferencesAreValid(this IList<KfiField> fields)
        {
            var references = fields.ExtractFieldReferences().ToList();
            var any_invalid = false;

            for (int index = 0; index < references.Count; ++index)
            {
                // A field may refer to itself or to earlier fields but not to later ones. Field
                // index 2 referring to index 3 is invalid, while a reference to 2 or 1 is
                // accepted.
                var invalid_references = references[index].Keys.Where(k => k > index).ToList();
                foreach (var invalid_reference in invalid_references)
                {
                    // Positions in the message are one-based; every invalid reference is logged
                    // before the result is returned.
                    MireTo.DebugMessage($"Field {index + 1} '{fields[index]}' has an invalid reference to field {invalid_reference + 1} '{fields[invalid_reference]}'");
                }

                any_invalid |= invalid_references.Any();
            }

            return !any_invalid;
        }

        public static List<Dictionary<int, int>> ExtractFieldReferences(this IEnumerable<KfiField> fields)
        {
            return fields.Select(field => field.ExtractFieldReferences()).ToList();
        }

        // Zero-based indexes of the fields named by <<Fn>> placeholders in the text.
        private static IEnumerable<int> ExtractFieldReferences(this string value)
            => KfiPlaceholders.ExtractFieldReferences(value);

        // Source fields (zero-based, -1 for a static value) and placeholders in the static values of each action.
        private static IEnumerable<int> ExtractFieldReferences(this IEnumerable<FieldProcessAction> actions)
            => actions?.SelectMany(action => new[] { action.LeftSourceIndex, action.RightSourceIndex }
                .Concat(action.LeftStaticValue.ExtractFieldReferences())
                .Concat(action.RightStaticValue.ExtractFieldReferences())) ?? Enumerable.Empty<int>();

        public static Dictionary<int, int> ExtractFieldReferences(this KfiField field)
        {
            // These four settings are one-based field numbers, so subtracting one makes them
            // zero-based, and an unset value of 0 becomes -1 and is dropped by the Where below.
            var results = new List<int> { field.PreviousValueField - 1, field.FieldToAddToReusePreviousValue - 1, field.ImageFilename - 1, field.PositionRelativeToZone - 1 }
            .Concat(field.PrefixCharacters.ExtractFieldReferences())
            .Concat(field.SuffixCharacters.ExtractFieldReferences())
            .Concat(field.CustomExtractCharacters.ExtractFieldReferences())
            .Concat(field.OdbcSQLStatement.ExtractFieldReferences())
            .Concat(field.ValidateOdbcSQLStatement.ExtractFieldReferences())
            .Concat(field.OutputOdbcSQLStatement.ExtractFieldReferences())
            .Concat(field.ValidateOdbcFailMessage.ExtractFieldReferences())
            .Concat(field.ValidateCompareFailMessage.ExtractFieldReferences())
            .Concat(field.PluginSettings?.Properties?.SelectMany(kv => kv.Value.ExtractFieldReferences()) ?? System.Linq.Enumerable.Empty<int>())
            .Concat(field.PluginSettings?.SystemProperties?.SelectMany(kv => kv.Value.ExtractFieldReferences()) ?? System.Linq.Enumerable.Empty<int>())
            .Concat(field.PluginSettings?.ValidationProperties?.SelectMany(kv => kv.Value.ExtractFieldReferences()) ?? System.Linq.Enumerable.Empty<int>())
            .Concat(field.ConnectorSettings?.SelectMany(kv => kv.Value.ExtractFieldReferences()) ?? System.Linq.Enumerable.Empty<int>())
            .Concat(field.DiscoveryProfiles?.SelectMany(dp => dp.LeftOperand.ExtractFieldReferences().Concat(dp.DiscoveryOdbcSQLStatement.ExtractFieldReferences())) ?? Enumerable.Empty<int>())
            .Concat(field.ProcessActions.ExtractFieldReferences())
            .Where(field_index => field_index != -1);

            // The keys are the referenced field indexes and the values count how often each is
            // referenced. With PreviousValueField = 3 and ImageFilename = 3 and nothing else, the
            // result is {2: 2}.
            return results.GroupBy(field_index => field_index).ToDictionary(g => g.Key, g => g.Count());
        }

        public static IEnumerable<int> ReferencesToField(this IEnumerable<KfiField> fields, int field_index)
        {
            var references = fields.ExtractFieldReferences().ToList();
            // Returns the positions of the fields whose reference dictionaries contain
            // field_index, in list order.
            return Enumerable.Range(0, references.Count).Where(i => references[i].ContainsKey(field_index));
        }

        public static void RefreshIndexes(this List<KfiField> fields)
        {
            int index = 0;
            // Indexes are rewritten to match list positions, 0 to Count-1.
            fields.ForEach(field => field.Index = index++);
        }

        public static bool HasInvalidFieldName(this IEnumerable<KfiField> fields)
        {
            return fields.Any(field => String.IsNullOrWhiteSpace(field.Name));
        }

        public static bool MoveField(this List<KfiField> fields, Kfi kfi, int current_index, int position_offset)
        {
            // An offset of zero returns true without calling the Kfi reorder.
            if (position_offset == 0)
            {
                return true;
            }

            // When the second field of a pair is selected, the move starts from its partner, the
            // first field, so the pair moves as one block.
            if (fields[current_index].PartnerOffset < 0)
            {
                current_index += fields[current_index].PartnerOffset;
            }

            if (position_offset > 0 && fields[current_index].PartnerOffset > 0)
            {
                position_offset += fields[current_index].PartnerOffset;
                // Moving forward, the offset is first extended past the partner and then capped so
                // the partner's new position stays within the list.
                position_offset = Math.Min(position_offset, fields.Count - 1 - (current_index + fields[current_index].PartnerOffset));
            }

            // A target that starts a forward pair is stepped past so that no pair is split.
            while (position_offset > 0 && fields[current_index + position_offset].PartnerOffset > 0)
            {
                position_offset++;
            }

            // Moving back, a target that is the second field of a pair is stepped further back, so
            // the block lands before the pair.
            while (position_offset < 0 && fields[current_index + position_offset].PartnerOffset < 0)
            {
                position_offset--;
            }

            int from = current_index;
            var mapping = Enumerable.Range(0, fields.Count).ToList();

            // The permutation is built on an index list by adjacent Swap calls, one step per loop.
            // Moving index 1 by +2 with no partner swaps (1,2) and then (2,3).
            while (from != current_index + position_offset)
            {
                int to;
                if (position_offset > 0)
                {
                    if (fields[current_index].PartnerOffset > 0)
                    {
                        // Moving forward, the partner is swapped ahead first, then the field
                        // itself; moving back the order is reversed. This keeps the pair's spacing
                        // the same at each step.
                        mapping.Swap(from + fields[current_index].PartnerOffset, from + fields[current_index].PartnerOffset + 1);
                    }

                    to = from + 1;
                    mapping.Swap(from, to);
                }
                else
                {
                    to = from - 1;
                    mapping.Swap(from, to);

                    if (fields[current_index].PartnerOffset > 0)
                    {
                        mapping.Swap(from + fields[current_index].PartnerOffset, from + fields[current_index].PartnerOffset - 1);
                    }
                }

                from = position_offset > 0 ? from + 1 : from - 1;
            }

            // The Kfi applies the mapping, and its result is what this method returns.
            return kfi.ReorderFieldsAndUpdateReferences(mapping);
        }

        public static void UpdatePlaceholderReferences(this IEnumerable<KfiField> fields, PlaceholderReferenceReplacer reference_replacer)
        {
            foreach (var field in fields)
            {
                field.UpdatePlaceholderReferences(reference_replacer);
            }
        }

        public static void UpdatePlaceholderReferences(this KfiField field, PlaceholderReferenceReplacer reference_replacer)
        {
            field.PrefixCharacters = reference_replacer.ReplacePlaceholderReferences(field.PrefixCharacters);
            field.SuffixCharacters = reference_replacer.ReplacePlaceholderReferences(field.SuffixCharacters);
            field.CustomExtractCharacters = reference_replacer.ReplacePlaceholderReferences(field.CustomExtractCharacters);
            field.OdbcSQLStatement = reference_replacer.ReplacePlaceholderReferences(field.OdbcSQLStatement);
            field.ValidateOdbcSQLStatement = reference_replacer.ReplacePlaceholderReferences(field.ValidateOdbcSQLStatement);
            field.OutputOdbcSQLStatement = reference_replacer.ReplacePlaceholderReferences(field.OutputOdbcSQLStatement);
            field.ValidateOdbcFailMessage = reference_replacer.ReplacePlaceholderReferences(field.ValidateOdbcFailMessage);
            field.ValidateCompareFailMessage = reference_replacer.ReplacePlaceholderReferences(field.ValidateCompareFailMessage);

            // The settings dictionaries are passed to the replacer whole instead of being assigned
            // back like the strings above.
            reference_replacer.ReplacePlaceholderReferences(field.PluginSettings.Properties);
            reference_replacer.ReplacePlaceholderReferences(field.PluginSettings.SystemProperties);
            reference_replacer.ReplacePlaceholderReferences(field.PluginSettings.ValidationProperties);
            reference_replacer.ReplacePlaceholderReferences(field.ConnectorSettings);

            // A field without discovery profiles skips this step; otherwise each profile's operand
            // and SQL statement are rewritten in place.
            if (field.DiscoveryProfiles != null)
            {
                foreach (var discovery_profile in field.DiscoveryProfiles)
                {
                    discovery_profile.LeftOperand = reference_replacer.ReplacePlaceholderReferences(discovery_profile.LeftOperand);
                    discovery_profile.DiscoveryOdbcSQLStatement = reference_replacer.ReplacePlaceholderReferences(discovery_profile.DiscoveryOdbcSQLStatement);
                }
            }
        }
    }
}
