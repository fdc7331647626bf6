/*
 * Collects the fixed names, display strings and option lists shared across the application:
 * product and user names, paper sizes, scan and import colour modes, dropout colours, OCR engines
 * and languages, date formats, file names and default ports. Many option arrays repeat the values
 * of individual string constants in the same order, so changing a label means changing both
 * places. Each array's first entry is usually its none or default choice, and callers that work by
 * index depend on that order.
 */
using PriraTor.Models;

namespace GalmeVik.Common
{
    static class ApplicationConstants
    {
        public const string PRODUCT_NAME = "PriraTor";
        public const string ORGANISATION_NAME = "Northwind Software";
        public const string CLIENT_NAME = "PriraTor";
        public const string SERVER_NAME = "PriraTor Server";
        public const string INTEGRATION_SERVER_NAME = "PriraTor Integration Server";
        public const string TOOLS_NAME = "PriraTor Tools";
        /// <summary>
        /// The Global\ prefix is the Windows named-object namespace, which places an object with
        /// this name where every session on the machine can see it.
        /// </summary>
        public const string APP_MUTEX_NAME = @"Global\PriraTor_Highlander_";
        public const string EXE_NAME = "PriraTor.exe";
        public const string LEGACY_EXE_NAME = "eclient.exe";

        public const string SETTINGS_SECTION = "Settings";
        public const int LITE_JOB_LIMIT = 14;

        /// <summary>
        /// Splits the private list on each call and returns a new array of 12 strings, "75" through
        /// "9600". Callers get strings rather than numbers, and changing the returned array does
        /// not affect later calls.
        /// </summary>
        public static string[] SupportedDPIs()
        {
            return SUPPORTED_DPIS.Split(',');
        }

        /// <summary>
        /// Entries must be separated by commas with no spaces, because Split does not trim, so ",
        /// 300" would yield " 300".
        /// </summary>
        private const string SUPPORTED_DPIS = "75,100,125,150,200,300,400,600,1200,2400,4800,9600";

        /// <summary>
        /// The maximum value the polling setting can be set to.
        /// </summary>
        public const int MAX_POLLING_SECONDS = 999;

        /// <summary>
        /// BarcodeTypeFlags.None comes first, so position 0 of any list built from this array is
        /// the no-barcode choice.
        /// </summary>
        internal static readonly BarcodeTypeFlags[] SUPPORTED_RECOGNITION_BARCODE_TYPES =
            {
            BarcodeTypeFlags.None,
            BarcodeTypeFlags.C39,
            BarcodeTypeFlags.C128,
            BarcodeTypeFlags.Codabar,
            BarcodeTypeFlags.Code25,
            BarcodeTypeFlags.QrCode,
            BarcodeTypeFlags.Pdf417,
            BarcodeTypeFlags.C25Matrix,
            BarcodeTypeFlags.DataMatrix,
            BarcodeTypeFlags.I2of5,
            BarcodeTypeFlags.Code11,
            BarcodeTypeFlags.CodeMSI,
            BarcodeTypeFlags.CodeOne,
            BarcodeTypeFlags.Code128_Subset,
            BarcodeTypeFlags.CodeEAN128,
            BarcodeTypeFlags.UPCA,
            BarcodeTypeFlags.UPCE,
            BarcodeTypeFlags.Plessey,
            BarcodeTypeFlags.Code16K,
            BarcodeTypeFlags.Code128A,
            BarcodeTypeFlags.MicroPdf417,
            BarcodeTypeFlags.Code39_Extended,
            BarcodeTypeFlags.Code93,
            BarcodeTypeFlags.Datasymbol,
            BarcodeTypeFlags.EAN13,
            BarcodeTypeFlags.EAN8,
            BarcodeTypeFlags.Postnet,
            BarcodeTypeFlags.MaxiCode,
            BarcodeTypeFlags.RSS,
            };

        /// <summary>
        /// Display labels for a job's barcode setting, with "(None)" at index 0.
        /// </summary>
        internal static readonly string[] JOB_BARCODE_TYPES = { "(None)", "Doc (1) BC #1", "Doc (1) BC #2", "Doc (2) BC #1", "Doc (2) BC #2", "Batch (1) BC #1", "Batch (1) BC #1" };

        // User Default Names
        internal const string ADMIN_USER_NAME = "Admin";
        /// <summary>
        /// Default names given to the built-in user roles.
        /// </summary>
        internal const string SCAN_USER_NAME = "Job User";
        internal const string KFI_USER_NAME = "KFI User";
        internal const string ROUTING_USER_NAME = "Routing User";
        internal const string UPLOAD_USER_NAME = "Upload User";
        internal const string REPORTING_USER_NAME = "Reporting User";



        public static string DEFAULT_ITEM = "_Default";
        public static string DEFAULT_PROFILE_NAME = "Default";
        /// <summary>
        /// Also appended as the last entry of SUPPORTED_DATE_FORMATS, so "VARIABLE" can be picked
        /// alongside the fixed formats.
        /// </summary>
        public static string VARIABLE_DATE_NAME = "VARIABLE";

        // Default for calendar date fields
        public static string VARIABLE_DATE_FORMAT = "dd MMM yyyy";

        /// <summary>
        /// Name of the default rule.
        /// </summary>
        public static string DEFAULT_RULE = "UNMATCHED";


        // paper size options stuff

        // KEEP LEGAL FIRST
        public static string[] PAPER_SIZE_OPTIONS = { "Legal", "Letter", "Ledger", "Executive", "Statement", "A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "B0", "B1", "B2", "B3", "B4", "B5", "ANSI A", "ANSI B", "ANSI C", "ANSI D", "ANSI E", "ARCH A", "ARCH B", "ARCH C", "ARCH D", "ARCH E1", "ARCH E", "Custom", "Auto" };
        /// <summary>
        /// Holds the same size names as PAPER_SIZE_OPTIONS, but starts with "(none)" and has no
        /// "Custom" or "Auto", so each size sits one index later: "Legal" is 0 in
        /// PAPER_SIZE_OPTIONS and 1 here.
        /// </summary>
        public static readonly string[] OCR_PAGE_SIZE_OPTIONS = { "(none)", "Legal", "Letter", "Ledger", "Executive", "Statement", "A0", "A1", "A2", "A3", "A4", "A5", "A6", "A7", "B0", "B1", "B2", "B3", "B4", "B5", "ANSI A", "ANSI B", "ANSI C", "ANSI D", "ANSI E", "ARCH A", "ARCH B", "ARCH C", "ARCH D", "ARCH E1", "ARCH E" };


        // Paper size names
        public const string PAPER_SIZE_LEGAL = "Legal";
        /// <summary>
        /// Each paper size constant has the same text as its entry in PAPER_SIZE_OPTIONS, so
        /// comparing a stored option against a constant works.
        /// </summary>
        public const string PAPER_SIZE_LETTER = "Letter";
        public const string PAPER_SIZE_LEDGER = "Ledger";
        public const string PAPER_SIZE_EXECUTIVE = "Executive";
        public const string PAPER_SIZE_STATEMENT = "Statement";

        /// <summary>
        /// Removes at most one leading "ISO " or "US " prefix: "ISO A4" gives "A4" and "US Letter"
        /// gives "Letter". Any other text, including "iso A4", comes back unchanged, and a null
        /// argument throws NullReferenceException.
        /// </summary>
        public static string GetPaperSizeNickname(string official_name)
        {
            string nickname = official_name;

            // InvariantCulture comparison is case-sensitive, so only the exact uppercase prefixes
            // match.
            if (official_name.StartsWith("ISO ", System.StringComparison.InvariantCulture))
                nickname = official_name.Substring(4);

            else if (official_name.StartsWith("US ", System.StringComparison.InvariantCulture))
                nickname = official_name.Substring(3);

            return nickname;
        }

        /// <summary>
        /// These ISO, ANSI and architectural sizes match their entries in PAPER_SIZE_OPTIONS
        /// character for character, including the space in "ANSI A".
        /// </summary>
        public const string PAPER_SIZE_A0 = "A0";
        public const string PAPER_SIZE_A1 = "A1";
        public const string PAPER_SIZE_A2 = "A2";
        public const string PAPER_SIZE_A3 = "A3";
        public const string PAPER_SIZE_A4 = "A4";
        public const string PAPER_SIZE_A5 = "A5";
        public const string PAPER_SIZE_A6 = "A6";
        public const string PAPER_SIZE_A7 = "A7";
        public const string PAPER_SIZE_B0 = "B0";
        public const string PAPER_SIZE_B1 = "B1";
        public const string PAPER_SIZE_B2 = "B2";
        public const string PAPER_SIZE_B3 = "B3";
        public const string PAPER_SIZE_B4 = "B4";
        public const string PAPER_SIZE_B5 = "B5";
        public const string PAPER_SIZE_ANSI_A = "ANSI A";
        public const string PAPER_SIZE_ANSI_B = "ANSI B";
        public const string PAPER_SIZE_ANSI_C = "ANSI C";
        public const string PAPER_SIZE_ANSI_D = "ANSI D";
        public const string PAPER_SIZE_ANSI_E = "ANSI E";
        public const string PAPER_SIZE_ARCH_A = "ARCH A";
        public const string PAPER_SIZE_ARCH_B = "ARCH B";
        public const string PAPER_SIZE_ARCH_C = "ARCH C";
        public const string PAPER_SIZE_ARCH_D = "ARCH D";
        public const string PAPER_SIZE_ARCH_E = "ARCH E";
        public const string PAPER_SIZE_ARCH_E1 = "ARCH E1";
        public const string PAPER_SIZE_CUSTOM = "Custom";
        // Actually a "pseudo paper size"
        // Indicates that resolution should be calculated retrospectively from image's dimensions (not from its DPI, which may or may not be present)
        public const string PAPER_SIZE_AUTO = "Auto";


        // scan colour settings
        public const string SCAN_COLOUR_BW = "Black & White";
        /// <summary>
        /// The scan colour constants appear in SCAN_COLOUR_OPTIONS in the same order.
        /// </summary>
        public const string SCAN_COLOUR_GRAY = "Grayscale";
        public const string SCAN_COLOUR_24BIT = "Colour (24 Bit)";
        public const string SCAN_COLOUR_AUTO_COLOUR = "Auto Colour";
        public const string SCAN_COLOUR_AUTO_GRAY = "Auto Grayscale";


        /// <summary>
        /// Same values as PDF_VERSION_13 and PDF_VERSION_14 below.
        /// </summary>
        static internal readonly string[] PDF_VERSIONS = { "1.3", "1.4" };

        // scan colour settings
        public static string[] SCAN_COLOUR_OPTIONS = { "Black & White", "Grayscale", "Colour (24 Bit)", "Auto Colour", "Auto Grayscale" };
        /// <summary>
        /// Import options spell "Gray Scale" with a space, while scan options use "Grayscale", so a
        /// value from one list never equals the matching value of the other. Index 0 is "Auto
        /// Detect".
        /// </summary>
        public static string[] IMPORT_COLOUR_OPTIONS = { "Auto Detect", "Black & White", "Gray Scale", "Colour (24 Bit)" };

        public const string IMPORT_COLOUR_AUTO = "Auto Detect";
        public const string IMPORT_COLOUR_BW = "Black & White";
        public const string IMPORT_COLOUR_GRAY = "Gray Scale";
        public const string IMPORT_COLOUR_24BIT = "Colour (24 Bit)";

        /// <summary>
        /// Halftone and dropout use "(None)", the same text as NONE_OPTION_DEPRECATED, not
        /// NONE_OPTION's "(none)".
        /// </summary>
        public const string HALFTONE_NONE = "(None)";
        public const string HALFTONE_ADAPTIVE_OLD = "Adaptive Thresholding (ATP)";
        public const string HALFTONE_ADAPTIVE_NEW = "Auto ATP";

        public const string DROPOUT_NONE = "(None)";
        public const string DROPOUT_RED = "Red";
        public const string DROPOUT_GREEN = "Green";
        public const string DROPOUT_BLUE = "Blue";
        public const string DROPOUT_WHITE = "White";
        public const string DROPOUT_CYAN = "Cyan";
        public const string DROPOUT_YELLOW = "Yellow";
        public const string DROPOUT_MAGENTA = "Magenta";
        public const string DROPOUT_BLACK = "Black";

        /// <summary>
        /// The entries follow the DROPOUT_ constants in the same order, with "(None)" at index 0.
        /// </summary>
        public static string[] DROPOUT_OPTIONS = { "(None)", "Red", "Green", "Blue", "White", "Cyan", "Yellow", "Magenta", "Black" };


        // OCR settings
        public const string OCR_ENGINE_PRIRATOR_SIMPLE = "PriraTor OCR";
        public const string OCR_ENGINE_PRIRATOR_ADVANCED = "PriraTor OCR Advanced";
        public const string OCR_ENGINE_OMNIPAGE_16 = "OmniPage Pro 16 Office Edition";
        public const string OCR_ENGINE_OMNIPAGE_17 = "OmniPage Pro 17 Office Edition";

        /// <summary>
        /// Built from the constants above, so the list and the constants cannot drift apart.
        /// </summary>
        public static string[] OCR_ENGINE_OPTIONS = { OCR_ENGINE_PRIRATOR_SIMPLE, OCR_ENGINE_PRIRATOR_ADVANCED, OCR_ENGINE_OMNIPAGE_16, OCR_ENGINE_OMNIPAGE_17 };

        public const string OCRDICT_LANGUAGE_CUSTOM = "Custom";
        public const string OCRDICT_LANGUAGE_DUTCH = "Dutch";
        public const string OCRDICT_LANGUAGE_ENGLISH_AUS = "English AUS";
        public const string OCRDICT_LANGUAGE_ENGLISH_UK = "English UK";
        public const string OCRDICT_LANGUAGE_ENGLISH_US = "English US";
        public const string OCRDICT_LANGUAGE_FRENCH = "French";
        public const string OCRDICT_LANGUAGE_NONE = "None";

        /// <summary>
        /// Also built from constants; "Custom" is first and "None" is last.
        /// </summary>
        public static string[] OCRDICT_LANGUAGE_OPTIONS = { OCRDICT_LANGUAGE_CUSTOM, OCRDICT_LANGUAGE_DUTCH, OCRDICT_LANGUAGE_ENGLISH_AUS, OCRDICT_LANGUAGE_ENGLISH_UK, OCRDICT_LANGUAGE_ENGLISH_US, OCRDICT_LANGUAGE_FRENCH, OCRDICT_LANGUAGE_NONE };

        public const string OCR_LANGUAGE_ENGLISH = "English";

        /// <summary>
        /// English comes first and equals OCR_LANGUAGE_ENGLISH; the rest follow in alphabetical
        /// order.
        /// </summary>
        public static readonly string[] OCR_LANGUAGE_NAMES = { "English", "Afrikaans", "Albanian", "Aymara", "Basque", "Bemba", "Blackfoot", "Breton", "Bugotu", "Bulgarian", "Byelorussian", "Catalan", "Chamorro", "Chechen", "Chuana", "Corsican", "Croatian", "Crow", "Czech", "Danish", "Dutch", "Eskimo", "Esperanto", "Estonian", "Faroese", "Fijian", "Finnish", "French", "Frisian", "Friulian", "Gaelic Irish", "Gaelic Scottish", "Galician", "Ganda", "German", "Greek", "Guarani", "Hani", "Hawaiian", "Hungarian", "Icelandic", "Ido", "Indonesian", "Interlingua", "Italian", "Kabardian", "Kasub", "Kawa", "Kikuyu", "Kongo", "Kpelle", "Kurdish", "Latin", "Latvian", "Lithuanian", "Luba", "Lule", "Luxembourgian", "Macedonian", "Malagasy", "Malay", "Malinke", "Maltese", "Maori", "Mayan", "Miao", "Minankabaw", "Mohawk", "Moldavian", "Nahuatl", "No", "Northern", "Norwegian", "Nyanja", "Occidental", "Ojibway", "Papiamento", "Pidgin", "Polish", "Portuguese", "Portuguese (Brazilian)", "Provencal", "Quechua", "Rhaetic", "Romanian", "Romany", "Ruanda", "Rundi", "Russian", "Sami", "Samoan", "Sardinian", "Serbian (Cyrillic)", "Serbian (Latin)", "Shona", "Sioux", "Slovak", "Slovenian", "Somali", "Sotho", "Southern", "Spanish", "Sundanese", "Swahili", "Swazi", "Swedish", "Tagalog", "Tahitian", "Tinpo", "Tongan", "Tun", "Turkish", "Ukrainian", "Visayan", "Welsh", "Wend/Sorbian", "Wolof", "Xhosa", "Zapotec", "Zulu" };

        public static readonly decimal MIN_LARGE_IMAGE_SIZE = 210000000; // 8400 pixels x 8400 pixels x 24 bits/pixel = 210 Mb

        /// <summary>
        /// "&lt;&gt;" is the not-equal operator.
        /// </summary>
        internal static readonly string[] VALIDATION_COMPARISON_OPERATORS = { "=", "<>", ">", ">=", "<", "<=" };

        /// <summary>
        /// These arrays refer to constants declared further down, which works because const values
        /// are fixed at compile time and do not depend on the order in which fields are
        /// initialised. Index 0 is "(none)" for page order and "(never)" for resetting defaults.
        /// </summary>
        internal static string[] PAGE_ORDER_OPTIONS = { NONE_OPTION, PAGE_ORDER_REVERSE, PAGE_ORDER_BOOKLET, PAGE_ORDER_SIMPLE };
        internal static string[] RESET_DEFAULT_KFI_EVENTS = { RESET_DEFAULT_KFI_NEVER, RESET_DEFAULT_KFI_JOB_START, RESET_DEFAULT_KFI_BATCH_START, RESET_DEFAULT_KFI_PER_DOCUMENT };

        private const string PAGE_ORDER_REVERSE = "Reverse pages";
        private const string PAGE_ORDER_BOOKLET = "Booklet sort";
        private const string PAGE_ORDER_SIMPLE = "Simple booklet (last page only)";

        private const string RESET_DEFAULT_KFI_NEVER = "(never)";
        private const string RESET_DEFAULT_KFI_JOB_START = "Job Start";
        private const string RESET_DEFAULT_KFI_BATCH_START = "Batch Start";
        private const string RESET_DEFAULT_KFI_PER_DOCUMENT = "Per Document";

        /// <summary>
        /// Prefixes that end in " - " so that a group name can follow directly.
        /// </summary>
        public const string GROUPS_HITS_COMBINED_TEXT = "Group Hits Combined - ";
        public const string GROUPS_HITS_COMBINED_EXPECTED_VALUE = "Group Hits Combined Expected Value - ";

        /// <summary>
        /// NONE_OPTION and NONE_OPTION_DEPRECATED differ only in case, so a case-sensitive compare
        /// against one does not match a value stored as the other.
        /// </summary>
        public const string NONE_OPTION = "(none)";
        public const string NONE_OPTION_DEPRECATED = "(None)";
        public const string IGNORE_OPTION = "(ignore)";
        public const string STATIC_VALUE_OPTION = "(static value)";

        /// <summary>
        /// Each _UPPER constant holds the same text as its plain counterpart.
        /// </summary>
        public const string SMTP_NAME = "SMTP";
        public const string SMTP_NAME_UPPER = "SMTP";
        public const string ODBC_NAME = "ODBC";
        public const string ODBC_NAME_UPPER = "ODBC";

        /// <summary>
        /// The separators are quoted so .NET formatting writes them literally; an unquoted "/" or
        /// ":" would be replaced by the current culture's date or time separator, such as "." in
        /// some cultures.
        /// </summary>
        public const string SYSTEM_DATE_FORMAT = "yyyy'/'MM'/'dd";
        public const string SYSTEM_TIME_FORMAT = "HH':'mm':'ss";
        public const string SYSTEM_DATETIME_FORMAT = "yyyy'/'MM'/'dd HH':'mm':'ss";
        /// <summary>
        /// 'T' and 'Z' are literals, so formatting does not convert to UTC; the DateTime must
        /// already be in UTC.
        /// </summary>
        public const string UTC_DATETIME_FORMAT = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'";
        /// <summary>
        /// Uses colons between year, month and day, unlike the slash-separated system date format.
        /// </summary>
        public const string RIGHTFAX_DATE_FORMAT = "yyyy':'MM':'dd HH':'mm";
        public const string EXIF_DATE_FORMAT = "yyyy':'MM':'dd HH':'mm':'ss";

        internal const string PDF_VERSION_13 = "1.3";
        internal const string PDF_VERSION_14 = "1.4";

        /// <summary>
        /// Uses its own uppercase notation (DD, MMM, YYYY) rather than .NET custom format strings
        /// like SYSTEM_DATE_FORMAT, and ends with VARIABLE_DATE_NAME.
        /// </summary>
        internal static readonly string[] SUPPORTED_DATE_FORMATS = new string[]
        {
        "DDMMYY",
        "MMDDYY",
        "YYMMDD",
        "YYDDMM",

        "DD-MM-YY",
        "MM-DD-YY",
        "YY-MM-DD",
        "YY-DD-MM",

        "DD/MM/YY",
        "MM/DD/YY",
        "YY/MM/DD",
        "YY/DD/MM",

        "DDMMYYYY",
        "MMDDYYYY",
        "YYYYMMDD",
        "YYYYDDMM",

        "DD-MM-YYYY",
        "DD-MMM-YY",
        "MM-DD-YYYY",
        "YYYY-MM-DD",
        "YYYY-DD-MM",

        "DD/MM/YYYY",
        "MM/DD/YYYY",
        "YYYY/MM/DD",
        "YYYY/DD/MM",

        "DDMMMYY",
        "DDMMMYYYY",

        "DD.MM.YY",
        "DD.MM.YYYY",
        "MM.DD.YY",
        "MM.DD.YYYY",
        "YY.DD.MM",
        "YY.MM.DD",
        "YYYY.DD.MM",
        "YYYY.MM.DD",

        "DD MMM YY",
		"DD MMM YYYY",
        "DDMM",
        "DD",
        "DDD",
        "DDDD",

        "MM",
        "MMM",
        "MMMM",
        "YYYY",

        VARIABLE_DATE_NAME
        };

        /// <summary>
        /// Decimal keeps 25.4 exact; for example, 210 mm / 25.4 is about 8.27 inches.
        /// </summary>
        internal static readonly decimal MILLIMETRES_PER_INCH = 25.4M;
        /// <summary>
        /// Index 0 is inches and index 1 is millimetres.
        /// </summary>
        internal static readonly string[] PAPER_SIZE_UNITS = { "Inches", "Millimetres" };

        internal const string CUSTOM_SEPARATORS_FOLDER = @"Separator_Pages";
        /// <summary>
        /// The main configuration file name and the name of the default configuration file.
        /// </summary>
        internal const string CONFIG_FILE = "PriraTor.cfg";
        internal const string DEFAULT_CONFIG_FILE = "Default.cfg";

        internal const string REDACTION_LOGFILE = "redaction_log.txt";

        internal const int AUTHORITY_SERVER_DEFAULT_TCP_PORT = 32356;
        internal const int AUTHORITY_SERVER_DEFAULT_HTTP_PORT = 32380;

        internal const int INTEGRATION_SERVICES_DEFAULT_PORT = 32390;
    }
}
