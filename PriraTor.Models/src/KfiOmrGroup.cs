using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PriraTor.Models
{
    /// <summary>
    /// An OMR group: a page rectangle plus member indexes and the actions applied to the group's
    /// result.
    /// </summary>
    public class KfiOmrGroup
    {
        /// <summary>
        /// Default() puts "-" into ValidHits; new groups take it from here rather than leaving the
        /// value null.
        /// </summary>
        public static string ValidHitsDefault => "-";

        public static KfiOmrGroup Default()
        {
            var @default = new KfiOmrGroup()
                {
                    Members = new List<int>(),
                    ProcessActions = new List<FieldProcessAction>(),
                    ValidHits = ValidHitsDefault,
                };
            return @default;
        }

        public KfiOmrGroup DeepClone()
        {
            KfiOmrGroup copy = MemberwiseClone() as KfiOmrGroup;

            copy.Members = this.Members?.ToList();
            // Each action is cloned separately so edits to the copy never reach the original's
            // actions; null entries stay null.
            copy.ProcessActions = this.ProcessActions?.Select(pa => pa?.DeepClone()).ToList();

            return copy;
        }

        public string ConfirmHits { get; set; }
        public string ExpectedGroupAnswer { get; set; }
        public Rectangle Rectangle { get; set; }

        /// <summary>
        /// The four edges are read-only views of Rectangle, so moving the zone means assigning a
        /// new Rectangle.
        /// </summary>
        public int GroupZoneBottom => Rectangle.Bottom;
        public int GroupZoneLeft => Rectangle.Left;
        public int GroupZonePageNumber { get; set; } = 0;
        public int GroupZoneRight => Rectangle.Right;
        public int GroupZoneTop => Rectangle.Top;
        
        public List<int> Members { get; set; }
        public string Name { get; set; }

        public List<FieldProcessAction> ProcessActions { get; set; }
        public bool ReplaceGroupOutputWithNAValues { get; set; }
        public string ValidHits { get; set; }

        public GroupValueValidations ValueValidation { get; set; }

        /// <summary>
        /// The group's name, or the KFI's default name followed by the 1-based group number
        /// ("Group 1") when none is stored.
        /// </summary>
        public string GetNameOrDefault(int group_index, Kfi kfi)
        {
            return string.IsNullOrEmpty(Name) ? DefaultName(group_index, kfi) : Name;
        }

        /// <summary>
        /// Stores the name, or an empty name when it equals the default for this position, so a
        /// group that keeps its default name follows its position.
        /// </summary>
        public void SetNameOrEmptyIfDefault(int group_index, Kfi kfi, string value)
        {
            Name = value == DefaultName(group_index, kfi) ? "" : value;
        }

        /// <summary>
        /// The valid hits, or the KFI's OmrGroupValidHits when none or the placeholder is stored.
        /// </summary>
        public string GetValidHitsOrDefault(Kfi kfi)
        {
            return string.IsNullOrEmpty(ValidHits) || ValidHits == ValidHitsDefault ? kfi.OmrGroupValidHits : ValidHits;
        }

        /// <summary>
        /// Stores the valid hits, or the placeholder when they equal the KFI's OmrGroupValidHits.
        /// </summary>
        public void SetValidHitsOrPlaceholderIfDefault(Kfi kfi, string value)
        {
            ValidHits = string.IsNullOrEmpty(value) || value == kfi.OmrGroupValidHits ? ValidHitsDefault : value;
        }

        /// <summary>
        /// The valid hit counts, read from ranges such as "0,2-4".
        /// </summary>
        public IEnumerable<int> ValidHitsArray(Kfi kfi) => ParseHitCounts(GetValidHitsOrDefault(kfi));

        /// <summary>
        /// The hit counts that need confirming, read from ranges such as "0,2-4".
        /// </summary>
        public IEnumerable<int> ConfirmHitsArray() => ParseHitCounts(ConfirmHits);

        /// <summary>
        /// The 1-based member field numbers that do not point past the KFI's fields.
        /// </summary>
        public IEnumerable<int> OmrMembers(Kfi kfi)
        {
            var field_count = kfi.Fields?.Count ?? 0;
            return (Members ?? new List<int>()).Where(member => member <= field_count);
        }

        /// <summary>
        /// The members for display: each field's name, or its number where it has none; null
        /// when the group has no member list.
        /// </summary>
        public IEnumerable<string> FormattedMembers(Kfi kfi)
        {
            if (Members == null)
                return null;
            return OmrMembers(kfi).Select(member => member > 0 && !string.IsNullOrEmpty(kfi.Fields[member - 1].Name) ? kfi.Fields[member - 1].Name : member.ToString());
        }

        private static string DefaultName(int group_index, Kfi kfi) => $"{kfi.OmrGroupDefaultName}{group_index + 1}";

        private static IEnumerable<int> ParseHitCounts(string value)
        {
            var counts = new List<int>();
            foreach (var part in (value ?? "").Split(','))
            {
                var bounds = part.Split('-');
                if (bounds.Length == 1 && int.TryParse(bounds[0].Trim(), out int count))
                {
                    counts.Add(count);
                }
                else if (bounds.Length == 2 && int.TryParse(bounds[0].Trim(), out int from) && int.TryParse(bounds[1].Trim(), out int to))
                {
                    for (var i = from; i <= to; i++)
                        counts.Add(i);
                }
            }
            return counts.Distinct();
        }
    }
}
