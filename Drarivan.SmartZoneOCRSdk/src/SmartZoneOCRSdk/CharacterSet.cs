/*
 * Tracks which characters an OCR zone may recognise, using a 256-slot on/off table and a
 * recognition language, and copies these settings to and from a native engine. CharToIndex and
 * IndexToChar map characters to table slots, and each editing method goes through that mapping.
 * Set fills the table from a named preset. Every edit resets the preset tag to Custom and marks
 * the instance modified. IsKnownCharacterSet finds a matching preset again by comparing tables.
 * WriteParameters then sends either the preset code or the explicit character string, plus the
 * language code, and ReadParameters rebuilds both from the engine.
 */
using System;
using System.ComponentModel;
using System.Text;
using Drarivan.SmartZoneOCRSdk;

namespace Drarivan.SmartZoneOCRSdk
{
    /// <summary>
    /// Holds the table, the preset tag, the language and a dirty flag. The table alone defines
    /// membership for Equals, Add and Remove; Contains also filters by language.
    /// </summary>
    public class CharacterSet
    {
        /// <summary>
        /// Each preset string below is fed through AddString, so any character that CharToIndex
        /// rejects is silently dropped rather than stored.
        /// </summary>
        private const string LowerCaseAlphaString = "abcdefghijklmnopqrstuvwxyz" + "àáâãäåæçèéêëìíîïñòóôõöøùúûüß";
        private const string UpperCaseAlphaString = "ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖØÙÚÛÜ";
        private const string DigitsString = "0123456789";
        private const string PunctuationString = "!\"#%&'()*,-./:;?@[\\]_{|}¡¿«»„";
        /// <summary>
        /// The euro sign has a code above 255 and only fits the table because CharToIndex redirects
        /// it to slot 0x84.
        /// </summary>
        private const string CurrencyString = "$¢£¥€";
        private const string CurrencyPunctuationString = ",.'-=";
        private const string ArithmeticString = "+<=>";
        private const string ArithmeticPunctuationString = @"%()*,-./";
        private const string PhoneNumberString = @"()+-./ETXetx";
        /// <summary>
        /// One slot per index returned by CharToIndex. Both the table and the loops in GetOnString
        /// and ReadParameters depend on this bound.
        /// </summary>
        private const int OnArraySize = 256;

        /// <summary>
        /// Preset tags that are local to this class. WorkerDefineSet and DefineSet translate them
        /// to and from the engine's numeric codes.
        /// </summary>
        internal enum EnumCharacterSet
        {
            /// <summary>
            /// Custom is zero, so it is also the default value of m_CharSet before Set runs, and it
            /// means "no preset matches".
            /// </summary>
            Custom = 0,
            LowerCaseAlpha,
            UpperCaseAlpha,
            Digits,
            Punctuation,
            CurrencySymbols,
            ArithmeticSymbols,
            AllAlphas,
            AlphaNumeric,
            Currency,
            Arithmetic,
            AllCharacters,
            PhoneNumber
        }

        /// <summary>
        /// Preset tag, cached. Every edit resets it to Custom, and IsKnownCharacterSet may upgrade
        /// it again after a table comparison.
        /// </summary>
        private CharacterSet.EnumCharacterSet m_CharSet;
        /// <summary>
        /// Dirty flag read by WriteParameters. It is set by edits and by the Language setter, and
        /// cleared after a write or a read.
        /// </summary>
        private bool m_Modified;
        /// <summary>
        /// Membership table indexed by CharToIndex; true means the character at that slot is
        /// allowed.
        /// </summary>
        private bool[] m_OnArray;
        private Language m_Language;

        /// <summary>
        /// Starts with every preset character enabled and the WesternEuropean language. m_Modified
        /// is set, so the first WriteParameters call sends everything.
        /// </summary>
        public CharacterSet()
        {
            m_Modified = true;
            m_OnArray = new bool[OnArraySize];
            Set(CharacterSet.EnumCharacterSet.AllCharacters);
            m_Language = Language.WesternEuropean;
        }

        /// <summary>
        /// Copy constructor. It allocates a new table and copies all 256 slots, so later edits to
        /// either instance do not affect the other. The copy starts out marked modified.
        /// </summary>
        public CharacterSet(CharacterSet cs)
        {
            m_Modified = true;
            m_OnArray = new bool[OnArraySize];
            Array.Copy(cs.m_OnArray, m_OnArray, OnArraySize);
            m_CharSet = cs.m_CharSet;
            m_Language = cs.m_Language;
        }

        /// <summary>
        /// Builds a preset instance for the static properties. It does not touch m_Modified
        /// directly, but the AddString calls inside Set mark it modified for every preset except
        /// Custom.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal CharacterSet(CharacterSet.EnumCharacterSet inSet)
        {
            m_OnArray = new bool[OnArraySize];
            Set(inSet);
            m_Language = Language.WesternEuropean;
        }

        public Language Language
        {
            get { return m_Language; }
            // Changing the language does not alter the table or the preset tag. It only forces the
            // next WriteParameters to resend.
            set
            {
                m_Modified = true;
                m_Language = value;
            }
        }

        /// <summary>
        /// Replaces the table with a preset: it clears all slots first, then adds the preset's
        /// strings.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void Set(CharacterSet.EnumCharacterSet inSet)
        {
            Array.Clear(m_OnArray, 0, OnArraySize);

            // The preset tag is written only after the AddString calls, because each AddString
            // that turns a slot on resets m_CharSet to Custom. Example: Set(Digits) adds '0'..'9',
            // which leaves the tag at Custom, and the final assignment then makes it Digits.
            switch (inSet)
            {
                case CharacterSet.EnumCharacterSet.LowerCaseAlpha:
                    AddString(LowerCaseAlphaString);
                    break;
                case CharacterSet.EnumCharacterSet.UpperCaseAlpha:
                    AddString(UpperCaseAlphaString);
                    break;
                case CharacterSet.EnumCharacterSet.Digits:
                    AddString(DigitsString);
                    break;
                case CharacterSet.EnumCharacterSet.Punctuation:
                    AddString(PunctuationString);
                    break;
                case CharacterSet.EnumCharacterSet.CurrencySymbols:
                    AddString(CurrencyString);
                    break;
                case CharacterSet.EnumCharacterSet.ArithmeticSymbols:
                    AddString(ArithmeticString);
                    break;
                case CharacterSet.EnumCharacterSet.AllAlphas:
                    AddString(LowerCaseAlphaString);
                    AddString(UpperCaseAlphaString);
                    break;
                case CharacterSet.EnumCharacterSet.AlphaNumeric:
                    AddString(LowerCaseAlphaString);
                    AddString(UpperCaseAlphaString);
                    AddString(DigitsString);
                    break;
                case CharacterSet.EnumCharacterSet.Currency:
                    AddString(DigitsString);
                    AddString(CurrencyString);
                    AddString(CurrencyPunctuationString);
                    break;
                case CharacterSet.EnumCharacterSet.Arithmetic:
                    AddString(DigitsString);
                    AddString(ArithmeticString);
                    AddString(ArithmeticPunctuationString);
                    break;
                case CharacterSet.EnumCharacterSet.AllCharacters:
                    AddString(LowerCaseAlphaString);
                    AddString(UpperCaseAlphaString);
                    AddString(DigitsString);
                    AddString(PunctuationString);
                    AddString(CurrencyString);
                    AddString(ArithmeticString);
                    break;
                case CharacterSet.EnumCharacterSet.PhoneNumber:
                    AddString(DigitsString);
                    AddString(PhoneNumberString);
                    break;
                // Custom and any unlisted value leave the table empty and do not update m_CharSet.
                default:
                    return;
            }

            m_CharSet = inSet;
        }
		
        /// <summary>
        /// Resolves a Custom tag by comparing the table with a freshly built instance of each
        /// preset in turn, and caches the first match in m_CharSet. Equals ignores language, so a
        /// match depends only on the allowed characters.
        /// </summary>
        public bool IsKnownCharacterSet
        {
            get
            {
                // Set appropriate character set

                if (m_CharSet == CharacterSet.EnumCharacterSet.Custom)
                {
                    // Each static property builds a new instance, so this chain can allocate up to
                    // twelve objects when nothing matches.
                    if (LowerCase.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.LowerCaseAlpha;
                    else if (UpperCase.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.UpperCaseAlpha;
                    else if (Digits.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.Digits;
                    else if (Punctuation.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.Punctuation;
                    else if (CurrencySymbols.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.CurrencySymbols;
                    else if (ArithmeticSymbols.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.ArithmeticSymbols;
                    else if (AllAlphas.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.AllAlphas;
                    else if (AlphaNumeric.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.AlphaNumeric;
                    else if (Currency.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.Currency;
                    else if (Arithmetic.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.Arithmetic;
                    else if (AllCharacters.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.AllCharacters;
                    else if (PhoneNumber.Equals(this))
                        m_CharSet = CharacterSet.EnumCharacterSet.PhoneNumber;
                }

                // True when the tag was already a preset or a table comparison just found one.
                return (m_CharSet != CharacterSet.EnumCharacterSet.Custom);
            }
        }

        /// <summary>
        /// Each preset property returns a new instance, so a caller can edit the result without
        /// changing later results.
        /// </summary>
        public static CharacterSet LowerCase
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.LowerCaseAlpha); }
        }

        public static CharacterSet UpperCase
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.UpperCaseAlpha); }
        }

        public static CharacterSet Digits
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.Digits); }
        }

        public static CharacterSet Punctuation
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.Punctuation); }
        }

        public static CharacterSet CurrencySymbols
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.CurrencySymbols); }
        }

        public static CharacterSet ArithmeticSymbols
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.ArithmeticSymbols); }
        }

        public static CharacterSet AllAlphas
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.AllAlphas); }
        }

        public static CharacterSet AlphaNumeric
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.AlphaNumeric); }
        }

        public static CharacterSet Currency
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.Currency); }
        }

        public static CharacterSet Arithmetic
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.Arithmetic); }
        }

        public static CharacterSet PhoneNumber
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.PhoneNumber); }
        }

        public static CharacterSet AllCharacters
        {
            get { return new CharacterSet(CharacterSet.EnumCharacterSet.AllCharacters); }
        }

        /// <summary>
        /// Two sets are equal when all 256 slots match. Language and the preset tag are not
        /// compared, and a null or non-CharacterSet argument gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj != null) && ((obj is CharacterSet)))
            {
                CharacterSet charSet = (CharacterSet)obj;

                // The loop stops at the first differing slot.
                for (int onArrayIndex = 0; onArrayIndex < m_OnArray.Length; onArrayIndex++)
                {
                    if (m_OnArray[onArrayIndex] != charSet.m_OnArray[onArrayIndex])
                    {
                        return false;
                    }
                }

                return true; // All indexes in m_OnArray matched, so return true
            }

            return false;
        }

        /// <summary>
        /// Characters accepted in every language once their slot is on. The language tables below
        /// add the accented and extra characters that each language allows on top of these.
        /// </summary>
        private const string EnglishString = "" +
            "0123456789" +
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ" +
            "abcdefghijklmnopqrstuvwxyz" +
            @"!""#%&'()*,-./:;?@[\]_{|}" +
            "$¢£¥€" +
            "+<=>";
        private const string DanishString = "«»„ÅÆØåæø";
        private const string DutchString = "ÀÁÂÄÇÈÉÊËÌÍÎÏÑÒÓÖÙÚÛÜàáâäçèéêëìíîïñòóöùúü";
        private const string FinnishString = "«»ÅÄÖåäö";
        private const string FrenchString = "«»ÀÂÇÈÉÊËÎÏÔÙÛÜàâçèéêëîïôùûü";
        private const string GermanString = "«»„ÄÖÜäöüß";
        private const string ItalianString = "«»ÀÈÉÌÒÙàèéìòù";
        private const string NorwegianString = "«»ÅÆØåæø";
        private const string PortugueseString = "ÀÁÂÇÈÉÊÍÒÓÔÕÚÜàáâçèéêíòóôõúü";
        private const string SpanishString = "«»¡¿ÁÉÍÑÓÚÜáéíñóúü";
        private const string SwedishString = "«»ÅÄÖåäö";

        // This method requires both the character set defined and the language to be correct
        public virtual bool Contains(char character)
        {
            // A character that CharToIndex rejects is never contained. Example: '^' maps to -1, so
            // the result is false even for AllCharacters.
            int index = CharToIndex(character);

            if (index < 0)
            {
                return false;
            }

            // Membership needs the slot to be on and the character to pass the language filter.
            // Example: 'ß' in AllCharacters gives true under WesternEuropean, true under German,
            // and false under French, because FrenchString lacks it.
            if (Convert.ToBoolean(m_OnArray.GetValue(index)))
            {
                // If character is in English characters, must be in the language too
                if (EnglishString.Contains(character.ToString()))
                {
                    return true;
                }

                // Language.English has no case and reaches default, so for it only EnglishString
                // characters return true.
                switch (m_Language)
                {
                    case Language.Danish:
                        if (DanishString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Dutch:
                        if (DutchString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Finnish:
                        // Same characters as FinnishString, written out in place. The Swedish case
                        // below does the same with SwedishString.
                        if ("«»ÅÄÖåäö".Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.French:
                        if (FrenchString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.German:
                        if (GermanString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Italian:
                        if (ItalianString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Norwegian:
                        if (NorwegianString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Portuguese:
                        if (PortugueseString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Spanish:
                        if (SpanishString.Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    case Language.Swedish:
                        if ("«»ÅÄÖåäö".Contains(character.ToString()))
                        {
                            return true;
                        }
                        break;
                    // WesternEuropean accepts any character whose slot is on, with no further
                    // filtering.
                    case Language.WesternEuropean:
                        // We argueably don't need to check the language
                        return true;
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Public entry to AddString. Characters that CharToIndex rejects are skipped without
        /// error.
        /// </summary>
        public virtual void Add(string characters)
        {
            AddString(characters);
        }

        /// <summary>
        /// Union with another set. The preset tag becomes Custom and the dirty flag is set only
        /// when at least one new slot is turned on, so adding a subset leaves both unchanged.
        /// </summary>
        public virtual void Add(CharacterSet inSet)
        {
            for (int onArrayIndex = 0; onArrayIndex < inSet.m_OnArray.Length; onArrayIndex++)
            {
                if (Convert.ToBoolean(inSet.m_OnArray.GetValue(onArrayIndex)))
                {
                    if (Convert.ToBoolean(m_OnArray.GetValue(onArrayIndex)) == false)
                    {
                        m_OnArray.SetValue(true, onArrayIndex);
                        m_Modified = true;
                        m_CharSet = CharacterSet.EnumCharacterSet.Custom;
                    }
                }
            }
        }

        /// <summary>
        /// Turns off the slot for each character in the string. Rejected characters and slots that
        /// are already off are ignored, and only an actual change marks the set Custom and
        /// modified.
        /// </summary>
        public virtual void Remove(string characters)
        {
            for (int charIndex = 0; charIndex < characters.Length; charIndex++)
            {
                char charToRemove = characters[charIndex];
                int onArrayIndex = CharToIndex(charToRemove);

                if (onArrayIndex >= 0)
                {
                    if (Convert.ToBoolean(m_OnArray.GetValue(onArrayIndex)))
                    {
                        m_OnArray.SetValue(false, onArrayIndex);
                        m_Modified = true;
                        m_CharSet = CharacterSet.EnumCharacterSet.Custom;
                    }
                }
            }
        }

        /// <summary>
        /// Subtracts every slot that is on in inSet. As in the other edits, the tag and the dirty
        /// flag change only when a slot actually flips.
        /// </summary>
        public virtual void Remove(CharacterSet inSet)
        {
            for (int onArrayIndex = 0; onArrayIndex < inSet.m_OnArray.Length; onArrayIndex++)
            {
                if (Convert.ToBoolean(inSet.m_OnArray.GetValue(onArrayIndex)) == true)
                {
                    if (Convert.ToBoolean(m_OnArray.GetValue(onArrayIndex)) == true)
                    {
                        m_OnArray.SetValue(false, onArrayIndex);
                        m_Modified = true;
                        m_CharSet = CharacterSet.EnumCharacterSet.Custom;
                    }
                }
            }
        }

        /// <summary>
        /// Shared by Set, Add(string) and the constructors' presets. A character mapped by
        /// CharToIndex turns on the mapped slot, so '€' sets slot 0x84.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void AddString(string characters)
        {
            for (int charIndex = 0; charIndex < characters.Length; charIndex++)
            {
                char charToAdd = characters[charIndex];
                int onArrayIndex = CharToIndex(charToAdd);

                if (onArrayIndex >= 0)
                {
                    if (Convert.ToBoolean(m_OnArray.GetValue(onArrayIndex)) == false)
                    {
                        m_OnArray.SetValue(true, onArrayIndex);
                        m_Modified = true;
                        m_CharSet = CharacterSet.EnumCharacterSet.Custom;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the allowed characters as a string, in slot order, turning each slot back into
        /// a character with IndexToChar. Example: slot 0x84 becomes '€' and slot 0x80 becomes '„'.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal string GetOnString()
        {
            StringBuilder builder = new StringBuilder();

            for (int onArrayIndex = 0; onArrayIndex < OnArraySize; onArrayIndex++)
            {
                if (Convert.ToBoolean(m_OnArray.GetValue(onArrayIndex)))
                {
                    char characterToSend = IndexToChar(onArrayIndex);
                    // Character zero is never appended, although CharToIndex never produces slot 0
                    // anyway.
                    if (characterToSend != '\x0000')
                    {
                        builder.Append(characterToSend);
                    }
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Pushes the set and the language to the engine zone. This happens only when force is true
        /// or something changed since the last read or write. A preset is sent as its numeric code
        /// when one exists, and otherwise as the explicit character string from GetOnString.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void WriteParameters(IntPtr smartZoneId, bool force)
        {
            if (force || m_Modified)
            {
                int ret = 0;
                //set chararacter set
                if (!IsKnownCharacterSet)
                {
                    // Calling IsKnownCharacterSet here can also change m_CharSet from Custom to a
                    // matching preset before the code is chosen.
                    ret = WorkerImports.WorkerSetCharacterSetString(smartZoneId, GetOnString());
                }
                else
                {
                    int definedSet = WorkerDefineSet;
                    // A zero code means the preset has no engine number, so the explicit string is
                    // sent instead.
                    if (definedSet == 0)
                        ret = WorkerImports.WorkerSetCharacterSetString(smartZoneId, GetOnString());
                    else
                        ret = WorkerImports.WorkerSetCharacterSetLong(smartZoneId, definedSet);
                }

                // Any non-zero return is passed to ErrorHandler. If that throws, m_Modified stays
                // set, so a later call tries again.
                if (ret != 0)
                    ErrorHandler.HandleError(ret);

                // set characterset language
                int charSetLanguage = 0;
                // Maps the language to the engine's numeric code; ReadParameters has the reverse
                // switch, and the two must stay in step.
                switch (m_Language)
                {
                    case Language.English:
                        charSetLanguage = 0;
                        break;
                    case Language.Danish:
                        charSetLanguage = 1;
                        break;
                    case Language.Dutch:
                        charSetLanguage = 2;
                        break;
                    case Language.Finnish:
                        charSetLanguage = 3;
                        break;
                    case Language.French:
                        charSetLanguage = 4;
                        break;
                    case Language.German:
                        charSetLanguage = 5;
                        break;
                    case Language.Italian:
                        charSetLanguage = 6;
                        break;
                    case Language.Norwegian:
                        charSetLanguage = 7;
                        break;
                    case Language.Portuguese:
                        charSetLanguage = 8;
                        break;
                    case Language.Spanish:
                        charSetLanguage = 9;
                        break;
                    case Language.Swedish:
                        charSetLanguage = 10;
                        break;
                    case Language.WesternEuropean:
                        charSetLanguage = 255;
                        break;
                    // An unlisted language falls through with code 0, the same code sent for
                    // English.
                    default:
                        break;
                }
                ret = WorkerImports.WorkerSetCharacterSetLanguage(smartZoneId, charSetLanguage);
                if (ret != 0)
                    ErrorHandler.HandleError(ret);

                // Cleared only after both engine calls, so the next unforced write is skipped
                // until another edit.
                m_Modified = false;
            }
        }

        /// <summary>
        /// Loads the zone's current set and language from the engine, replacing the local state,
        /// and then clears the dirty flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void ReadParameters(IntPtr smartZoneId)
        {
            // Starts as Custom so that an unknown set, or a known code that DefineSet cannot map,
            // falls through to the per-character query below.
            m_CharSet = CharacterSet.EnumCharacterSet.Custom;
            bool bKnown;
            int ret = 0;
            ret = WorkerImports.WorkerCharacterSetIsKnown(smartZoneId, out bKnown);

            if (ret != 0)
                ErrorHandler.HandleError(ret);

            if (bKnown)
            {
                int tempCharSet;
                ret = WorkerImports.WorkerGetCharacterSetType(smartZoneId, out tempCharSet);
                if (ret != 0)
                    ErrorHandler.HandleError(ret);

                // Example: an engine code of 7 becomes AlphaNumeric, and the table is then rebuilt
                // by Set instead of by querying each character.
                m_CharSet = DefineSet(tempCharSet);
            }

            // Get the playload
            if (m_CharSet == CharacterSet.EnumCharacterSet.Custom)
            {
                // Each of the 256 slot characters from IndexToChar is asked about separately, and
                // the answer is stored straight at slot i without passing through CharToIndex.
                Array.Clear(m_OnArray, 0, OnArraySize);
                for (int i = 0; i < OnArraySize; i++)
                {
                    string character = IndexToChar(i).ToString();
                    bool contained;
                    ret = WorkerImports.WorkerCharacterSetIsContained(smartZoneId, character, out contained);
                    if (ret != 0)
                        ErrorHandler.HandleError(ret);
                    if (contained)
                    {
                        m_OnArray.SetValue(true, i);
                    }
                }
            }
            else
            {
                //set the array
                this.Set(m_CharSet);
            }

            // Get the language
            int lang;
            // Codes not listed in the switch leave m_Language as it was.
            ret = WorkerImports.WorkerGetCharacterSetLanguage(smartZoneId, out lang);
            if (ret != 0)
                ErrorHandler.HandleError(ret);
            switch (lang)
            {
                case 0:
                    m_Language = Language.English;
                    break;
                case 1:
                    m_Language = Language.Danish;
                    break;
                case 2:
                    m_Language = Language.Dutch;
                    break;
                case 3:
                    m_Language = Language.Finnish;
                    break;
                case 4:
                    m_Language = Language.French;
                    break;
                case 5:
                    m_Language = Language.German;
                    break;
                case 6:
                    m_Language = Language.Italian;
                    break;
                case 7:
                    m_Language = Language.Norwegian;
                    break;
                case 8:
                    m_Language = Language.Portuguese;
                    break;
                case 9:
                    m_Language = Language.Spanish;
                    break;
                case 10:
                    m_Language = Language.Swedish;
                    break;
                case 255:
                    m_Language = Language.WesternEuropean;
                    break;
            }

            // No need to set the 'Modified' flag on, since we've
            // simply read in the values from the engine.
            m_Modified = false;
        }

        /// <summary>
        /// Engine code for the current preset tag; 0 means none, which covers Custom. It must stay
        /// the exact inverse of DefineSet, for example AlphaNumeric is 7 here and 7 is AlphaNumeric
        /// there.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal int WorkerDefineSet
        {
            get
            {
                int definedSet = 0;
                switch (m_CharSet)
                {
                    case CharacterSet.EnumCharacterSet.LowerCaseAlpha:
                        definedSet = 1;
                        break;
                    case CharacterSet.EnumCharacterSet.UpperCaseAlpha:
                        definedSet = 2;
                        break;
                    case CharacterSet.EnumCharacterSet.AllAlphas:
                        definedSet = 3;
                        break;
                    case CharacterSet.EnumCharacterSet.Digits:
                        definedSet = 4;
                        break;
                    case CharacterSet.EnumCharacterSet.AlphaNumeric:
                        definedSet = 7;
                        break;
                    case CharacterSet.EnumCharacterSet.Punctuation:
                        definedSet = 8;
                        break;
                    case CharacterSet.EnumCharacterSet.CurrencySymbols:
                        definedSet = 16;
                        break;
                    case CharacterSet.EnumCharacterSet.ArithmeticSymbols:
                        definedSet = 32;
                        break;
                    case CharacterSet.EnumCharacterSet.AllCharacters:
                        definedSet = 255;
                        break;
                    case CharacterSet.EnumCharacterSet.Currency:
                        definedSet = 272;
                        break;
                    case CharacterSet.EnumCharacterSet.Arithmetic:
                        definedSet = 288;
                        break;
                    case CharacterSet.EnumCharacterSet.PhoneNumber:
                        definedSet = 321;
                        break;
                    default:
                        definedSet = 0;
                        break;
                }
                return definedSet;
            }
        }

        /// <summary>
        /// Reverse of WorkerDefineSet. Any code it does not list becomes Custom, which makes
        /// ReadParameters query the engine character by character.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private CharacterSet.EnumCharacterSet DefineSet(long charSet)
        {
            switch (charSet)
            {
                case 1L:
                    return CharacterSet.EnumCharacterSet.LowerCaseAlpha;
                case 2L:
                    return CharacterSet.EnumCharacterSet.UpperCaseAlpha;
                case 3L:
                    return CharacterSet.EnumCharacterSet.AllAlphas;
                case 4L:
                    return CharacterSet.EnumCharacterSet.Digits;
                case 7L:
                    return CharacterSet.EnumCharacterSet.AlphaNumeric;
                case 8L:
                    return CharacterSet.EnumCharacterSet.Punctuation;
                case 16L:
                    return CharacterSet.EnumCharacterSet.CurrencySymbols;
                case 32L:
                    return CharacterSet.EnumCharacterSet.ArithmeticSymbols;
                case 255L:
                    return CharacterSet.EnumCharacterSet.AllCharacters;
                case 272L:
                    return CharacterSet.EnumCharacterSet.Currency;
                case 288L:
                    return CharacterSet.EnumCharacterSet.Arithmetic;
                case 321L:
                    return CharacterSet.EnumCharacterSet.PhoneNumber;
                default:
                    return CharacterSet.EnumCharacterSet.Custom;
            }
        }

        /// <summary>
        /// Maps a character to its table slot, or -1 if it cannot be stored. Codes 0 to 32 are
        /// rejected, as are '^' and '`'. From 126 to 190 only the characters in the short list
        /// below are kept. From 191 to 255 all are kept except the listed exclusions. Above 255
        /// only three characters are redirected into spare slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int CharToIndex(char inChar)
        {
            int charIndex = Convert.ToInt32(inChar);

            if (charIndex < OnArraySize)
            {
                // Not the most intuitive thing in the world, but this is how
                // The XX engine already defines them, so we'll go with this.
                if (charIndex <= 32)
                    return -1;

                // Example: 'A' (65) passes unchanged to slot 65, while '`' (96) is rejected.
                if (charIndex <= 125)
                {
                    if (charIndex == 0x5e)
                    {
                        return -1;
                    }
                    if (charIndex == 96)
                    {
                        return -1;
                    }
                }
                else if (charIndex < 0xbf)
                {
                    // Codes 126 to 190 pass only if they appear in this string. Example: '¢'
                    // (0xA2) stays at 0xA2, but '~' (126) and the raw codes 0x80 and 0x84 give -1.
                    // That leaves slots 0x80 and 0x84 free for the redirected characters.
                    string str = "¡¢£¥«\x00ad»";
                    if (str.IndexOf(inChar) < 0)
                    {
                        return -1;
                    }
                }
                else if ("Ð×ÝÞð÷ýþÿ".IndexOf(inChar) >= 0)
                {
                    // Example: '¿' (0xBF) and 'ß' (0xDF) pass, while '×' (0xD7) is rejected.
                    return -1;
                }

            }
            else
            {
                // Only three characters above 255 get a slot. Every other wide character returns
                // -1.
                switch (charIndex)
                {
                    // The right single quote shares slot 0x22 with the double quote. IndexToChar
                    // gives back '"' for that slot, so this mapping does not round-trip.
                    case 0x2019:
                        charIndex = 0x22;
                        break;
                    // The euro sign goes to slot 0x84 and the double low quote to slot 0x80.
                    // IndexToChar reverses both.
                    case 0x20ac:
                        charIndex = 0x84;
                        break;
                    case 0x201e:
                        charIndex = 0x80;
                        break;
                    default:
                        charIndex = -1;
                        break;
                }
            }

            // Characters that pass the checks return their own code as the slot.
            return charIndex;
        }

        /// <summary>
        /// Inverse of CharToIndex for the two redirected slots. Every other index is cast directly
        /// to a character, including slots that CharToIndex never produces.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private char IndexToChar(int inIndex)
        {
            char charValue;

            switch (inIndex)
            {
                case 0x80:
                    inIndex = 0x201e;
                    break;

                case 0x84:
                    inIndex = 0x20ac;
                    break;
            }

            // The index is always within 0..255 or one of the two redirected codes, so the
            // conversion to char cannot overflow.
            charValue = Convert.ToChar(inIndex);

            return charValue;
        }
    }
}
