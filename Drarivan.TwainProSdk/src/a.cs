/*
 * Declares the TWAIN-style constant sets the SDK works with: capability ids, the value sets those
 * ids take, condition codes, extended image info ids, output compression and format choices, and
 * two event handler signatures. Almost every member has an explicit number, so a cast to int
 * yields that number, and any int can be cast back whether or not a member has it. Many enums give
 * one value several names. C# allows this, but Enum.ToString on such a value may return any of
 * those names, and a switch cannot list two of them as separate cases. The missing-XML-doc warning
 * is switched off for the rest of the file, since no restore follows.
 */
namespace Drarivan.TwainProSdk
{
    #pragma warning disable CS1591
    /// <summary>
    /// Capability ids fall into three ranges: five low ids (1 and 256 to 259), Cap ids from 4096
    /// (0x1000), Icap ids from 4352 (0x1100), and two Acap ids from 4609. Numbers inside the gaps
    /// have no member. Casting one gives a value that Enum.IsDefined rejects and that ToString
    /// prints as digits. The default value 0 is not a member either.
    /// </summary>
    public enum AdvancedCapability
    {
        /// <summary>
        /// These first five ids sit below the 4096 block, so a test such as value &gt;= 4096 would
        /// not match them even though they are capabilities.
        /// </summary>
        CapXferCount = 1,
        IcapCompression = 256,
        IcapPixelType = 257,
        IcapUnits = 258,
        IcapXferMech = 259,
        CapAuthor = 4096,
        CapCaption = 4097,
        CapFeederEnabled = 4098,
        CapFeederLoaded = 4099,
        CapTimeDate = 4100,
        CapSupportedCaps = 4101,
        CapExtendedCaps = 4102,
        CapAutoFeed = 4103,
        CapClearPage = 4104,
        CapFeedPage = 4105,
        CapRewindPage = 4106,
        CapIndicators = 4107,
        CapSupportedCapsExt = 4108,
        CapPaperDetectable = 4109,
        CapUIControllable = 4110,
        CapDeviceOnline = 4111,
        CapAutoScan = 4112,
        CapThumbnailsEnabled = 4113,
        CapDuplex = 4114,
        CapDuplexEnabled = 4115,
        CapEnableDSUIOnly = 4116,
        CapCustomDSData = 4117,
        CapEndorser = 4118,
        CapJobControl = 4119,
        CapAlarms = 4120,
        CapAlarmVolume = 4121,
        CapAutomaticCapture = 4122,
        CapTimeBeforeFirstCapture = 4123,
        CapTimeBetweenCaptures = 4124,
        CapClearBuffers = 4125,
        CapMaxBatchBuffers = 4126,
        CapDeviceTimeDate = 4127,
        CapPowerSupply = 4128,
        CapCameraPreviewUI = 4129,
        CapDeviceEvent = 4130,
        CapPageMultipleAcquire = 4131,
        CapSerialNumber = 4132,
        CapFileSystem = 4133,
        CapPrinter = 4134,
        CapPrinterEnabled = 4135,
        CapPrinterIndex = 4136,
        CapPrinterMode = 4137,
        CapPrinterString = 4138,
        CapPrinterSuffix = 4139,
        CapLanguage = 4140,
        CapFeederAlignment = 4141,
        CapFeederOrder = 4142,
        CapPaperBinding = 4143,
        CapReacquireAllowed = 4144,
        CapPassThru = 4145,
        CapBatteryMinutes = 4146,
        CapBatteryPercentage = 4147,
        CapCameraSide = 4148,
        CapSegmented = 4149,
        CapCameraEnabled = 4150,
        CapCameraOrder = 4151,
        CapMicrEnabled = 4152,
        CapFeederPrep = 4153,
        CapFeederPocket = 4154,
        /// <summary>
        /// Icap ids are 4352 plus an offset, e.g. IcapBrightness 4353 and IcapContrast 4355. The
        /// numbers 4354, 4363, 4367, 4373, 4393, 4402 to 4405 and 4426 to 4431 are skipped and have
        /// no name.
        /// </summary>
        IcapAutoBright = 4352,
        IcapBrightness = 4353,
        IcapContrast = 4355,
        IcapCustHalftone = 4356,
        IcapExposureTime = 4357,
        IcapFilter = 4358,
        IcapFlashUsed = 4359,
        IcapGamma = 4360,
        IcapHalftones = 4361,
        IcapHighlight = 4362,
        IcapImageFileFormat = 4364,
        IcapLampState = 4365,
        IcapLightSource = 4366,
        IcapOrientation = 4368,
        IcapPhysicalWidth = 4369,
        IcapPhysicalHeight = 4370,
        IcapShadow = 4371,
        IcapFrames = 4372,
        IcapXNativeResolution = 4374,
        IcapYNativeResolution = 4375,
        IcapXResolution = 4376,
        IcapYResolution = 4377,
        IcapMaxFrames = 4378,
        IcapTiles = 4379,
        IcapBitOrder = 4380,
        IcapCcittKFactor = 4381,
        IcapLightPath = 4382,
        IcapPixelFlavor = 4383,
        IcapPlanarChunky = 4384,
        IcapRotation = 4385,
        IcapSupportedSizes = 4386,
        IcapThreshold = 4387,
        IcapXScaling = 4388,
        IcapYScaling = 4389,
        IcapBitOrderCodes = 4390,
        IcapPixelFlavorCodes = 4391,
        IcapJpegPixelType = 4392,
        IcapTimeFill = 4394,
        IcapBitDepth = 4395,
        IcapBitDepthReduction = 4396,
        IcapUndefinedImageSize = 4397,
        IcapImageDataSet = 4398,
        IcapExtImageInfo = 4399,
        IcapMinimumHeight = 4400,
        IcapMinimumWidth = 4401,
        IcapFlipRotation = 4406,
        IcapBarcodeDetectionEnabled = 4407,
        IcapSupportedBarcodeTypes = 4408,
        IcapBarcodeMaxSearchPriorities = 4409,
        IcapBarcodeSearchPriorities = 4410,
        IcapBarcodeSearchMode = 4411,
        IcapBarcodeMaxRetries = 4412,
        IcapBarcodeTimeout = 4413,
        IcapZoomFactor = 4414,
        IcapPatchCodeDetectionEnabled = 4415,
        IcapSupportedPatchCodeTypes = 4416,
        IcapPatchCodeMaxSearchPriorities = 4417,
        IcapPatchCodeSearchPriorities = 4418,
        IcapPatchCodeSearchMode = 4419,
        IcapPatchCodeMaxRetries = 4420,
        IcapPatchCodeTimeout = 4421,
        /// <summary>
        /// Has its own id 4422, separate from IcapFlashUsed at 4359, so the two are different
        /// capabilities and not aliases.
        /// </summary>
        IcapFlashUsed2 = 4422,
        IcapImageFilter = 4423,
        IcapNoiseFilter = 4424,
        IcapOverscan = 4425,
        IcapAutomaticBorderDetection = 4432,
        IcapAutomaticDeskew = 4433,
        IcapAutomaticRotate = 4434,
        IcapJpegQuality = 4435,
        IcapFeederType = 4436,
        IcapIccProfile = 4437,
        IcapAutoSize = 4438,
        /// <summary>
        /// Acap ids start at 4609 and 4608 has no member here. ExtendedImageInfo uses 4608 for
        /// TweiBarcodeX, so a bare number does not show which enum it came from.
        /// </summary>
        AcapAudioFileFormat = 4609,
        AcapXferMech = 4610
    }

    public enum AdvancedCapabilityAlarm
    {
        TwalAlarm = 0,
        TwalFeederError = 1,
        TwalFeederWarning = 2,
        TwalBarcode = 3,
        TwalDoubleFeed = 4,
        TwalJam = 5,
        TwalPatchCode = 6,
        TwalPower = 7,
        TwalSkew = 8
    }

    /// <summary>
    /// Value 2 has no member, so (AdvancedCapabilityAudioFileFormat)2 is undefined while 3 is
    /// TwafAu.
    /// </summary>
    public enum AdvancedCapabilityAudioFileFormat
    {
        TwafWav = 0,
        TwafAiff = 1,
        TwafAu = 3,
        TwafSnd = 4
    }

    public enum AdvancedCapabilityAutoSize
    {
        TwasNone = 0,
        TwasAuto = 1,
        TwasCurrent = 2
    }

    public enum AdvancedCapabilityBarcodeDetectionSearchMode
    {
        TwbdHorz = 0,
        TwbdVert = 1,
        TwbdHorzVert = 2,
        TwbdVertHorz = 3
    }

    public enum AdvancedCapabilityBitDepthReduction
    {
        TwbrThreshold = 0,
        TwbrHalftone = 1,
        TwbrCustHalftone = 2,
        TwbrDiffusion = 3
    }

    public enum AdvancedCapabilityBitOrder
    {
        TwboLsbFirst = 0,
        TwboMsbFirst = 1
    }

    public enum AdvancedCapabilityCameraSide
    {
        TwcsBoth = 0,
        TwcsTop = 1,
        TwcsBottom = 2
    }

    public enum AdvancedCapabilityClearBuffers
    {
        TwcbAuto = 0,
        TwcbClear = 1,
        TwcbNoClear = 2
    }

    /// <summary>
    /// Values 0 to 6 match ScannedImageCompression member for member, so a cast between the two
    /// keeps the meaning. For example, TwcpGroup4 (5) becomes ScannedImageCompression.TwcpGroup4.
    /// </summary>
    public enum AdvancedCapabilityCompression
    {
        TwcpNone = 0,
        TwcpPackbits = 1,
        TwcpGroup31D = 2,
        TwcpGroup31DEol = 3,
        TwcpGroup32D = 4,
        TwcpGroup4 = 5,
        TwcpJpeg = 6,
        /// <summary>
        /// Later TWAIN-style names; each shares its value with the member above.
        /// </summary>
        TWCP_NONE = 0,
        /// <summary>
        /// Only None and Jpeg get these aliases, so (AdvancedCapabilityCompression)6 may print as
        /// either TwcpJpeg or TWCP_JPEG.
        /// </summary>
        TWCP_JPEG = 6
    }

    /// <summary>
    /// Numbered 0 to 16 without gaps, so a received value v has a name exactly when 0 &lt;= v &lt;=
    /// 16.
    /// </summary>
    public enum AdvancedCapabilityDeviceEvent
    {
        TwdeCheckAutomaticCapture = 0,
        TwdeCheckBattery = 1,
        TwdeCheckDeviceOnline = 2,
        TwdeCheckFlash = 3,
        TwdeCheckPowerSupply = 4,
        TwdeCheckResolution = 5,
        TwdeDeviceAdded = 6,
        TwdeDeviceOffline = 7,
        TwdeDeviceReady = 8,
        TwdeDeviceRemoved = 9,
        TwdeImageCaptured = 10,
        TwdeImageDeleted = 11,
        TwdePaperDoubleFeed = 12,
        TwdePaperJam = 13,
        TwdeLampFailure = 14,
        TwdePowerSave = 15,
        TwdePowerSaveNotify = 16
    }

    public enum AdvancedCapabilityFeederAlignment
    {
        TwfaNone = 0,
        TwfaLeft = 1,
        TwfaCenter = 2,
        TwfaRight = 3
    }

    public enum AdvancedCapabilityFeederOrder
    {
        TwfoFirstPageFirst = 0,
        TwfoLastPageFirst = 1
    }

    /// <summary>
    /// 0 is the error entry and 1 to 16 name pockets by number, so pocket n is
    /// (AdvancedCapabilityFeederPocket)n for n from 1 to 16. Numbers 17 and above have no member.
    /// </summary>
    public enum AdvancedCapabilityFeederPocket
    {
        TwfpPocketError = 0,
        TwfpPocket1 = 1,
        TwfpPocket2 = 2,
        TwfpPocket3 = 3,
        TwfpPocket4 = 4,
        TwfpPocket5 = 5,
        TwfpPocket6 = 6,
        TwfpPocket7 = 7,
        TwfpPocket8 = 8,
        TwfpPocket9 = 9,
        TwfpPocket10 = 10,
        TwfpPocket11 = 11,
        TwfpPocket12 = 12,
        TwfpPocket13 = 13,
        TwfpPocket14 = 14,
        TwfpPocket15 = 15,
        TwfpPocket16 = 16

    }

    public enum AdvancedCapabilityFeederType
    {
        TwfeGeneral = 0,
        TwfePhoto = 1
    }

    /// <summary>
    /// Numbered 0 to 15 without gaps. TwffTiff is 0 here, which matters when converting from
    /// ScannedImageFormat, where Tiff is 1.
    /// </summary>
    public enum AdvancedCapabilityFileFormat
    {
        TwffTiff = 0,
        TwffPict = 1,
        TwffBmp = 2,
        TwffXbm = 3,
        TwffJfif = 4,
        TwffFpx = 5,
        TwffTiffMulti = 6,
        TwffPng = 7,
        TwffSpiff = 8,
        TwffExif = 9,
        TwffPdf = 10,
        TwffJp2 = 11,
        TwffJpn = 12,
        TwffJpx = 13,
        TwffDejavu = 14,
        TwffPdfa = 15
    }

    public enum AdvancedCapabilityFilter
    {
        /// <summary>
        /// For 0 to 4 (red, green, blue, none, white), these colours share numbers with
        /// AdvancedCapabilityLightSource. From 5 on they differ: 5 is TwftCyan here but TwlsUV
        /// there, so a cast between the two enums is only safe up to 4.
        /// </summary>
        TwftRed = 0,
        TwftGreen = 1,
        TwftBlue = 2,
        TwftNone = 3,
        TwftWhite = 4,
        TwftCyan = 5,
        TwftMagenta = 6,
        TwftYellow = 7,
        TwftBlack = 8,
        /// <summary>
        /// Later TWAIN-style names; each shares its value with the Twft member of that colour.
        /// </summary>
        ICAP_FILTER_RED = 0,
        ICAP_FILTER_GREEN = 1,
        ICAP_FILTER_BLUE = 2,
        ICAP_FILTER_NONE = 3,
        ICAP_FILTER_WHITE = 4,
        ICAP_FILTER_CYAN = 5,
        ICAP_FILTER_MAGENTA = 6,
        ICAP_FILTER_YELLOW = 7,
        ICAP_FILTER_BLACK = 8
    }

    /// <summary>
    /// TwflNone 0 and TwflOff 1 are distinct values, so code testing for a disabled flash has to
    /// decide whether both count.
    /// </summary>
    public enum AdvancedCapabilityFlash
    {
        TwflNone = 0,
        TwflOff = 1,
        TwflOn = 2,
        TwflAuto = 3,
        TwflRedEye = 4
    }

    public enum AdvancedCapabilityFlipRotation
    {
        TwfrBook = 0,
        TwfrFanFold = 1
    }

    public enum AdvancedCapabilityIccProfile
    {
        TwicNone = 0,
        TwicLink = 1,
        TwicEmbed = 2
    }

    public enum AdvancedCapabilityImageFilter
    {
        TwifNone = 0,
        TwifAuto = 1,
        TwifLowPass = 2,
        TwifBandPass = 3,
        TwifHighPass = 4,
        /// <summary>
        /// TwifText takes 3 and TwifFineLine takes 4, the same numbers as TwifBandPass and
        /// TwifHighPass. A stored 3 cannot say which name was meant, ToString may return either,
        /// and a switch over this enum can hold only one label per value.
        /// </summary>
        TwifText = 3,
        TwifFineLine = 4
    }

    public enum AdvancedCapabilityJobControl
    {
        TwjcNone = 0,
        TwjcJsic = 1,
        TwjcJsis = 2,
        TwjcJsxc = 3,
        TwjcJsxs = 4
    }

    /// <summary>
    /// Only negative presets are named. The default value 0 and every non-negative int have no
    /// member, so a cast from any such number yields an unnamed value.
    /// </summary>
    public enum AdvancedCapabilityJpegQuality
    {
        TwjqUnknown = -4,
        TwjqLow = -3,
        TwjqMedium = -2,
        TwjqHigh = -1
    }

    public enum AdvancedCapabilityLightPath
    {
        TwlpReflective = 0,
        TwlpTransmissive = 1
    }

    public enum AdvancedCapabilityLightSource
    {
        TwlsRed = 0,
        TwlsGreen = 1,
        TwlsBlue = 2,
        TwlsNone = 3,
        TwlsWhite = 4,
        TwlsUV = 5,
        TwlsIR = 6
    }

    public enum AdvancedCapabilityNoiseFilter
    {
        TwnfNone = 0,
        TwnfAuto = 1,
        TwnfLonePixel = 2,
        TwnfMajorityRule = 3
    }

    /// <summary>
    /// TwovAll 4 is its own value and not a bitwise mix of TwovTopBottom 2 and TwovLeftRight 3 (2 |
    /// 3 is 3), so these values must be compared, not combined with flags.
    /// </summary>
    public enum AdvancedCapabilityOverScan
    {
        TwovNone = 0,
        TwovAuto = 1,
        TwovTopBottom = 2,
        TwovLeftRight = 3,
        TwovAll = 4
    }

    public enum AdvancedCapabilityPixelFlavor
    {
        TwpfChocolate = 0,
        TwpfVanilla = 1
    }

    public enum AdvancedCapabilityPlanarChunky
    {
        TwpcChunky = 0,
        TwpcPlanar = 1
    }

    public enum AdvancedCapabilityPowerSupply
    {
        TwpsExternal = 0,
        TwpsBattery = 1
    }

    /// <summary>
    /// The numbers split by bits. Bit 4 marks endorser against imprinter, bit 2 marks bottom
    /// against top, and bit 1 marks after against before. For example, TwprEndorserBottomAfter is 4
    /// + 2 + 1 = 7, and TwprImprinterTopBefore is 0.
    /// </summary>
    public enum AdvancedCapabilityPrinter
    {
        TwprImprinterTopBefore = 0,
        TwprImprinterTopAfter = 1,
        TwprImprinterBottomBefore = 2,
        TwprImprinterBottomAfter = 3,
        TwprEndorserTopBefore = 4,
        TwprEndorserTopAfter = 5,
        TwprEndorserBottomBefore = 6,
        TwprEndorserBottomAfter = 7
    }

    public enum AdvancedCapabilityPrinterMode
    {
        TwpmSingleString = 0,
        TwpmMultiString = 1,
        TwpmCompoundString = 2
    }

    public enum AdvancedCapabilitySegmented
    {
        TwsgNone = 0,
        TwsgAuto = 1
    }

    /// <summary>
    /// A subset of AdvancedCapability with the same number for each id, so a cast from Capability
    /// to AdvancedCapability keeps the meaning. For example, IcapXResolution 4376 maps to
    /// AdvancedCapability.IcapXResolution. Members are not listed in numeric order.
    /// </summary>
    public enum Capability
    {
        IcapAutoBright = 4352,
        IcapBrightness = 4353,
        IcapContrast = 4355,
        IcapGamma = 4360,
        IcapPhysicalWidth = 4369,
        IcapPhysicalHeight = 4370,
        IcapPixelType = 257,
        IcapRotation = 4385,
        IcapUnits = 258,
        IcapXNativeResolution = 4374,
        IcapYNativeResolution = 4375,
        IcapXResolution = 4376,
        IcapYResolution = 4377,
        IcapXScaling = 4388,
        IcapYScaling = 4389,
        CapDeviceOnline = 4111,
        CapIndicators = 4107,
        /// <summary>
        /// Spelled IcapLampstate here but IcapLampState in AdvancedCapability. Casting by number
        /// carries over unchanged, while Enum.Parse with this name finds the other enum's member
        /// only when ignoreCase is true.
        /// </summary>
        IcapLampstate = 4365,
        CapUIControllable = 4110,
        CapXferCount = 1,
        CapAutoFeed = 4103,
        CapAutoScan = 4112,
        CapClearPage = 4104,
        CapDuplex = 4114,
        CapDuplexEnabled = 4115,
        CapFeederEnabled = 4098,
        CapFeederLoaded = 4099,
        CapFeedPage = 4105,
        CapPaperDetectable = 4109,
        IcapBitDepth = 4395,
        IcapSupportedSizes = 4386
    }

    /// <summary>
    /// Three separate value groups share this enum and each restarts at 0: pixel types 0 to 3,
    /// units 0 to 6, and duplex modes 0 to 2. A stored 1 could be TwptGray, TwunCentimeters or
    /// Twdx1PassDuplex. The group is known only from the capability the value is paired with, and
    /// ToString may name a member from another group.
    /// </summary>
    public enum CapabilityConstants
    {
        /// <summary>
        /// These pixel-type numbers equal PixelType's Twpt members, so a cast between the two enums
        /// keeps the meaning.
        /// </summary>
        TwptBW = 0,
        TwptGray = 1,
        TwptRgb = 2,
        TwptPalette = 3,
        TwunInches = 0,
        TwunCentimeters = 1,
        TwunPicas = 2,
        TwunPoints = 3,
        TwunTwips = 4,
        TwunPixels = 5,
        TwunMillimeters = 6,
        TwdxNone = 0,
        Twdx1PassDuplex = 1,
        Twdx2PassDuplex = 2,
        /// <summary>
        /// Later TWAIN-style names for the Twdx group.
        /// </summary>
        TWDX_NONE = 0,
        TWDX_1PASSDUPLEX = 1,
        TWDX_2PASSDUPLEX = 2
    }

    /// <summary>
    /// TwccCustomBase 32768 (0x8000) is far above every other member, and 7 and 8 have no member. A
    /// code received outside the listed numbers casts to an unnamed value.
    /// </summary>
    public enum ConditionCode
    {
        TwccCustomBase = 32768,
        TwccSuccess = 0,
        TwccBummer = 1,
        TwccLowMemory = 2,
        TwccNods = 3,
        TwccMaxConnections = 4,
        TwccOperationError = 5,
        TwccBadCap = 6,
        TwccBadProtocol = 9,
        TwccBadValue = 10,
        TwccSeqError = 11,
        TwccBadDest = 12,
        TwccCapUnsupported = 13,
        TwccCapBadOperation = 14,
        TwccCapSeqError = 15,
        TwccDenied = 16,
        TwccFileExists = 17,
        TwccFileNotFound = 18,
        TwccNotEmpty = 19,
        TwccPaperJam = 20,
        TwccPaperDoubleFeed = 21,
        TwccFileWriteError = 22,
        TwccCheckDeviceOnline = 23,
        TwccInterlock = 24,
        TwccDamagedCorner = 25,
        TwccFocusError = 26,
        TwccDocTooLight = 27,
        TwccDocTooDark = 28,
        TwccNoMedia = 29,
        /// <summary>
        /// Later names; each shares its value with the Twcc member of that meaning.
        /// </summary>
        NoDataSource = 3,
        SequenceError = 11,
        PaperJam = 20,
        PaperDoubleFeed = 21,
        CheckDeviceOnline = 23,
        /// <summary>
        /// TWAIN-style names; each shares its value with the Twcc member of that name.
        /// </summary>
        TWCC_BADCAP = TwccBadCap,
        TWCC_BADDEST = TwccBadDest,
        TWCC_BADPROTOCOL = TwccBadProtocol,
        TWCC_BADVALUE = TwccBadValue,
        TWCC_BUMMER = TwccBummer,
        TWCC_CAPBADOPERATION = TwccCapBadOperation,
        TWCC_CAPSEQERROR = TwccCapSeqError,
        TWCC_CAPUNSUPPORTED = TwccCapUnsupported,
        TWCC_CHECKDEVICEONLINE = TwccCheckDeviceOnline,
        TWCC_DAMAGEDCORNER = TwccDamagedCorner,
        TWCC_DENIED = TwccDenied,
        TWCC_DOCTOODARK = TwccDocTooDark,
        TWCC_DOCTOOLIGHT = TwccDocTooLight,
        TWCC_FILEEXISTS = TwccFileExists,
        TWCC_FILENOTFOUND = TwccFileNotFound,
        TWCC_FILEWRITEERROR = TwccFileWriteError,
        TWCC_FOCUSERROR = TwccFocusError,
        TWCC_INTERLOCK = TwccInterlock,
        TWCC_LOWMEMORY = TwccLowMemory,
        TWCC_MAXCONNECTIONS = TwccMaxConnections,
        TWCC_NODS = TwccNods,
        TWCC_NOTEMPTY = TwccNotEmpty,
        TWCC_OPERATIONERROR = TwccOperationError,
        TWCC_PAPERDOUBLEFEED = TwccPaperDoubleFeed,
        TWCC_PAPERJAM = TwccPaperJam,
        TWCC_SEQERROR = TwccSeqError,
        TWCC_SUCCESS = TwccSuccess
    }

    /// <summary>
    /// None = -1 is the only negative member. The default value 0 is
    /// LatestSupportedVersionAvailable, also named BothPreferDSM2, so an unset field reads as that
    /// choice and not as None.
    /// </summary>
    public enum DataSourceManagerVersion
    {
        None = -1,
        LatestSupportedVersionAvailable = 0,
        Version1 = 1,
        Version2 = 2,
        /// <summary>
        /// Later names. PreferDSM1 and DataSourceManagerVersion1 share Version1, PreferDSM2 shares
        /// Version2, and BothPreferDSM2 shares LatestSupportedVersionAvailable.
        /// </summary>
        PreferDSM1 = 1,
        DataSourceManagerVersion1 = 1,
        PreferDSM2 = 2,
        BothPreferDSM2 = 0
    }

    /// <summary>
    /// AutoDetect is the default 0. The rest pair each mode with an Mq and an Mmr variant, Mq on
    /// odd numbers and Mmr on even, e.g. LossyTextMq 7 and LossyTextMmr 8.
    /// </summary>
    public enum EncodeModeCompression
    {
        AutoDetect = 0,
        LosslessGenericMq = 1,
        LosslessGenericMmr = 2,
        LosslessTextMq = 3,
        LosslessTextMmr = 4,
        LosslessTextSpmMq = 5,
        LosslessTextSpmMmr = 6,
        LossyTextMq = 7,
        LossyTextMmr = 8,
        LossyHalftoneMq = 9,
        LossyHalftoneMmr = 10
    }

    public enum ErrorLevel
    {
        /// <summary>
        /// Production is the default 0. Development and Detailed follow at 1 and 2, and Warning
        /// comes after them at 3, so comparing levels by number places Warning above Detailed.
        /// </summary>
        Production = 0,
        Development = 1,
        Detailed = 2,
        /// <summary>
        /// Later level that logs warnings and errors; the worker keeps it as given.
        /// </summary>
        Warning = 3
    }

    public enum EvaluationMode
    {
        Automatic = 0,
        Timeout = 1
    }

    /// <summary>
    /// Holds two unrelated sets: Twei ids from 4608 to 4678 with 4663 skipped, and Twej patch
    /// values 0 to 7. Because both live in one enum, Enum.GetValues on it returns both sets
    /// together.
    /// </summary>
    public enum ExtendedImageInfo
    {
        TweiBarcodeX = 4608,
        TweiBarcodeY = 4609,
        TweiBarcodeText = 4610,
        TweiBarcodeType = 4611,
        TweiDeshadeTop = 4612,
        TweiDeshadeLeft = 4613,
        TweiDeshadeHeight = 4614,
        TweiDeshadeWidth = 4615,
        TweiDeshadeSize = 4616,
        TweiSpecklesRemoved = 4617,
        TweiHorzLineXCoord = 4618,
        TweiHorzLineYCoord = 4619,
        TweiHorzLineLength = 4620,
        TweiHorzLineThickness = 4621,
        TweiVertLineXCoord = 4622,
        TweiVertLineYCoord = 4623,
        TweiVertLineLength = 4624,
        TweiVertLineThickness = 4625,
        TweiPatchCode = 4626,
        TweiEndorsedText = 4627,
        TweiFormConfidence = 4628,
        TweiFormTemplateMatch = 4629,
        TweiFormTemplatePageMatch = 4630,
        TweiFormHorzDocOffset = 4631,
        TweiFormVertDocOffset = 4632,
        TweiBarcodeCount = 4633,
        TweiBarcodeConfidence = 4634,
        TweiBarcodeRotation = 4635,
        TweiBarcodeTextLength = 4636,
        TweiDeshadeCount = 4637,
        TweiDeshadeBlackCountOld = 4638,
        TweiDeshadeBlackCountNew = 4639,
        TweiDeshadeBlackRLMin = 4640,
        TweiDeshadeBlackRLMax = 4641,
        TweiDeshadeWhiteCountOld = 4642,
        TweiDeshadeWhiteCountNew = 4643,
        TweiDeshadeWhiteRLMin = 4644,
        TweiDeshadeWhiteRLAve = 4645,
        TweiDeshadeWhiteRLMax = 4646,
        TweiBlackSpecklesRemoved = 4647,
        TweiWhiteSpecklesRemoved = 4648,
        TweiHorzLineCount = 4649,
        TweiVertLineCount = 4650,
        TweiDeskewStatus = 4651,
        TweiSkewOriginalAngle = 4652,
        TweiSkewFinalAngle = 4653,
        TweiSkewConfidence = 4654,
        TweiSkewWindowX1 = 4655,
        TweiSkewWindowY1 = 4656,
        TweiSkewWindowX2 = 4657,
        TweiSkewWindowY2 = 4658,
        TweiSkewWindowX3 = 4659,
        TweiSkewWindowY3 = 4660,
        TweiSkewWindowX4 = 4661,
        TweiSkewWindowY4 = 4662,
        TweiBookName = 4664,
        TweiChapterNumber = 4665,
        TweiDocumentNumber = 4666,
        TweiPageNumber = 4667,
        TweiCamera = 4668,
        TweiFrameNumber = 4669,
        TweiFrame = 4670,
        TweiPixelFlavor = 4671,
        TweiIccProfile = 4672,
        TweiLastSegment = 4673,
        TweiSegmentNumber = 4674,
        TweiMagData = 4675,
        TweiMagType = 4676,
        TweiPageSide = 4677,
        TweiFileSystemSource = 4678,
        /// <summary>
        /// Twej numbers run consecutively from TwejNone 0 and are not tied to patch numbers, so
        /// TwejPatch4 is 5 and TwejPatch6 is 6. ExtendedImageInfoConstants numbers the same patches
        /// from TwpchPatch1 0, so each Twej patch value is the Twpch value plus 2. For example,
        /// TwejPatchT 7 corresponds to TwpchPatchT 5.
        /// </summary>
        TwejNone = 0,
        TwejMidSeparator = 1,
        TwejPatch1 = 2,
        TwejPatch2 = 3,
        TwejPatch3 = 4,
        TwejPatch4 = 5,
        TwejPatch6 = 6,
        TwejPatchT = 7,
        /// <summary>
        /// TWAIN-style name sharing TweiMagData.
        /// </summary>
        TWEI_MAGDATA = 4675
    }

    /// <summary>
    /// Five groups share this enum and each restarts at 0: barcode types 0 to 19, deskew status 0
    /// to 3, patch codes 0 to 5, barcode rotations 0 to 4, and TwmdMicr 0. A bare 0 could therefore
    /// be Twbt3Of9, TwdskSuccess, TwpchPatch1, TwbcorRot0 or TwmdMicr.
    /// </summary>
    public enum ExtendedImageInfoConstants
    {
        Twbt3Of9 = 0,
        Twbt2Of5Interleaved = 1,
        Twbt2Of5Noninterleaved = 2,
        TwbtCode93 = 3,
        TwbtCode128 = 4,
        TwbtUcc128 = 5,
        TwbtCodabar = 6,
        TwbtUpca = 7,
        TwbtUpce = 8,
        TwbtEan8 = 9,
        TwbtEan13 = 10,
        TwbtPostNet = 11,
        TwbtPdf417 = 12,
        Twbt2Of5Industrial = 13,
        Twbt2Of5Matrix = 14,
        Twbt2Of5DataLogic = 15,
        Twbt2Of5Iata = 16,
        Twbt3Of9FullAscii = 17,
        TwbtCodabarWithStartStop = 18,
        TwbtMaxicode = 19,
        TwdskSuccess = 0,
        TwdskReportOnly = 1,
        TwdskFail = 2,
        TwdskDisabled = 3,
        TwpchPatch1 = 0,
        TwpchPatch2 = 1,
        TwpchPatch3 = 2,
        TwpchPatch4 = 3,
        TwpchPatch6 = 4,
        TwpchPatchT = 5,
        TwbcorRot0 = 0,
        TwbcorRot90 = 1,
        TwbcorRot180 = 2,
        TwbcorRot270 = 3,
        TwbcorRotX = 4,
        TwmdMicr = 0
    }

    public enum FileOrganizationCompression
    {
        Default = 0,
        Sequential = 1,
        RandomAccess = 2
    }

    /// <summary>
    /// Values 0 to 4 follow PNG's per-row filter type numbers (None, Sub, Up, Average, Paeth).
    /// Optimal 5 lies past that set.
    /// </summary>
    public enum Filter
    {
        None = 0,
        Sub = 1,
        Up = 2,
        Average = 3,
        Paeth = 4,
        Optimal = 5
    }

    /// <summary>
    /// Center is 2, after Left and Right, as in VerticalAlignment. In both enums 0 and 1 are the
    /// two edges, so a cast between them keeps Center as Center.
    /// </summary>
    public enum HorizontalAlignment
    {
        Left = 0,
        Right = 1,
        Center = 2
    }

    public enum Orientation
    {
        TworRot0 = 0,
        TworRot90 = 1,
        TworRot180 = 2,
        TworRot270 = 3,
        TworAuto = 4,
        TworAutoText = 5,
        TworAutoPicture = 6,
        /// <summary>
        /// TworPortrait and TworLandscape reuse TworRot0 and TworRot270. A 3 read back therefore
        /// gives no way to tell landscape from a 270-degree rotation. The auto values 4 to 6 have
        /// no alias.
        /// </summary>
        TworPortrait = 0,
        TworLandscape = 3,
        /// <summary>
        /// TWAIN names that share a value: Portrait is TworRot0 and Landscape is TworRot270.
        /// </summary>
        Portrait = 0,
        Landscape = 3
    }

    /// <summary>
    /// Default is 6 and comes last, so the default value of a PdfCompression field is
    /// NoCompression, not Default. The numbering also differs from TiffCompression: Group4 is 3
    /// here, and a cast gives TiffCompression.Group3Fax2d.
    /// </summary>
    public enum PdfCompression
    {
        NoCompression = 0,
        Group3Fax1d = 1,
        Group3Fax2d = 2,
        Group4 = 3,
        Jbig2 = 4,
        Jpeg = 5,
        Default = 6
    }

    /// <summary>
    /// Each value has up to four names: 2 is TwptRgb, RGB and Color, and 0 is TwptBW, BW and
    /// BlackAndWhite. ToString may return any of a value's names, so compare values rather than
    /// strings.
    /// </summary>
    public enum PixelType
    {
        TwptBW = 0,
        TwptGray = 1,
        TwptRgb = 2,
        TwptPalette = 3,
        /// <summary>
        /// Later names; each shares its value with the Twpt member of that meaning.
        /// </summary>
        BW = 0,
        BlackAndWhite = 0,
        Gray = 1,
        GreyScale = 1,
        RGB = 2,
        Color = 2,
        Palette = 3
    }

    /// <summary>
    /// Handler shape for an event, taking the raising object and a ScannedEventArgs.
    /// </summary>
    public delegate void ScannedEventHandler(object sender, ScannedEventArgs e);

    /// <summary>
    /// There is no TWCP_JPEG alias here, unlike AdvancedCapabilityCompression, so Enum.Parse of
    /// "TWCP_JPEG" succeeds for that enum but throws for this one.
    /// </summary>
    public enum ScannedImageCompression
    {
        TwcpNone = 0,
        TwcpPackbits = 1,
        TwcpGroup31D = 2,
        TwcpGroup31DEol = 3,
        TwcpGroup32D = 4,
        TwcpGroup4 = 5,
        TwcpJpeg = 6,
        /// <summary>
        /// TWAIN-style name sharing TwcpNone.
        /// </summary>
        TWCP_NONE = 0
    }

    /// <summary>
    /// Default takes 0 and formats start at Tiff 1. A cast to AdvancedCapabilityFileFormat changes
    /// meaning: Tiff 1 becomes TwffPict, and Bmp 2 lands on TwffBmp only because the numbers happen
    /// to match.
    /// </summary>
    public enum ScannedImageFormat
    {
        Default = 0,
        Tiff = 1,
        Bmp = 2,
        Jpeg = 3,
        Pic = 4,
        Pdf = 5,
        Png = 6
    }

    /// <summary>
    /// Handler shape for an event, taking the raising object and a ScanningEventArgs.
    /// </summary>
    public delegate void ScanningEventHandler(object sender, ScanningEventArgs e);

    public enum SubSampling
    {
        SubSampling111 = 0,
        SubSampling211 = 1,
        SubSampling411 = 2,
        SubSampling211v = 3
    }

    /// <summary>
    /// Sizes run from 0 to 53, but 8 has no member, so the list jumps from TwssB6 7 to TwssUSLedger
    /// 9.
    /// </summary>
    public enum SupportedSizes
    {
        TwssNone = 0,
        TwssA4Letter = 1,
        TwssB5Letter = 2,
        TwssUSLetter = 3,
        TwssUSLegal = 4,
        TwssA5 = 5,
        TwssB4 = 6,
        TwssB6 = 7,
        TwssUSLedger = 9,
        TwssUSExecutive = 10,
        TwssA3 = 11,
        TwssB3 = 12,
        TwssA6 = 13,
        TwssC4 = 14,
        TwssC5 = 15,
        TwssC6 = 16,
        Twss4A0 = 17,
        Twss2A0 = 18,
        TwssA0 = 19,
        TwssA1 = 20,
        TwssA2 = 21,
        /// <summary>
        /// Several later names reuse earlier numbers: TwssA4 1 equals TwssA4Letter, TwssIsoB3 12
        /// equals TwssB3, TwssIsoB4 6 equals TwssB4, TwssIsoB6 7 equals TwssB6, and TwssJisB5 2
        /// equals TwssB5Letter. Each pair is one value to the code.
        /// </summary>
        TwssA4 = 1,
        TwssA7 = 22,
        TwssA8 = 23,
        TwssA9 = 24,
        TwssA10 = 25,
        TwssIsoB0 = 26,
        TwssIsoB1 = 27,
        TwssIsoB2 = 28,
        TwssIsoB3 = 12,
        TwssIsoB4 = 6,
        TwssIsoB5 = 29,
        TwssIsoB6 = 7,
        TwssIsoB7 = 30,
        TwssIsoB8 = 31,
        TwssIsoB9 = 32,
        TwssIsoB10 = 33,
        TwssJisB0 = 34,
        TwssJisB1 = 35,
        TwssJisB2 = 36,
        TwssJisB3 = 37,
        TwssJisB4 = 38,
        TwssJisB5 = 2,
        TwssJisB6 = 39,
        TwssJisB7 = 40,
        TwssJisB8 = 41,
        TwssJisB9 = 42,
        TwssJisB10 = 43,
        TwssC0 = 44,
        TwssC1 = 45,
        TwssC2 = 46,
        TwssC3 = 47,
        TwssC7 = 48,
        TwssC8 = 49,
        TwssC9 = 50,
        TwssC10 = 51,
        TwssUSStatement = 52,
        TwssBusinessCard = 53,
        /// <summary>
        /// Later names; each shares its value with the Twss member of that size.
        /// </summary>
        None = 0,
        TWSS_NONE = 0,
        A4 = 1,
        A3 = 11
    }

    /// <summary>
    /// Value 5 has no member, and JPEG6 and JPEG7 take 6 and 7 as separate options. Group4 is 4
    /// here but 3 in PdfCompression.
    /// </summary>
    public enum TiffCompression
    {
        NoCompression = 0,
        Rle = 1,
        Group3Fax1d = 2,
        Group3Fax2d = 3,
        Group4 = 4,
        JPEG6 = 6,
        JPEG7 = 7
    }

    /// <summary>
    /// Only 0 and 2 are named. An int 1 cast to this enum is undefined and prints as digits.
    /// </summary>
    public enum TransferMode
    {
        TwsxNative = 0,
        TwsxMemory = 2,
        /// <summary>
        /// Later TWAIN-style names; each shares its value with the Twsx member above.
        /// </summary>
        TWSX_NATIVE = 0,
        TWSX_MEMORY = 2
    }

    public enum VerticalAlignment
    {
        Top = 0,
        Bottom = 1,
        Center = 2
    }
}
