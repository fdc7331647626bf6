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
    }
}
