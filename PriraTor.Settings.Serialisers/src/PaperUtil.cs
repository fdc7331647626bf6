/*
 * Maps a free-text paper size name to a PaperSizes value by matching its upper-cased form against
 * a fixed list of spellings. Most sizes accept both a prefixed name such as "ISO A4" and a bare
 * one such as "A4"; JIS and architectural sizes accept only the prefixed form. Anything unmatched,
 * including null, yields PaperSizes.Unknown rather than an error.
 */
using PriraTor.Models;

namespace PriraTor.Settings.Serialisers
{
    /// <summary>
    /// PriraTor paper util.
    /// </summary>
    public static class PaperUtil
    {
        /// <summary>
        /// Get the PaperSizes enum value from the paper size name.
        /// </summary>
        /// <param name="paper_size_name">The paper size name.</param>
        /// <returns>The paper size enum value.</returns>
        public static PaperSizes GetPaperSizeFromName(string paper_size_name)
        {
            // Null becomes an empty string, so it falls through to Unknown; matching ignores case
            // but not spacing, so " A4" or "ISO  A4" also yields Unknown.
            switch ((paper_size_name ?? "").ToUpper())
            {
                // The bare letter "A" is read as the ANSI A name and maps to Letter, not to any
                // ISO A size, which always carry a digit such as "A4".
                case "US LETTER":
                case "LETTER":
                case "ANSI A":
                case "A":
                    return PaperSizes.Letter;
                case "US LEGAL":
                case "LEGAL":
                    return PaperSizes.Legal;
                // Likewise the bare "B" means ANSI B and maps to Ledger; "B4" and similar go to
                // the ISO B series further down.
                case "US LEDGER":
                case "LEDGER":
                case "ANSI B":
                case "B":
                    return PaperSizes.Ledger;
                case "US EXECUTIVE":
                case "EXECUTIVE":
                    return PaperSizes.Executive;
                case "US STATEMENT":
                case "STATEMENT":
                    return PaperSizes.Statement;
                // The run-together "BUSINESSCARD" is accepted too, so "BusinessCard" written as
                // one word also matches.
                case "US BUSINESS CARD":
                case "BUSINESS CARD":
                case "BUSINESSCARD":
                    return PaperSizes.BusinessCard;
                // The oversized 4A0 and 2A0 sizes take a "DIN" prefix instead of "ISO"; "ISO 4A0"
                // is not recognised and yields Unknown.
                case "DIN 4A0":
                case "4A0":
                    return PaperSizes.ISO_4A0;
                case "DIN 2A0":
                case "2A0":
                    return PaperSizes.ISO_2A0;
                case "ISO A0":
                case "A0":
                    return PaperSizes.ISO_A0;
                case "ISO A1":
                case "A1":
                    return PaperSizes.ISO_A1;
                case "ISO A2":
                case "A2":
                    return PaperSizes.ISO_A2;
                case "ISO A3":
                case "A3":
                    return PaperSizes.ISO_A3;
                case "ISO A4":
                case "A4":
                    return PaperSizes.ISO_A4;
                case "ISO A5":
                case "A5":
                    return PaperSizes.ISO_A5;
                case "ISO A6":
                case "A6":
                    return PaperSizes.ISO_A6;
                case "ISO A7":
                case "A7":
                    return PaperSizes.ISO_A7;
                case "ISO A8":
                case "A8":
                    return PaperSizes.ISO_A8;
                case "ISO A9":
                case "A9":
                    return PaperSizes.ISO_A9;
                case "ISO A10":
                case "A10":
                    return PaperSizes.ISO_A10;
                // Bare names "B0" to "B10" resolve to the ISO B series, so a JIS B size can only
                // be selected with its "JIS" prefix.
                case "ISO B0":
                case "B0":
                    return PaperSizes.ISO_B0;
                case "ISO B1":
                case "B1":
                    return PaperSizes.ISO_B1;
                case "ISO B2":
                case "B2":
                    return PaperSizes.ISO_B2;
                case "ISO B3":
                case "B3":
                    return PaperSizes.ISO_B3;
                case "ISO B4":
                case "B4":
                    return PaperSizes.ISO_B4;
                case "ISO B5":
                case "B5":
                    return PaperSizes.ISO_B5;
                case "ISO B6":
                case "B6":
                    return PaperSizes.ISO_B6;
                case "ISO B7":
                case "B7":
                    return PaperSizes.ISO_B7;
                case "ISO B8":
                case "B8":
                    return PaperSizes.ISO_B8;
                case "ISO B9":
                case "B9":
                    return PaperSizes.ISO_B9;
                case "ISO B10":
                case "B10":
                    return PaperSizes.ISO_B10;
                // JIS sizes have no unprefixed alias; "JIS B5" and "ISO B5" or "B5" produce
                // different values.
                case "JIS B0":
                    return PaperSizes.JIS_B0;
                case "JIS B1":
                    return PaperSizes.JIS_B1;
                case "JIS B2":
                    return PaperSizes.JIS_B2;
                case "JIS B3":
                    return PaperSizes.JIS_B3;
                case "JIS B4":
                    return PaperSizes.JIS_B4;
                case "JIS B5":
                    return PaperSizes.JIS_B5;
                case "JIS B6":
                    return PaperSizes.JIS_B6;
                case "JIS B7":
                    return PaperSizes.JIS_B7;
                case "JIS B8":
                    return PaperSizes.JIS_B8;
                case "JIS B9":
                    return PaperSizes.JIS_B9;
                case "JIS B10":
                    return PaperSizes.JIS_B10;
                // ISO C0 to C10 follow the same prefixed-or-bare pattern as the A and B series.
                case "ISO C0":
                case "C0":
                    return PaperSizes.ISO_C0;
                case "ISO C1":
                case "C1":
                    return PaperSizes.ISO_C1;
                case "ISO C2":
                case "C2":
                    return PaperSizes.ISO_C2;
                case "ISO C3":
                case "C3":
                    return PaperSizes.ISO_C3;
                case "ISO C4":
                case "C4":
                    return PaperSizes.ISO_C4;
                case "ISO C5":
                case "C5":
                    return PaperSizes.ISO_C5;
                case "ISO C6":
                case "C6":
                    return PaperSizes.ISO_C6;
                case "ISO C7":
                case "C7":
                    return PaperSizes.ISO_C7;
                case "ISO C8":
                case "C8":
                    return PaperSizes.ISO_C8;
                case "ISO C9":
                case "C9":
                    return PaperSizes.ISO_C9;
                case "ISO C10":
                case "C10":
                    return PaperSizes.ISO_C10;
                // Single letters "C", "D" and "E" map to the ANSI sizes, kept apart from "C0" to
                // "C10" above because a switch on strings needs an exact match.
                case "ANSI C":
                case "C":
                    return PaperSizes.ANSIC;
                case "ANSI D":
                case "D":
                    return PaperSizes.ANSID;
                case "ANSI E":
                case "E":
                    return PaperSizes.ANSIE;
                // The plus sign is kept in the name, so "E+" maps to ANSIEP while "E" alone maps
                // to ANSIE.
                case "ANSI E+":
                case "E+":
                    return PaperSizes.ANSIEP;
                // Architectural sizes need the "ARCH" prefix with one space; a bare "E1" is not
                // listed and yields Unknown.
                case "ARCH A":
                    return PaperSizes.ArchA;
                case "ARCH B":
                    return PaperSizes.ArchB;
                case "ARCH C":
                    return PaperSizes.ArchC;
                case "ARCH D":
                    return PaperSizes.ArchD;
                case "ARCH E":
                    return PaperSizes.ArchE;
                case "ARCH E1":
                    return PaperSizes.ArchE1;
                // Custom is accepted with or without surrounding parentheses.
                case "CUSTOM":
                case "(CUSTOM)":
                    return PaperSizes.Custom;
                // Every other text, including the empty string, falls back to Unknown instead of
                // throwing, so callers must test for Unknown to detect an unrecognised name.
                default:
                    return PaperSizes.Unknown;
            }
        }
    }
}
