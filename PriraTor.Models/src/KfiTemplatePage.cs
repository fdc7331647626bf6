/*
 * Holds one template page's settings: resolutions, margins, minimum point counts, alignment type,
 * the omit zones and the registration points. Default() starts with MinimumPoints at 1 and empty
 * lists, and DeepClone() copies both lists item by item.
 */
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Models
{
    public class KfiTemplatePage
    {
        public static KfiTemplatePage Default()
        {
            // The other numeric properties stay 0, UsePageMargins stays false, and
            // TemplateAlignmentType takes its enum's zero value.
            var @default = new KfiTemplatePage()
                {
                    MinimumPoints = 1,
                    OmitZones = new List<OmitZone>(),
                    RegistrationPoints = new List<KfiPoint>(),
                };
            return @default;
        }

        public KfiTemplatePage DeepClone()
        {
            KfiTemplatePage copy = MemberwiseClone() as KfiTemplatePage;

            // Each OmitZone and KfiPoint is cloned into a new list, so editing the copy's zones or
            // points does not change the original; null entries and null lists stay null.
            copy.OmitZones = this.OmitZones?.Select(oz => oz?.DeepClone()).ToList();
            copy.RegistrationPoints = this.RegistrationPoints?.Select(p => p?.DeepClone()).ToList();

            return copy;
        }

        public int HorizontalResolution { get; set; }
        public int LeftMargin { get; set; }
        public int MinimumFormRecognitionPoints { get; set; }
        public int MinimumPoints { get; set; }
        public List<OmitZone> OmitZones { get; set; }
        public List<KfiPoint> RegistrationPoints { get; set; }
        public TemplateAlignmentTypes TemplateAlignmentType { get; set; }
        public int TopMargin { get; set; }
        public bool UsePageMargins { get; set; }
        public int VerticalResolution { get; set; }
    }
}
