namespace GalmeVik.Recognition {
    /// <summary>
    /// Contains all of the runtime configurable options
    /// of the SmartZone OCR engine
    /// </summary>
    internal class SmartZoneOCRRecognitionOptions {
        /// <summary>
        /// When true, the engine is asked to split characters that have merged together.
        /// </summary>
        internal bool SplitMergedCharacters {
            get;
            set;
        } // Split merged characters: True = Split merged characters, False = Don't split merged characters
        /// <summary>
        /// When true, the engine looks for more than one text line in the zone. Discovery always
        /// sets this so that it can read a full zone or a whole page.
        /// </summary>
        internal bool MultipleTextLines {
            get;
            set;
        } // Look for multiple text lines in the same image: True = Search for multiple text lines, False = Don't search for multiple text lines
        /// <summary>
        /// Spaces must be detected for words to be split. GetRecognitionWordResults ends a word at
        /// each whitespace character.
        /// </summary>
        internal bool DetectSpaces {
            get;
            set;
        } // Detect spaces between characters: True = Detect spaces (include SPACE in search character set), False = Ignore spaces
        /// <summary>
        /// Custom takes precedence, then AllCharacters. Only when neither applies are the remaining
        /// flags added together.
        /// </summary>
        internal SmartZoneCharacterFilters CharacterFilters {
            get;
            set;
        } // Search character sets
        /// <summary>
        /// These characters are used only when the Custom flag is set and this string is not null
        /// or empty.
        /// </summary>
        internal string CustomFilterCharacters {
            get;
            set;
        } // Search only for these characters (only for SmartZone OCR ENGINE)
        /// <summary>
        /// Must not be null, because it is upper-cased before matching. Unknown names fall back to
        /// English.
        /// </summary>
        internal string LanguageName {
            get;
            set;
        } // Character set language
        /// <summary>
        /// A value of 0 or less turns this check off. Characters that fail it are dropped unless
        /// they are allowed punctuation.
        /// </summary>
        internal int MinimumCharacterHeight {
            get;
            set;
        } // Reject characters with a height (in pixels) smaller than this (use 0 for no minimum)
        /// <summary>
        /// A value of 0 or less turns this check off.
        /// </summary>
        internal int MaximumCharacterHeight {
            get;
            set;
        } // Reject characters with a height (in pixels) larger than this (use 0 for no maximum)
        internal PriraTor.Models.IcrFieldTypes RecognitionFieldType {
            get;
            set;
        } // The type of character field that is being searched for
        /// <summary>
        /// This is applied only when the field type maps to FieldType.Regex.
        /// </summary>
        internal string RecognitionFieldRegularExpression {
            get;
            set;
        } // Optional string giving the regular expression that defines the character grouping and allowed values.
    }
}
