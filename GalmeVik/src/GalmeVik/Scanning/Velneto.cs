/*
 * Translates Velneto scanner settings between profile enum values and the display strings used in
 * the settings grids. Each option array sets which values are offered and in what order. Each
 * Get...Options method runs the matching ToName over its array to build a list. Each FromName
 * reverses its ToName, so a string taken from a list converts back to the same value. Both
 * directions throw ArgumentException for anything they do not list, and paper sources are named by
 * their enum member names instead of by constants.
 */
using System;
using PriraTor.Models;

namespace GalmeVik.Scanning
{
    /// <summary>
    /// Display names for the Velneto Alaris scanner settings shown in the TWAIN and ISIS settings
    /// grids, and the lookups from those names back to the scan profile values.
    /// </summary>
    internal static class Velneto
    {
        /// <summary>
        /// Shared by document types and paper sources. Both FromName methods test it before
        /// anything else, so "(ignore)" always maps back to their Ignore member.
        /// </summary>
        private const string IGNORE = "(ignore)";

        /// <summary>
        /// FromName compares against these same constants with case-sensitive ordinal equality, so
        /// "low" or " Low" throws instead of matching.
        /// </summary>
        private const string SENSITIVITY_LOW = "Low";
        private const string SENSITIVITY_MEDIUM = "Medium";
        private const string SENSITIVITY_HIGH = "High";
        private const string SENSITIVITY_CUSTOM = "Custom";

        private const string SMOOTHING_NONE = "None";
        private const string SMOOTHING_AUTOMATIC = "Automatic";
        /// <summary>
        /// Has the same text as SENSITIVITY_CUSTOM, but each lookup only sees its own setting's
        /// names, so the two never clash.
        /// </summary>
        private const string SMOOTHING_CUSTOM = "Custom";

        private const string DOCUMENT_TEXT = "Text";
        private const string DOCUMENT_TEXT_WITH_GRAPHICS = "Text With Graphics";
        private const string DOCUMENT_TEXT_WITH_PHOTOGRAPH = "Text With Photograph";
        private const string DOCUMENT_PHOTOGRAPH = "Photograph";

        /// <summary>
        /// Array order is the order of the option list. There is no Ignore entry here, so the
        /// sensitivity list never offers "(ignore)".
        /// </summary>
        private static readonly VelnetoAutoColourSensitivities[] _sensitivities =
        {
            VelnetoAutoColourSensitivities.Low, VelnetoAutoColourSensitivities.Medium,
            VelnetoAutoColourSensitivities.High, VelnetoAutoColourSensitivities.Custom
        };

        private static readonly VelnetoBkgdSmoothingModes[] _smoothingModes =
        {
            VelnetoBkgdSmoothingModes.None, VelnetoBkgdSmoothingModes.Automatic, VelnetoBkgdSmoothingModes.Custom
        };

        /// <summary>
        /// Ignore comes first, so "(ignore)" heads the document type list.
        /// </summary>
        private static readonly VelnetoDocumentTypes[] _documentTypes =
        {
            VelnetoDocumentTypes.Ignore, VelnetoDocumentTypes.Text, VelnetoDocumentTypes.TextWithGraphics,
            VelnetoDocumentTypes.TextWithPhoto, VelnetoDocumentTypes.Photo
        };

        // The sources the TWAIN scanner maps to CAP_PAPERSOURCE values.
        private static readonly VelnetoPaperSources[] _paperSources =
        {
            VelnetoPaperSources.Ignore, VelnetoPaperSources.Automatic, VelnetoPaperSources.Back, VelnetoPaperSources.Front,
            VelnetoPaperSources.Platen, VelnetoPaperSources.Top, VelnetoPaperSources.Bottom, VelnetoPaperSources.Chute,
            VelnetoPaperSources.Feeder, VelnetoPaperSources.FilmPack, VelnetoPaperSources.Transparency,
            VelnetoPaperSources.Magazine, VelnetoPaperSources.Prep, VelnetoPaperSources.Post
        };

        internal static string[] GetAutoColourSensitivityOptions()
        {
            // Cannot throw, because every member of _sensitivities has a case in
            // AutoColourSensitivityToName.
            return Array.ConvertAll(_sensitivities, AutoColourSensitivityToName);
        }

        internal static string AutoColourSensitivityToName(VelnetoAutoColourSensitivities sensitivity)
        {
            switch (sensitivity)
            {
                case VelnetoAutoColourSensitivities.Low: return SENSITIVITY_LOW;
                case VelnetoAutoColourSensitivities.Medium: return SENSITIVITY_MEDIUM;
                case VelnetoAutoColourSensitivities.High: return SENSITIVITY_HIGH;
                case VelnetoAutoColourSensitivities.Custom: return SENSITIVITY_CUSTOM;
                // Reached by any value that is not one of the four named members, such as an
                // integer cast to the enum.
                default: throw new ArgumentException("Invalid auto colour sensitivity value");
            }
        }

        internal static VelnetoAutoColourSensitivities AutoColourSensitivityFromName(string sensitivity)
        {
            // A null string matches no case and falls to default, so it throws like any unknown
            // name.
            switch (sensitivity)
            {
                case SENSITIVITY_LOW: return VelnetoAutoColourSensitivities.Low;
                case SENSITIVITY_MEDIUM: return VelnetoAutoColourSensitivities.Medium;
                case SENSITIVITY_HIGH: return VelnetoAutoColourSensitivities.High;
                case SENSITIVITY_CUSTOM: return VelnetoAutoColourSensitivities.Custom;
                default: throw new ArgumentException("Invalid auto colour sensitivity value");
            }
        }

        internal static string[] GetBackgroundSmoothingModeNames()
        {
            // Gives "None", "Automatic" and "Custom" in that order.
            return Array.ConvertAll(_smoothingModes, BackgroundSmoothingModeToName);
        }

        internal static string BackgroundSmoothingModeToName(VelnetoBkgdSmoothingModes mode)
        {
            switch (mode)
            {
                case VelnetoBkgdSmoothingModes.None: return SMOOTHING_NONE;
                case VelnetoBkgdSmoothingModes.Automatic: return SMOOTHING_AUTOMATIC;
                case VelnetoBkgdSmoothingModes.Custom: return SMOOTHING_CUSTOM;
                default: throw new ArgumentException("Invalid background smoothing mode value");
            }
        }

        internal static VelnetoBkgdSmoothingModes BackgroundSmoothingModeFromName(string mode_name)
        {
            switch (mode_name)
            {
                case SMOOTHING_NONE: return VelnetoBkgdSmoothingModes.None;
                case SMOOTHING_AUTOMATIC: return VelnetoBkgdSmoothingModes.Automatic;
                case SMOOTHING_CUSTOM: return VelnetoBkgdSmoothingModes.Custom;
                default: throw new ArgumentException("Invalid background smoothing mode value");
            }
        }

        internal static string[] GetDocumentTypeOptions()
        {
            // Gives five names, with "(ignore)" first.
            return Array.ConvertAll(_documentTypes, DocumentTypeToName);
        }

        internal static string DocumentTypeToName(VelnetoDocumentTypes document_type)
        {
            switch (document_type)
            {
                case VelnetoDocumentTypes.Ignore: return IGNORE;
                case VelnetoDocumentTypes.Text: return DOCUMENT_TEXT;
                case VelnetoDocumentTypes.TextWithGraphics: return DOCUMENT_TEXT_WITH_GRAPHICS;
                case VelnetoDocumentTypes.TextWithPhoto: return DOCUMENT_TEXT_WITH_PHOTOGRAPH;
                case VelnetoDocumentTypes.Photo: return DOCUMENT_PHOTOGRAPH;
                // A value outside the five listed members throws here, and also makes
                // GetDocumentTypeOptions throw if it is ever added to _documentTypes without a
                // case.
                default: throw new ArgumentException("Invalid document type value");
            }
        }

        internal static VelnetoDocumentTypes DocumentTypeFromName(string type_name)
        {
            switch (type_name)
            {
                case IGNORE: return VelnetoDocumentTypes.Ignore;
                case DOCUMENT_TEXT: return VelnetoDocumentTypes.Text;
                case DOCUMENT_TEXT_WITH_GRAPHICS: return VelnetoDocumentTypes.TextWithGraphics;
                case DOCUMENT_TEXT_WITH_PHOTOGRAPH: return VelnetoDocumentTypes.TextWithPhoto;
                case DOCUMENT_PHOTOGRAPH: return VelnetoDocumentTypes.Photo;
                default: throw new ArgumentException("Invalid document type value");
            }
        }

        internal static string[] GetPaperSourceOptions()
        {
            // Gives "(ignore)" followed by the raw member names, for example "FilmPack" with no
            // space, in _paperSources order.
            return Array.ConvertAll(_paperSources, PaperSourceToName);
        }

        internal static string PaperSourceToName(VelnetoPaperSources paper_source)
        {
            // Handled before the generic path because Ignore.ToString() would give "Ignore" and
            // not the "(ignore)" shown in the list.
            if (paper_source == VelnetoPaperSources.Ignore) return IGNORE;
            // Any value not listed in _paperSources is rejected, even if the enum defines it.
            if (Array.IndexOf(_paperSources, paper_source) < 0) throw new ArgumentException("Invalid paper source value");
            return paper_source.ToString();
        }

        internal static VelnetoPaperSources PaperSourceFromName(string source_name)
        {
            // The loop below would also accept the plain member name "Ignore", because Ignore is
            // in _paperSources, so both spellings give Ignore.
            if (source_name == IGNORE) return VelnetoPaperSources.Ignore;
            foreach (var paper_source in _paperSources)
            {
                // Linear scan over the 14 entries with an exact, case-sensitive match. "Feeder"
                // returns Feeder, while "feeder" or null reaches the throw.
                if (paper_source.ToString() == source_name) return paper_source;
            }
            throw new ArgumentException("Invalid paper source value");
        }
    }
}
