namespace GalmeVik.Recognition
{
    /// <summary>
    /// Settings for one ImageGear recognition call. A value type: a copy handed to a method may be
    /// changed there (preprocessing flags) without reaching the caller. Its members are public so
    /// the large-image helper process receives them in its JSON settings file.
    /// </summary>
    internal struct ImageGearRecognitionOptions
    {
        public string CharacterSetLanguage { get; set; }
        public ImageGearCharacterSet CharacterSets { get; set; }
        public ImageGearFillingMethod FillingMethod { get; set; }
        public OCRPerformanceTradeoff_Enum PerformanceTradeoff { get; set; }
        public string RejectionCharacter { get; set; }
        public string UserDictionaryPath { get; set; }
        public bool RunSecondPass { get; set; }
        public bool UseHighestConfidenceCharacter { get; set; }
        public bool ReturnLargestCharacter { get; set; }
        /// <summary>0 means no limit.</summary>
        public int MinimumCharacterHeight { get; set; }
        /// <summary>0 means no limit.</summary>
        public int MaximumCharacterHeight { get; set; }
        public bool PreprocessBinarise { get; set; }
        public bool PreprocessAutoInvertImage { get; set; }
        public bool SuppressTimeoutError { get; set; }

        /// <summary>
        /// True when a preprocessing step (binarise, auto-invert) is asked for.
        /// </summary>
        internal bool NeedToPreprocess() => PreprocessBinarise || PreprocessAutoInvertImage;

        internal static ImageGearRecognitionOptions Create(string character_set_language, ImageGearCharacterSet character_sets,
            ImageGearFillingMethod filling_method, OCRPerformanceTradeoff_Enum performance_tradeoff, string rejection_character)
        {
            return new ImageGearRecognitionOptions
            {
                CharacterSetLanguage = character_set_language,
                CharacterSets = character_sets,
                FillingMethod = filling_method,
                PerformanceTradeoff = performance_tradeoff,
                RejectionCharacter = rejection_character
            };
        }
    }
}
