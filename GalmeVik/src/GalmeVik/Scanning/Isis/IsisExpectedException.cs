/*
 * Declares the internal enumerations the ISIS scanning code uses as numeric codes. IsisTags names
 * the tag identifiers. The other enums give the value sets for single settings such as dropout
 * colour, feeder capabilities, window side, pixel and data type, compression, scan orientation,
 * scan type and double sheet detection. No type here holds state or runs logic; members carry
 * explicit numbers, so changing one changes the integer any cast produces. Several enums give two
 * names to one value, and a few leave numbers implicit, so member order also fixes some values.
 */
using System;
using PriraTor.Models;
using GalmeVik.Common;

namespace GalmeVik.Scanning.Isis
{
    /// <summary>
    /// Tag identifiers, ordered by name rather than by value except for the TAG_USER block at the
    /// end, so finding the name for a number means searching the whole list. Two pairs share a
    /// number: TAG_ADFTIMEOUT with TAG_TRANSPORTTIMEOUT (1701), and TAG_OUTNAME with TAG_OUTPUTNAME
    /// (1664). Either name yields the same integer, and converting that integer back with ToString
    /// may give either name.
    /// </summary>
    internal enum IsisTags
    {
        TAG_ADAPTIVETHRESHOLD = 1760,
        /// <summary>
        /// Same value as TAG_TRANSPORTTIMEOUT, so an equality test against either member matches
        /// both.
        /// </summary>
        TAG_ADFTIMEOUT = 1701,
        TAG_ALLFILESFLAG = 4888,
        TAG_ALLOWEDFORMATS = 4898,
        TAG_APPEND = 1668,
        TAG_APPNAME = 17,
        TAG_AUTOCOLORAMOUNT_BACK = 5796,
        TAG_AUTOCOLORAMOUNT_FRONT = 5798,
        TAG_AUTOCOLORCONTENT = 5792,
        TAG_AUTOCOLORTHRESHOLD_BACK = 5797,
        TAG_AUTOCOLORTHRESHOLD_FRONT = 5799,
        TAG_AUTODESKEW = 1110,
        TAG_AUTOSCANTIME = 15,
        TAG_AUTOSTART = 14,
        TAG_AVAILBITSPERSAMPLE = 4912,
        TAG_AVAILCOLORFMTS = 4900,
        TAG_AVAILCOLORFMTSNAME = 4901,
        TAG_AVAILCOMPRESSION = 4902,
        TAG_AVAILCOMPRESSIONNAME = 4903,
        TAG_AVAILFMTS = 4886,
        TAG_AVAILFORMAT_EXTS = 4897,
        TAG_AVAILFORMAT_FILETYPES = 4889,
        TAG_AVAILFORMAT_NAMES = 4896,
        TAG_AVAILPHOTOMETRIC = 4905,
        TAG_AVAILSAMPLESPERPIXEL = 4904,
        TAG_BACKGROUNDADJUSTAGGRESSIVENESS = 5978,
        TAG_BACKGROUNDADJUSTMODE = 5976,
        TAG_BAR_AUTOREADBACK = 1729,
        TAG_BAR_AUTOREADFRONT = 1728,
        TAG_BAR_TYPE = 1692,
        TAG_BAR_TYPECOUNT = 1693,
        TAG_BARCODE = 1691,
        TAG_BARDATA_TEXT = 1735,
        TAG_BARDATA_TYPE = 1730,
        TAG_BARDATA_XPOSITION = 1731,
        TAG_BARDATA_YPOSITION = 1732,
        TAG_BATCHNUM = 27,
        TAG_BATCHOPTIONS = 29,
        TAG_BELL = 1289,
        TAG_BITSPERSAMPLE = 258,
        TAG_BLANKPAGE_IMPRINTER_BEHAVIOR = 5926,
        TAG_BPS_LBS = 4916,
        TAG_BRIGHTNESS = 1282,
        TAG_BUFSIZE = 1287,
        TAG_COLORBRIGHTNESS = 5974,
        TAG_COLORCONTRAST = 5975,
        TAG_COLORFMTS_LBS = 4914,
        TAG_COLORMAP = 320,
        TAG_COLORREDUCTIONMETHOD = 4159,
        TAG_COLORRESPONSECURVES = 301,
        TAG_COMPRESSION = 259,
        TAG_COMPRESSION_LBS = 4915,
        /// <summary>
        /// TAG_CONFIG_1 to TAG_CONFIG_4 follow TAG_CONFIGURATIONS (1536) directly, so TAG_CONFIG_n
        /// is 1536 + n; for example TAG_CONFIG_3 is 1539.
        /// </summary>
        TAG_CONFIG_1 = 1537,
        TAG_CONFIG_2 = 1538,
        TAG_CONFIG_3 = 1539,
        TAG_CONFIG_4 = 1540,
        TAG_CONFIGURATIONS = 1536,
        TAG_CONTRAST = 1281,
        TAG_DATAORIENTATION = 276,
        TAG_DELETEPROC = 16,
        TAG_DELETEPROC2 = 32,
        TAG_DESKEW_STOP = 5417,
        TAG_DETECTBLANKIMAGE = 4929,
        TAG_DETECTBLANKIMAGE_BINARY = 4923,
        TAG_DETECTBLANKIMAGE_COLOR = 4925,
        TAG_DETECTBLANKIMAGE_GRAY = 4924,
        TAG_DETECTJOBSEP = 1447,
        TAG_DETECTPAGESIZE = 1403,
        TAG_DIRNAME = 4112,
        TAG_DITHER = 1280,
        /// <summary>
        /// The dither tags come in consecutive pairs (lengths 1304 and 1305, widths 1336 and 1337,
        /// patterns 1352 and 1353), so the second of each pair is the first plus one.
        /// </summary>
        TAG_DITHER_LENGTH1 = 1304,
        TAG_DITHER_LENGTH2 = 1305,
        TAG_DITHER_PATTERN1 = 1352,
        TAG_DITHER_PATTERN2 = 1353,
        TAG_DITHER_WIDTH1 = 1336,
        TAG_DITHER_WIDTH2 = 1337,
        TAG_DOUBLESIDED = 23,
        TAG_DRIVER = 7,
        TAG_DROPOUT = 1410,
        TAG_EMPHASIS = 1296,
        TAG_ENDORSER_COUNTER_INDEX = 5874,
        TAG_ENDORSER_COUNTERDIGITS = 5420,
        TAG_ENDORSER_DATE_SEPARATOR = 5883,
        TAG_ENDORSER_FONT = 4200,
        TAG_ENDORSER_INCSTART = 1412,
        TAG_ENDORSER_INCSTEP = 4198,
        TAG_ENDORSER_INDEX = 5873,
        TAG_ENDORSER_ORIENTATION = 4199,
        TAG_ENDORSER_PRINTTYPE = 4204,
        TAG_ENDORSER_SIDE = 1143,
        TAG_ENDORSER_STRING = 1411,
        TAG_ENDORSER_STRING_EXAMPLE = 5875,
        TAG_ENDORSER_TIME_SEPARATOR = 5882,
        TAG_ENDORSER_TOKEN_FULL = 5876,
        TAG_ENDORSER_TOKEN_MASK = 5881,
        TAG_ENDORSER_TOKEN_NEXT_CODE = 5878,
        TAG_ENDORSER_TOKEN_NEXT_DESC = 5877,
        TAG_ENDORSER_TOKEN_NEXT_EXAMPLE = 5879,
        TAG_ENDORSER_TOKEN_NEXT_FULL = 5880,
        TAG_ENDORSER_TYPE = 1142,
        TAG_ENDORSER_VERSION = 5872,
        TAG_ENDORSER_YOFFSET = 1413,
        TAG_ERROR = 9,
        TAG_ERRORDLG = 11,
        TAG_FEEDER = 1283,
        TAG_FEEDER_DOUBLEDETECT = 5048,
        TAG_FEEDER_DOUBLEDETECT_LENGTH = 5319,
        TAG_FEEDER_DOUBLEDETECT_PAGESIZELIMIT = 5045,
        TAG_FEEDER_DOUBLEDETECT_RESPONSE = 5422,
        TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_BACK = 5713,
        TAG_FEEDER_DOUBLEDETECT_ULTRASONIC_FRONT = 5318,
        TAG_FEEDEROFFSET = 1703,
        TAG_FILENAME = 4104,
        TAG_FILETYPE = 2311,
        TAG_FILETYPE_LBS = 4913,
        TAG_FILLORDER = 266,
        TAG_FRONTSTOP = 19,
        TAG_GAMMA = 1295,
        /// <summary>
        /// The six gamma length tags run 1368 to 1373 and the six table tags 1384 to 1389, so index
        /// n from 1 to 6 maps to the first member plus n - 1; for example TAG_GAMMA_TABLE3 is 1384
        /// + 2 = 1386.
        /// </summary>
        TAG_GAMMA_LENGTH1 = 1368,
        TAG_GAMMA_LENGTH2 = 1369,
        TAG_GAMMA_LENGTH3 = 1370,
        TAG_GAMMA_LENGTH4 = 1371,
        TAG_GAMMA_LENGTH5 = 1372,
        TAG_GAMMA_LENGTH6 = 1373,
        TAG_GAMMA_TABLE1 = 1384,
        TAG_GAMMA_TABLE2 = 1385,
        TAG_GAMMA_TABLE3 = 1386,
        TAG_GAMMA_TABLE4 = 1387,
        TAG_GAMMA_TABLE5 = 1388,
        TAG_GAMMA_TABLE6 = 1389,
        TAG_GIFVERSION = 2315,
        TAG_GRAYRESPONSECURVE = 291,
        TAG_GRAYRESPONSEUNIT = 290,
        TAG_GROUP3OPTIONS = 292,
        TAG_GROUP4OPTIONS = 293,
        TAG_HAVELENGTH = 1688,
        TAG_HELPCONTEXT = 22,
        TAG_HELPFILE = 21,
        TAG_HOLEFILLENABLED = 5850,
        TAG_IMAGEDELETED = 5925,
        TAG_IMAGEDESCRIPTION = 270,
        TAG_IMAGELENGTH = 257,
        TAG_IMAGEWIDTH = 256,
        TAG_INPUTAUTHOR = 5857,
        TAG_INPUTCREATOR = 5859,
        TAG_INPUTKEYWORDS = 5860,
        TAG_INPUTPRODUCER = 5861,
        TAG_INPUTSUBJECT = 5858,
        TAG_INPUTTITLE = 5856,
        TAG_INSERTMODE = 4881,
        TAG_INVERT = 1507,
        TAG_JBIGOPTIONS = 34750,
        TAG_JOBSEPDETECTED = 1448,
        TAG_JP2_LOSSLESS = 5007,
        TAG_JP2_MAXRATE = 5005,
        TAG_JP2_MINRATE = 5004,
        TAG_JP2_NUMRATES = 5006,
        TAG_JP2_PROGRESSION_ORDER = 4991,
        TAG_JP2_RATE = 5003,
        TAG_JP2_USEDEFAULTRATE = 5001,
        TAG_JPEGCOMPRESSIONFACTOR = 4992,
        TAG_JPEGQFACTOR = 5002,
        TAG_KFACTOR = 1292,
        TAG_KNOWNFMTSFLAG = 4887,
        TAG_LASTPAGE_ENDORSER = 5086,
        TAG_LASTPAGE_SIDE = 1791,
        TAG_MAXDCXIFDSIZE = 2322,
        TAG_MAXPAGES = 1284,
        TAG_MAXTIME = 1285,
        TAG_MIXEDSCAN = 1297,
        TAG_MODE = 20,
        TAG_MORE_SETTINGS = 1298,
        TAG_NAMEFILEROOT = 4113,
        TAG_NAMEPATTERNBACK = 4100,
        TAG_NAMEPATTERNFRONT = 4099,
        TAG_NAMEPREFIX = 4096,
        TAG_NAMESCHEMA = 4114,
        TAG_NAMESUFFIX = 4097,
        TAG_NAMETEMPSUFFIX = 4098,
        TAG_NAMEVARIABLEBACK = 4102,
        TAG_NAMEVARIABLEFRONT = 4101,
        TAG_NETWORK_CONFIG = 5826,
        TAG_NEWSUBFILE = 254,
        TAG_NUMALLOWEDFORMATS = 4899,
        TAG_OPENATTRIBUTE = 2314,
        TAG_ORIENTATION = 274,
        TAG_OUTLINE = 1446,
        /// <summary>
        /// Same value as TAG_OUTPUTNAME. A switch over IsisTags cannot have case labels for both,
        /// because the compiler rejects two case labels with the same constant.
        /// </summary>
        TAG_OUTNAME = 1664,
        TAG_OUTPUT_TAGS = 4919,
        TAG_OUTPUTAUTHOR = 5863,
        TAG_OUTPUTCREATOR = 5865,
        TAG_OUTPUTKEYWORDS = 5866,
        TAG_OUTPUTNAME = 1664,
        TAG_OUTPUTSUBJECT = 5864,
        TAG_OUTPUTTITLE = 5862,
        TAG_PACKAGING = 1687,
        TAG_PAD16 = 1686,
        TAG_PAGE = 4,
        TAG_PAGENEXTFRONT = 6,
        TAG_PAGENUMBER = 4103,
        TAG_PAGESIZE = 1294,
        TAG_PAGESTOP = 5,
        TAG_PARENT = 12,
        TAG_PDFIMAGES = 5840,
        TAG_PHOTO_LBS = 4918,
        TAG_PHOTOMETRICINTERPRETATION = 262,
        TAG_PIXFPACK_CALLBACK = 4864,
        TAG_PIXFPACK_CALLBACK_DATA = 4865,
        TAG_PIXFPACK_IOFNS = 4866,
        TAG_PIXIF_IOFNS = 4867,
        TAG_PIXMPAGE = 1406,
        TAG_PLANARCONFIGURATION = 284,
        TAG_PLATENLENGTH = 1291,
        TAG_PRIMARYCHROMATICITIES = 319,
        TAG_PRIVATEHANDLE = 31,
        TAG_REMAIN = 2,
        TAG_RESPONSECURVE = 1302,
        TAG_RESUNIT = 296,
        TAG_ROWSPERSTRIP = 278,
        TAG_RUNSAFE = 1685,
        TAG_SAMPLESPERPIXEL = 277,
        TAG_SCANAHEAD = 1293,
        TAG_SCANAHEAD_MAXPAGES = 1404,
        TAG_SCANAHEAD_PAGES = 1301,
        TAG_SCANNERID = 1290,
        TAG_SCANNINGSPEED = 1408,
        TAG_SCANORIENTATION = 275,
        TAG_SCANTYPE = 1300,
        TAG_SHEETDLG = 10,
        TAG_SOFTWARE = 305,
        TAG_SPP_LBS = 4917,
        TAG_STARTOPTIONS = 30,
        TAG_STATE = 1,
        TAG_STATUS = 8,
        TAG_STRIPBYTECOUNTS = 279,
        TAG_STRIPOFFSETS = 273,
        TAG_TEMPNAME = 4105,
        TAG_TIFFPAGENUMBER = 297,
        TAG_TIFFVERSION = 2309,
        TAG_TILEBYTECOUNTS = 325,
        TAG_TILELENGTH = 323,
        TAG_TILEOFFSETS = 324,
        TAG_TILEWIDTH = 322,
        TAG_TIMEOUT = 13,
        TAG_TOKENCALLBACK = 4115,
        TAG_TOKENCALLBACK_DATA = 4116,
        TAG_TRANSPORTTIMEOUT = 1701,
        TAG_TRCMAP8 = 1303,
        TAG_USEADF = 3,
        TAG_USELONGNAMES = 4117,
        TAG_VIEWASGRAY = 1505,
        TAG_WHITEPOINT = 318,
        TAG_WINDOW = 1690,
        TAG_WINDOW_COUNT_BACK = 1707,
        TAG_WINDOW_COUNT_FRONT = 1708,
        TAG_XPOSITION = 286,
        TAG_XRESOLUTION = 282,
        TAG_YIELDPROC = 1299,
        TAG_YPOSITION = 287,
        TAG_YRESOLUTION = 283,
        /// <summary>
        /// TAG_USER0 to TAG_USER99 are consecutive from 1792, so TAG_USERn is 1792 + n; for example
        /// TAG_USER42 is 1834 and TAG_USER99 is 1891. A computed user tag can be built as
        /// (IsisTags)((int)IsisTags.TAG_USER0 + n), which names a member only for n from 0 to 99. A
        /// larger n gives an undefined enum value rather than an error, since casting an int to an
        /// enum never throws.
        /// </summary>
        TAG_USER0 = 1792,
        TAG_USER1 = 1793,
        TAG_USER2 = 1794,
        TAG_USER3 = 1795,
        TAG_USER4 = 1796,
        TAG_USER5 = 1797,
        TAG_USER6 = 1798,
        TAG_USER7 = 1799,
        TAG_USER8 = 1800,
        TAG_USER9 = 1801,
        TAG_USER10 = 1802,
        TAG_USER11 = 1803,
        TAG_USER12 = 1804,
        TAG_USER13 = 1805,
        TAG_USER14 = 1806,
        TAG_USER15 = 1807,
        TAG_USER16 = 1808,
        TAG_USER17 = 1809,
        TAG_USER18 = 1810,
        TAG_USER19 = 1811,
        TAG_USER20 = 1812,
        TAG_USER21 = 1813,
        TAG_USER22 = 1814,
        TAG_USER23 = 1815,
        TAG_USER24 = 1816,
        TAG_USER25 = 1817,
        TAG_USER26 = 1818,
        TAG_USER27 = 1819,
        TAG_USER28 = 1820,
        TAG_USER29 = 1821,
        TAG_USER30 = 1822,
        TAG_USER31 = 1823,
        TAG_USER32 = 1824,
        TAG_USER33 = 1825,
        TAG_USER34 = 1826,
        TAG_USER35 = 1827,
        TAG_USER36 = 1828,
        TAG_USER37 = 1829,
        TAG_USER38 = 1830,
        TAG_USER39 = 1831,
        TAG_USER40 = 1832,
        TAG_USER41 = 1833,
        TAG_USER42 = 1834,
        TAG_USER43 = 1835,
        TAG_USER44 = 1836,
        TAG_USER45 = 1837,
        TAG_USER46 = 1838,
        TAG_USER47 = 1839,
        TAG_USER48 = 1840,
        TAG_USER49 = 1841,
        TAG_USER50 = 1842,
        TAG_USER51 = 1843,
        TAG_USER52 = 1844,
        TAG_USER53 = 1845,
        TAG_USER54 = 1846,
        TAG_USER55 = 1847,
        TAG_USER56 = 1848,
        TAG_USER57 = 1849,
        TAG_USER58 = 1850,
        TAG_USER59 = 1851,
        TAG_USER60 = 1852,
        TAG_USER61 = 1853,
        TAG_USER62 = 1854,
        TAG_USER63 = 1855,
        TAG_USER64 = 1856,
        TAG_USER65 = 1857,
        TAG_USER66 = 1858,
        TAG_USER67 = 1859,
        TAG_USER68 = 1860,
        TAG_USER69 = 1861,
        TAG_USER70 = 1862,
        TAG_USER71 = 1863,
        TAG_USER72 = 1864,
        TAG_USER73 = 1865,
        TAG_USER74 = 1866,
        TAG_USER75 = 1867,
        TAG_USER76 = 1868,
        TAG_USER77 = 1869,
        TAG_USER78 = 1870,
        TAG_USER79 = 1871,
        TAG_USER80 = 1872,
        TAG_USER81 = 1873,
        TAG_USER82 = 1874,
        TAG_USER83 = 1875,
        TAG_USER84 = 1876,
        TAG_USER85 = 1877,
        TAG_USER86 = 1878,
        TAG_USER87 = 1879,
        TAG_USER88 = 1880,
        TAG_USER89 = 1881,
        TAG_USER90 = 1882,
        TAG_USER91 = 1883,
        TAG_USER92 = 1884,
        TAG_USER93 = 1885,
        TAG_USER94 = 1886,
        TAG_USER95 = 1887,
        TAG_USER96 = 1888,
        TAG_USER97 = 1889,
        TAG_USER98 = 1890,
        TAG_USER99 = 1891
    }

    /// <summary>
    /// None is 0, the default of the type, so an unset field of this type reads as None.
    /// </summary>
    internal enum IsisDropoutColours
    {
        None = 0,
        Red = 1,
        Green = 2,
        Blue = 3
    }

    /// <summary>
    /// Each member is a single bit (1, 2, then 65536 up to 1048576), so several can share one
    /// integer and be tested with a bitwise AND. For example, 65537 has HasFeeder (1) and
    /// DetectPageInFeeder (65536) set. Members are not declared in value order. The enum has no
    /// Flags attribute, so ToString on a combined value prints the number rather than member names.
    /// </summary>
    internal enum IsisFeederFlags
    {
        HasFeeder = 1,
        HasFlatbed = 2,
        DetectPageOnFlatbed = 131072,
        DetectPageInFeeder = 65536,
        DetectPageOnScan = 262144,
        FeederCanCenterFeed = 524288,
        FlatbedDetectCentered = 1048576
    }

    /// <summary>
    /// Front members are positive, back members negative and BothPrimary zero. Primary members have
    /// magnitude 1 and secondary members magnitude 2, so FrontSecondary is 2 and BackSecondary is
    /// -2. Members are declared from 2 down to -2.
    /// </summary>
    internal enum IsisWindowSides
    {
        FrontSecondary = 2,
        FrontPrimary = 1,
        BothPrimary = 0,
        BackPrimary = -1,
        BackSecondary = -2
    }

    /// <summary>
    /// Values are implicit: Bitonal 0, Grayscale 1, Colour 2. Inserting or reordering members
    /// renumbers those that follow, and Bitonal is the default of the type.
    /// </summary>
    internal enum IsisPixelTypes
    {
        Bitonal,
        Grayscale,
        Colour
    }

    /// <summary>
    /// Values are implicit, in declaration order from RangeLong 0 to RangeRational 7. A new member
    /// added anywhere but the end shifts the numbers of every member after it.
    /// </summary>
    internal enum IsisDataTypes
    {
        RangeLong,
        ListLong,
        ListString,
        String,
        Long,
        Rational,
        ListRational,
        RangeRational
    }

    /// <summary>
    /// Off is 0 and the graded levels are negative (Low -1, Medium -2, High -3), while Custom and
    /// On share 1. A value cast or parsed from 1 therefore cannot tell Custom from On, and ToString
    /// on it may give either name.
    /// </summary>
    internal enum AutoColourContent
    {
        Off = 0,
        Low = -1,
        Medium = -2,
        High = -3,
        Custom = 1,
        On = 1
    }

    /// <summary>
    /// Background adjustment mode of the scanner
    /// </summary>
    internal enum BackgroundAdjustMode
    {
        /// <summary>
        /// None is 0 and therefore the default value of BackgroundAdjustMode.
        /// </summary>
        None = 0,
        Automatic = 1,
        AutomaticBasic = 2
    }

    /// <summary>
    /// The values are not contiguous: 1 to 6, then 32771, 32773 and 34661, then 50000, 50001, 50005
    /// and 50006. They cannot serve as array indexes or be range-checked with one upper bound.
    /// </summary>
    internal enum IsisCompressionTypes
    {
        Uncompressed = 1,
        Rle = 2,
        Group3 = 3,
        Group4 = 4,
        Lzw = 5, 
        Jpeg = 6,
        RleW = 32771,
        PackBits = 32773,
        Jbig = 34661,
        Pcx = 50000,
        /// <summary>
        /// The leading underscore is there because a C# identifier cannot start with a digit.
        /// </summary>
        _4Byte = 50001,
        Gif = 50005,
        Bmp = 50006,
        // Names the scanner code also uses for these values.
        None = Uncompressed,
        JPEG = Jpeg,
    }

    /// <summary>
    /// TAG_SCANORIENTATION values: how the driver turns pages as they are scanned.
    /// </summary>
    internal enum ScanOrientations
    {
        /// <summary>
        /// Portrait is 0, so it is the default of ScanOrientations.
        /// </summary>
        SCANNER_ORIENTATION_PORTRAIT = 0,
        SCANNER_ORIENTATION_LANDSCAPE = 1,
        SCAN_2ND_PAGE_45_DEGREE_ROTATION = 2,
    }

    /// <summary>
    /// Values run 0 to 6 with Automatic at 0, so an unset field of this type reads Automatic.
    /// </summary>
    internal enum IsisScanTypes
    {
        Automatic = 0,
        Transperency = 1,
        Flatbed = 2,
        Feeder = 3,
        Duplex = 4,
        BackFront = 5,
        BackOnly = 6
    }

    /// <summary>
    /// Represents the double sheet detection settings. "High" is a limited range model, "Medium" is appropriate for most scanners, "Low" is not sensitive enough
    /// </summary>
    internal enum DoubleDetectUltrasonicSensitivity
    {
        /// <summary>Double detection method is disabled</summary>
        Disabled = 0,

        /// <summary> Sensitive Ultrasonic sound detection method</summary>
        Low = 1,

        /// <summary>Recommended Ultrasonic sound detection method</summary>
        Medium = 2,

        /// <summary>
        /// Least Sensitive Ultrasonic sound detection method
        /// </summary>
        High = 3
    }

    /// <summary>
    /// Sensitivity of the length based double sheet detection.
    /// </summary>
    internal enum DoubleDetectLengthSensitivity
    {
        /// <summary>
        /// Numbering starts with Low at 0, unlike DoubleDetectUltrasonicSensitivity, where 0 is
        /// Disabled and Low is 1. The same number means a different level in the two enums: 1 is
        /// Medium here but Low there, so a value must not be cast from one enum to the other.
        /// </summary>
        Low = 0,
        Medium = 1,
        High = 2
    }

    /// <summary>
    /// Response to double sheet detection.
    /// </summary>
    internal enum DoubleDetectResponse
    {
        /// <summary>Continue scanning without intervention.</summary>
        Continue = 0,

        /// <summary>Stop scanning and leave the paper in the feeder (the paper will be jammed)</summary>
        Stop = 1,

        /// <summary>(Not yet supported) Stop scanning and leave the images in memory</summary>
        StopLeavePaper = 2,

        /// <summary>(Default setting) Stop scanning and create a damaged paper image, discarding previously scanned images. This allows the
        /// operator to identify which page(s) failed and restart the scan on those pages.</summary>
        StopGenerateImages = 3
    }

    /// <summary>
    /// Unknown is 0, so a default or zero-initialised value of this type reads Unknown.
    /// </summary>
    internal enum IsisScannerModels
    {
        Unknown = 0,
        CanonDrSeries = 1,
        ColortracCiSeries = 2,
        ColortracGxSeries = 3,
        FujitsuFiSeries = 4,
        HpScanJetSeries = 5,
        VelnetoISeries = 6
    }
}
