/*
 * Declares the managed interop types for a COM image-tag component: an enum of tag identifiers, a
 * COM-imported class whose tag properties are reached through paired get_ and set_ methods, an
 * enum of value encodings, and a by-value struct of paper measurements. A tag object exposes an
 * ExifTags identifier, an ImageTagTypes value, an int level, a name, a description and an untyped
 * raw data array. IImageTagClass holds no managed state: every method is an extern call forwarded
 * to the underlying COM object, so the values live there. PaperDetails is copied field by field
 * whenever it is marshalled, so its declared field order and packing must match the native layout.
 */
namespace ZenviVia {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The Guid attribute gives the enum an identity in a type library but does not change member
  /// values, which are plain int constants, so stored or compared tags are just these numbers.
  /// </summary>
  [Guid("2B2D31A5-D24C-491E-8182-7A2F59D0691B")]
  public enum ExifTags {
    /// <summary>
    /// Zero is the value of default(ExifTags) and of any unassigned field of this type, so a tag
    /// that was never set reads as ExifTag_Unknown rather than as a real tag.
    /// </summary>
    ExifTag_Unknown                     = 0,
    ExifTag_InteropIndex                = 1,
    ExifTag_InteropVersion              = 2,
    /// <summary>
    /// Values are sparse, so casting an int to ExifTags succeeds even when no member has that
    /// value; for example (ExifTags)3 yields an unnamed value, and Enum.IsDefined is the check when
    /// a named member is required.
    /// </summary>
    ExifTag_ProcessingSoftware          = 11,
    /// <summary>
    /// Every value below the Gps block is at most 65112 and so fits in an unsigned 16-bit number;
    /// the Gps values from 99000 up do not fit and cannot be narrowed to 16 bits without losing
    /// them.
    /// </summary>
    ExifTag_SubfileType                 = 254,
    ExifTag_OldSubfileType              = 255,
    ExifTag_ImageWidth                  = 256,
    ExifTag_ImageHeight                 = 257,
    ExifTag_BitsPerSample               = 258,
    ExifTag_Compression                 = 259,
    ExifTag_PhotometricInterpretation   = 262,
    ExifTag_Thresholding                = 263,
    ExifTag_CellWidth                   = 264,
    ExifTag_CellLength                  = 265,
    ExifTag_FillOrder                   = 266,
    ExifTag_DocumentName                = 269,
    ExifTag_ImageDescription            = 270,
    ExifTag_Make                        = 271,
    ExifTag_Model                       = 272,
    ExifTag_Orientation                 = 274,
    ExifTag_SamplesPerPixel             = 277,
    ExifTag_RowsPerStrip                = 278,
    ExifTag_MinSampleValue              = 280,
    ExifTag_MaxSampleValue              = 281,
    ExifTag_XResolution                 = 282,
    ExifTag_YResolution                 = 283,
    ExifTag_PlanarConfiguration         = 284,
    ExifTag_PageName                    = 285,
    ExifTag_XPosition                   = 286,
    ExifTag_YPosition                   = 287,
    ExifTag_FreeOffsets                 = 288,
    ExifTag_FreeByteCounts              = 289,
    ExifTag_GrayResponseUnit            = 290,
    ExifTag_GrayResponseCurve           = 291,
    ExifTag_T4Options                   = 292,
    ExifTag_T6Options                   = 293,
    ExifTag_ResolutionUnit              = 296,
    ExifTag_PageNumber                  = 297,
    ExifTag_ColorResponseUnit           = 300,
    ExifTag_TransferFunction            = 301,
    ExifTag_Software                    = 305,
    ExifTag_DateTime                    = 306,
    ExifTag_Artist                      = 315,
    ExifTag_HostComputer                = 316,
    ExifTag_Predictor                   = 317,
    ExifTag_WhitePoint                  = 318,
    ExifTag_PrimaryChromaticities       = 319,
    ExifTag_ColorMap                    = 320,
    ExifTag_HalftoneHints               = 321,
    ExifTag_TileWidth                   = 322,
    ExifTag_TileLength                  = 323,
    ExifTag_TileOffsets                 = 324,
    ExifTag_TileByteCounts              = 325,
    ExifTag_BadFaxLines                 = 326,
    ExifTag_CleanFaxData                = 327,
    ExifTag_ConsecutiveBadFaxLines      = 328,
    ExifTag_InkSet                      = 332,
    ExifTag_InkNames                    = 333,
    ExifTag_NumberofInks                = 334,
    ExifTag_DotRange                    = 336,
    ExifTag_TargetPrinter               = 337,
    ExifTag_ExtraSamples                = 338,
    ExifTag_SampleFormat                = 339,
    ExifTag_SMinSampleValue             = 340,
    ExifTag_SMaxSampleValue             = 341,
    ExifTag_TransferRange               = 342,
    ExifTag_ClipPath                    = 343,
    ExifTag_XClipPathUnits              = 344,
    ExifTag_YClipPathUnits              = 345,
    ExifTag_Indexed                     = 346,
    ExifTag_JPEGTables                  = 347,
    ExifTag_OPIProxy                    = 351,
    ExifTag_GlobalParametersIFD         = 400,
    ExifTag_ProfileType                 = 401,
    ExifTag_FaxProfile                  = 402,
    ExifTag_CodingMethods               = 403,
    ExifTag_VersionYear                 = 404,
    ExifTag_ModeNumber                  = 405,
    ExifTag_Decode                      = 433,
    ExifTag_DefaultImageColor           = 434,
    ExifTag_T82Options                  = 435,
    ExifTag_JPEGTablesOther             = 437,
    ExifTag_JPEGProc                    = 512,
    ExifTag_ThumbnailOffset             = 513,
    ExifTag_ThumbnailLength             = 514,
    ExifTag_JPEGRestartInterval         = 515,
    ExifTag_JPEGLosslessPredictors      = 517,
    ExifTag_JPEGPointTransforms         = 518,
    ExifTag_JPEGQTables                 = 519,
    ExifTag_JPEGDCTables                = 520,
    ExifTag_JPEGACTables                = 521,
    ExifTag_YCbCrCoefficients           = 529,
    ExifTag_YCbCrSubSampling            = 530,
    ExifTag_YCbCrPositioning            = 531,
    ExifTag_ReferenceBlackWhite         = 532,
    ExifTag_StripRowCounts              = 559,
    ExifTag_ApplicationNotes            = 700,
    ExifTag_USPTOMiscellaneous          = 999,
    ExifTag_RelatedImageFileFormat      = 4096,
    ExifTag_RelatedImageWidth           = 4097,
    ExifTag_RelatedImageHeight          = 4098,
    ExifTag_Rating                      = 18246,
    ExifTag_RatingPercent               = 18249,
    ExifTag_ImageID                     = 32781,
    ExifTag_WangTag1                    = 32931,
    ExifTag_WangAnnotation              = 32932,
    ExifTag_WangTag3                    = 32933,
    ExifTag_WangTag4                    = 32934,
    ExifTag_Matteing                    = 32995,
    ExifTag_DataType                    = 32996,
    ExifTag_ImageDepth                  = 32997,
    ExifTag_TileDepth                   = 32998,
    ExifTag_ModelPhoto                  = 33405,
    ExifTag_CFARepeatPatternDim         = 33421,
    ExifTag_CFAPatternPhoto             = 33422,
    ExifTag_BatteryLevel                = 33423,
    ExifTag_VelnetoIFD                    = 33424,
    ExifTag_Copyright                   = 33432,
    ExifTag_ExposureTime                = 33434,
    ExifTag_FNumber                     = 33437,
    ExifTag_MDFileTag                   = 33445,
    ExifTag_MDScalePixel                = 33446,
    ExifTag_MDColorTable                = 33447,
    ExifTag_MDLabName                   = 33448,
    ExifTag_MDSampleInfo                = 33449,
    ExifTag_MDPrepDate                  = 33450,
    ExifTag_MDPrepTime                  = 33451,
    ExifTag_MDFileUnits                 = 33452,
    ExifTag_PixelScale                  = 33550,
    ExifTag_AdventScale                 = 33589,
    ExifTag_AdventRevision              = 33590,
    ExifTag_UIC1Tag                     = 33628,
    ExifTag_UIC2Tag                     = 33629,
    ExifTag_UIC3Tag                     = 33630,
    ExifTag_UIC4Tag                     = 33631,
    ExifTag_IPTC_NAA                    = 33723,
    ExifTag_IntergraphPacketData        = 33918,
    ExifTag_IntergraphFlagRegisters     = 33919,
    ExifTag_IntergraphMatrix            = 33920,
    ExifTag_INGRReserved                = 33921,
    ExifTag_ModelTiePoint               = 33922,
    /// <summary>
    /// The order of members in the list has no effect. Each value is fixed
    /// by its initializer, not by its position. Keep explicit initializers on every member, because
    /// an uninitialized member would take the previous value plus one and could collide with a real
    /// tag.
    /// </summary>
    ExifTag_Site                        = 34016,
    ExifTag_ColorSequence               = 34017,
    ExifTag_IT8Header                   = 34018,
    ExifTag_RasterPadding               = 34019,
    ExifTag_BitsPerRunLength            = 34020,
    ExifTag_BitsPerExtendedRunLength    = 34021,
    ExifTag_ColorTable                  = 34022,
    ExifTag_ImageColorIndicator         = 34023,
    ExifTag_BackgroundColorIndicator    = 34024,
    ExifTag_ImageColorValue             = 34025,
    ExifTag_BackgroundColorValue        = 34026,
    ExifTag_PixelIntensityRange         = 34027,
    ExifTag_TransparencyIndicator       = 34028,
    ExifTag_ColorCharacterization       = 34029,
    ExifTag_HCUsage                     = 34030,
    ExifTag_TrapIndicator               = 34031,
    ExifTag_CMYKEquivalent              = 34032,
    ExifTag_SEMInfo                     = 34118,
    ExifTag_AFCP_IPTC                   = 34152,
    ExifTag_PixelMagicJBIGOptions       = 34232,
    ExifTag_ModelTransform              = 34264,
    ExifTag_WB_GRGBLevels               = 34306,
    ExifTag_LeafData                    = 34310,
    ExifTag_PhotoshopSettings           = 34377,
    ExifTag_ExifOffset                  = 34665,
    ExifTag_ICC_Profile                 = 34675,
    ExifTag_TIFF_FXExtensions           = 34687,
    ExifTag_MultiProfiles               = 34688,
    ExifTag_SharedData                  = 34689,
    ExifTag_T88Options                  = 34690,
    ExifTag_ImageLayer                  = 34732,
    ExifTag_GeoTiffDirectory            = 34735,
    ExifTag_GeoTiffDoubleParams         = 34736,
    ExifTag_GeoTiffAsciiParams          = 34737,
    ExifTag_ExposureProgram             = 34850,
    ExifTag_SpectralSensitivity         = 34852,
    ExifTag_GPSInfo                     = 34853,
    ExifTag_ISO                         = 34855,
    ExifTag_Opto_ElectricConvFactor     = 34856,
    ExifTag_Interlace                   = 34857,
    ExifTag_TimeZoneOffset              = 34858,
    ExifTag_SelfTimerMode               = 34859,
    ExifTag_SensitivityType             = 34864,
    ExifTag_StandardOutputSensitivity   = 34865,
    ExifTag_RecommendedExposureIndex    = 34866,
    ExifTag_ISOSpeed                    = 34867,
    ExifTag_ISOSpeedLatitudeyyy         = 34868,
    ExifTag_ISOSpeedLatitudezzz         = 34869,
    ExifTag_FaxRecvParams               = 34908,
    ExifTag_FaxSubAddress               = 34909,
    ExifTag_FaxRecvTime                 = 34910,
    ExifTag_LeafSubIFD                  = 34954,
    ExifTag_ExifVersion                 = 36864,
    ExifTag_DateTimeOriginal            = 36867,
    ExifTag_CreateDate                  = 36868,
    ExifTag_ComponentsConfiguration     = 37121,
    ExifTag_CompressedBitsPerPixel      = 37122,
    ExifTag_ShutterSpeedValue           = 37377,
    ExifTag_ApertureValue               = 37378,
    ExifTag_BrightnessValue             = 37379,
    ExifTag_ExposureBiasValue           = 37380,
    ExifTag_MaxApertureValue            = 37381,
    ExifTag_SubjectDistance             = 37382,
    ExifTag_MeteringMode                = 37383,
    ExifTag_LightSource                 = 37384,
    ExifTag_Flash                       = 37385,
    ExifTag_FocalLength                 = 37386,
    ExifTag_FlashEnergy                 = 37387,
    ExifTag_SpatialFrequencyResponse    = 37388,
    ExifTag_Noise                       = 37389,
    ExifTag_FocalPlaneXResolution       = 37390,
    ExifTag_FocalPlaneYResolution       = 37391,
    ExifTag_FocalPlaneResolutionUnit    = 37392,
    ExifTag_ImageNumber                 = 37393,
    ExifTag_SecurityClassification      = 37394,
    ExifTag_ImageHistory                = 37395,
    ExifTag_SubjectArea                 = 37396,
    ExifTag_ExposureIndex               = 37397,
    ExifTag_TIFF_EPStandardID           = 37398,
    ExifTag_SensingMethod               = 37399,
    ExifTag_CIP3DataFile                = 37434,
    ExifTag_CIP3Sheet                   = 37435,
    ExifTag_CIP3Side                    = 37436,
    ExifTag_StoNits                     = 37439,
    ExifTag_UserComment                 = 37510,
    ExifTag_SubSecTime                  = 37520,
    ExifTag_SubSecTimeOriginal          = 37521,
    ExifTag_SubSecTimeDigitized         = 37522,
    ExifTag_MSDocumentText              = 37679,
    ExifTag_MSPropertySetStorage        = 37680,
    ExifTag_MSDocumentTextPosition      = 37681,
    ExifTag_ImageSourceData             = 37724,
    ExifTag_XPTitle                     = 40091,
    ExifTag_XPComment                   = 40092,
    ExifTag_XPAuthor                    = 40093,
    ExifTag_XPKeywords                  = 40094,
    ExifTag_XPSubject                   = 40095,
    ExifTag_FlashpixVersion             = 40960,
    ExifTag_ColorSpace                  = 40961,
    ExifTag_ExifImageWidth              = 40962,
    ExifTag_ExifImageHeight             = 40963,
    ExifTag_RelatedSoundFile            = 40964,
    ExifTag_InteropOffset               = 40965,
    /// <summary>
    /// From FlashEnergyPhoto through SensingMethodPhoto each value equals its unsuffixed namesake
    /// plus 4096, for example 37387 + 4096 = 41483 and 37389 + 4096 = 41485. Other Photo and Other
    /// members follow no such offset (ImageWidthPhoto is 48256 against ImageWidth 256,
    /// WhiteBalanceOther is 65102 against WhiteBalance 41987), so arithmetic between paired names
    /// only holds inside that run.
    /// </summary>
    ExifTag_FlashEnergyPhoto            = 41483,
    ExifTag_SpatialFrequencyResponsePhoto = 41484,
    ExifTag_NoisePhoto                  = 41485,
    ExifTag_FocalPlaneXResolutionPhoto  = 41486,
    ExifTag_FocalPlaneYResolutionPhoto  = 41487,
    ExifTag_FocalPlaneResolutionUnitPhoto = 41488,
    ExifTag_ImageNumberPhoto            = 41489,
    ExifTag_SecurityClassificationPhoto = 41490,
    ExifTag_ImageHistoryPhoto           = 41491,
    ExifTag_SubjectLocation             = 41492,
    ExifTag_ExposureIndexPhoto          = 41493,
    ExifTag_TIFF_EPStandardIDPhoto      = 41494,
    ExifTag_SensingMethodPhoto          = 41495,
    ExifTag_FileSource                  = 41728,
    ExifTag_SceneType                   = 41729,
    ExifTag_CFAPattern                  = 41730,
    ExifTag_CustomRendered              = 41985,
    ExifTag_ExposureMode                = 41986,
    ExifTag_WhiteBalance                = 41987,
    ExifTag_DigitalZoomRatio            = 41988,
    ExifTag_FocalLengthIn35mmFormat     = 41989,
    ExifTag_SceneCaptureType            = 41990,
    ExifTag_GainControl                 = 41991,
    ExifTag_Contrast                    = 41992,
    ExifTag_Saturation                  = 41993,
    ExifTag_Sharpness                   = 41994,
    ExifTag_DeviceSettingDescription    = 41995,
    ExifTag_SubjectDistanceRange        = 41996,
    ExifTag_ImageUniqueID               = 42016,
    ExifTag_OwnerName                   = 42032,
    ExifTag_SerialNumberPhoto           = 42033,
    ExifTag_LensInfo                    = 42034,
    ExifTag_LensMake                    = 42035,
    ExifTag_LensModel                   = 42036,
    ExifTag_LensSerialNumber            = 42037,
    ExifTag_GDALMetadata                = 42112,
    ExifTag_GDALNoData                  = 42113,
    ExifTag_Gamma                       = 42240,
    ExifTag_ExpandSoftware              = 44992,
    ExifTag_ExpandLens                  = 44993,
    ExifTag_ExpandFilm                  = 44994,
    ExifTag_ExpandFilterLens            = 44995,
    ExifTag_ExpandScanner               = 44996,
    ExifTag_ExpandFlashLamp             = 44997,
    ExifTag_PixelFormat                 = 48129,
    ExifTag_Transformation              = 48130,
    ExifTag_Uncompressed                = 48131,
    ExifTag_ImageType                   = 48132,
    ExifTag_ImageWidthPhoto             = 48256,
    ExifTag_ImageHeightPhoto            = 48257,
    ExifTag_WidthResolution             = 48258,
    ExifTag_HeightResolution            = 48259,
    ExifTag_ImageOffset                 = 48320,
    ExifTag_ImageByteCount              = 48321,
    ExifTag_AlphaOffset                 = 48322,
    ExifTag_AlphaByteCount              = 48323,
    ExifTag_ImageDataDiscard            = 48324,
    ExifTag_AlphaDataDiscard            = 48325,
    ExifTag_OceScanjobDesc              = 50215,
    ExifTag_OceApplicationSelector      = 50216,
    ExifTag_OceIDNumber                 = 50217,
    ExifTag_OceImageLogic               = 50218,
    ExifTag_Annotations                 = 50255,
    ExifTag_PrintIM                     = 50341,
    ExifTag_USPTOOriginalContentType    = 50560,
    ExifTag_DNGVersion                  = 50706,
    ExifTag_DNGBackwardVersion          = 50707,
    ExifTag_UniqueCameraModel           = 50708,
    ExifTag_LocalizedCameraModel        = 50709,
    ExifTag_CFAPlaneColor               = 50710,
    ExifTag_CFALayout                   = 50711,
    ExifTag_LinearizationTable          = 50712,
    ExifTag_BlackLevelRepeatDim         = 50713,
    ExifTag_BlackLevel                  = 50714,
    ExifTag_BlackLevelDeltaH            = 50715,
    ExifTag_BlackLevelDeltaV            = 50716,
    ExifTag_WhiteLevel                  = 50717,
    ExifTag_DefaultScale                = 50718,
    ExifTag_DefaultCropOrigin           = 50719,
    ExifTag_DefaultCropSize             = 50720,
    ExifTag_ColorMatrix1                = 50721,
    ExifTag_ColorMatrix2                = 50722,
    ExifTag_CameraCalibration1          = 50723,
    ExifTag_CameraCalibration2          = 50724,
    ExifTag_ReductionMatrix1            = 50725,
    ExifTag_ReductionMatrix2            = 50726,
    ExifTag_AnalogBalance               = 50727,
    ExifTag_AsShotNeutral               = 50728,
    ExifTag_AsShotWhiteXY               = 50729,
    ExifTag_BaselineExposure            = 50730,
    ExifTag_BaselineNoise               = 50731,
    ExifTag_BaselineSharpness           = 50732,
    ExifTag_BayerGreenSplit             = 50733,
    ExifTag_LinearResponseLimit         = 50734,
    ExifTag_CameraSerialNumber          = 50735,
    ExifTag_DNGLensInfo                 = 50736,
    ExifTag_ChromaBlurRadius            = 50737,
    ExifTag_AntiAliasStrength           = 50738,
    ExifTag_ShadowScale                 = 50739,
    ExifTag_MakerNoteSafety             = 50741,
    ExifTag_RawImageSegmentation        = 50752,
    ExifTag_CalibrationIlluminant1      = 50778,
    ExifTag_CalibrationIlluminant2      = 50779,
    ExifTag_BestQualityScale            = 50780,
    ExifTag_RawDataUniqueID             = 50781,
    ExifTag_AliasLayerMetadata          = 50784,
    ExifTag_OriginalRawFileName         = 50827,
    ExifTag_OriginalRawFileData         = 50828,
    ExifTag_ActiveArea                  = 50829,
    ExifTag_MaskedAreas                 = 50830,
    ExifTag_AsShotICCProfile            = 50831,
    ExifTag_AsShotPreProfileMatrix      = 50832,
    ExifTag_CurrentICCProfile           = 50833,
    ExifTag_CurrentPreProfileMatrix     = 50834,
    ExifTag_ColorimetricReference       = 50879,
    ExifTag_PanasonicTitle              = 50898,
    ExifTag_PanasonicTitle2             = 50899,
    ExifTag_CameraCalibrationSig        = 50931,
    ExifTag_ProfileCalibrationSig       = 50932,
    ExifTag_ProfileIFD                  = 50933,
    ExifTag_AsShotProfileName           = 50934,
    ExifTag_NoiseReductionApplied       = 50935,
    ExifTag_ProfileName                 = 50936,
    ExifTag_ProfileHueSatMapDims        = 50937,
    ExifTag_ProfileHueSatMapData1       = 50938,
    ExifTag_ProfileHueSatMapData2       = 50939,
    ExifTag_ProfileToneCurve            = 50940,
    ExifTag_ProfileEmbedPolicy          = 50941,
    ExifTag_ProfileCopyright            = 50942,
    ExifTag_ForwardMatrix1              = 50964,
    ExifTag_ForwardMatrix2              = 50965,
    ExifTag_PreviewApplicationName      = 50966,
    ExifTag_PreviewApplicationVersion   = 50967,
    ExifTag_PreviewSettingsName         = 50968,
    ExifTag_PreviewSettingsDigest       = 50969,
    ExifTag_PreviewColorSpace           = 50970,
    ExifTag_PreviewDateTime             = 50971,
    ExifTag_RawImageDigest              = 50972,
    ExifTag_OriginalRawFileDigest       = 50973,
    ExifTag_SubTileBlockSize            = 50974,
    ExifTag_RowInterleaveFactor         = 50975,
    ExifTag_ProfileLookTableDims        = 50981,
    ExifTag_ProfileLookTableData        = 50982,
    ExifTag_OpcodeList1                 = 51008,
    ExifTag_OpcodeList2                 = 51009,
    ExifTag_OpcodeList3                 = 51022,
    ExifTag_NoiseProfile                = 51041,
    ExifTag_Padding                     = 59932,
    ExifTag_OffsetSchema                = 59933,
    ExifTag_OwnerNameOther              = 65000,
    ExifTag_SerialNumber                = 65001,
    ExifTag_Lens                        = 65002,
    ExifTag_KDC_IFD                     = 65024,
    ExifTag_RawFile                     = 65100,
    ExifTag_Converter                   = 65101,
    ExifTag_WhiteBalanceOther           = 65102,
    ExifTag_Exposure                    = 65105,
    ExifTag_Shadows                     = 65106,
    ExifTag_Brightness                  = 65107,
    ExifTag_ContrastOther               = 65108,
    ExifTag_SaturationOther             = 65109,
    ExifTag_SharpnessOther              = 65110,
    ExifTag_SmoothnessOther             = 65111,
    ExifTag_MoireFilterOther            = 65112,
    /// <summary>
    /// The Gps members form one unbroken run from 99000 to 99030, so each member's value minus
    /// 99000 is its position in the run; for example GpsLatitude is 99000 + 2 = 99002. The high
    /// base keeps these values apart from low values such as InteropVersion = 2 and from the 16-bit
    /// range used by the rest of the enum.
    /// </summary>
    ExifTag_GpsVersionID                = 99000,
    ExifTag_GpsLatitudeRef              = 99001,
    ExifTag_GpsLatitude                 = 99002,
    ExifTag_GpsLongitudeRef             = 99003,
    ExifTag_GpsLongitude                = 99004,
    ExifTag_GpsAltitudeRef              = 99005,
    ExifTag_GpsAltitude                 = 99006,
    ExifTag_GpsTimeStamp                = 99007,
    ExifTag_GpsSatellites               = 99008,
    ExifTag_GpsStatus                   = 99009,
    ExifTag_GpsMeasureMode              = 99010,
    ExifTag_GpsDOP                      = 99011,
    ExifTag_GpsSpeedRef                 = 99012,
    ExifTag_GpsSpeed                    = 99013,
    ExifTag_GpsTrackRef                 = 99014,
    ExifTag_GpsTrack                    = 99015,
    ExifTag_GpsImgDirectionRef          = 99016,
    ExifTag_GpsImgDirection             = 99017,
    ExifTag_GpsMapDatum                 = 99018,
    ExifTag_GpsDestLatitudeRef          = 99019,
    ExifTag_GpsDestLatitude             = 99020,
    ExifTag_GpsDestLongitudeRef         = 99021,
    ExifTag_GpsDestLongitude            = 99022,
    ExifTag_GpsDestBearingRef           = 99023,
    ExifTag_GpsDestBearing              = 99024,
    ExifTag_GpsDestDistanceRef          = 99025,
    ExifTag_GpsDestDistance             = 99026,
    ExifTag_GpsProcessingMethod         = 99027,
    ExifTag_GpsAreaInformation          = 99028,
    ExifTag_GpsDateStamp                = 99029,
    /// <summary>
    /// GpsDifferential = 99030 is the largest value. A new member must take a value not already
    /// used, because the compiler accepts duplicate values and two names would then compare equal.
    /// </summary>
    ExifTag_GpsDifferential             = 99030,
  }

  /// <summary>
  /// ComImport with the Guid makes construction of this class create and wrap the COM object, and
  /// ClassInterface((short)0) is ClassInterfaceType.None, so no class interface is generated and
  /// COM callers see only the implemented interfaces.
  /// </summary>
  [ComImport, Guid("21E89400-80BA-4052-A435-F6EA289613FD"), TypeLibType((short)2), ClassInterface((short)0)]
  public class IImageTagClass : _IImageTag, IImageTag {
    /// <summary>
    /// InternalCall on an extern method of a ComImport class means there is no managed body; the
    /// runtime dispatches the call to the COM object, and a failing HRESULT from it surfaces as an
    /// exception rather than as a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027078)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_Name();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027078)]
    public extern virtual void set_Name([In, Out, MarshalAs(UnmanagedType.BStr)] ref string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027077)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_Description();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027077)]
    public extern virtual void set_Description([In, Out, MarshalAs(UnmanagedType.BStr)] ref string desc);

    /// <summary>
    /// The COM value becomes ExifTags with no range check, so a tag number not declared in the enum
    /// comes back as an unnamed value rather than an error; a switch over the result needs a
    /// default branch to cover it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027076)]
    public extern virtual ExifTags get_TagId();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027076)]
    public extern virtual void set_TagId([In, Out] ref ExifTags tagid);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027075)]
    public extern virtual ImageTagTypes get_TagType();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027075)]
    public extern virtual void set_TagType([In, Out] ref ImageTagTypes tagtype);

    /// <summary>
    /// Level is a plain int with no range enforced in this class; any validation of the value
    /// happens inside the COM object, if at all.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027074)]
    public extern virtual int get_Level();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027074)]
    public extern virtual void set_Level([In, Out] ref int level);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027072)]
    public extern virtual Array get_RawData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1745027072)]
    public extern virtual void set_RawData([In, Out] ref Array rdata);
  }

  /// <summary>
  /// Values run contiguously from 0 to 12 and are fixed by explicit initializers, so
  /// default(ImageTagTypes) is TagTypeUnknown and a range check of 1 to 12 covers every named
  /// encoding.
  /// </summary>
  [Guid("0D712180-4A93-4ED3-8651-292537A29654")]
  public enum ImageTagTypes {
    TagTypeUnknown              = 0,
    /// <summary>
    /// Codes 1 through 12 line up with the TIFF field-type codes, so a type code read from a TIFF
    /// directory entry can be cast straight to this enum; in that encoding byte kinds take 1 byte
    /// per value, short kinds 2, long and float kinds 4, and rational and double kinds 8.
    /// </summary>
    TagTypeByte                 = 1,
    TagTypeAsciiChar            = 2,
    TagTypeShort                = 3,
    TagTypeLong                 = 4,
    /// <summary>
    /// In the TIFF encoding a rational is two 32-bit unsigned integers, numerator then denominator,
    /// so 72/1 is stored as 72 followed by 1; the signed form at 10 uses signed integers instead.
    /// </summary>
    TagTypeRational             = 5,
    TagTypeSignedByte           = 6,
    TagType8BitByte             = 7,
    TagTypeSignedShort          = 8,
    TagTypeSignedLong           = 9,
    TagTypeSignedRational       = 10,
    TagTypeFloat                = 11,
    TagTypeDouble               = 12,
  }

  /// <summary>
  /// Pack = 4 caps every field's alignment at 4 bytes, so the 8-byte Currency fields may start at
  /// offsets that are multiples of 4 but not of 8; the native definition must use the same packing,
  /// or every field after the first differing offset is read from the wrong place.
  /// </summary>
  [Guid("9AC3A731-54A3-40F2-97EB-FBEDD43B28BD"), StructLayout(LayoutKind.Sequential, Pack = 4)]
  public struct PaperDetails {
    /// <summary>
    /// Sequential layout places fields in declaration order, so moving, adding or removing any
    /// field shifts the offsets of all later fields and breaks agreement with the native struct.
    /// </summary>
    public PaperSizes PaperSize;
    [MarshalAs(UnmanagedType.BStr)]
    public string PaperName;
    [MarshalAs(UnmanagedType.Currency)]
    public decimal PaperLength;
    [MarshalAs(UnmanagedType.Currency)]
    public decimal PaperWidth;
    [MarshalAs(UnmanagedType.Currency)]
    public decimal SpecificationPaperLength;
    [MarshalAs(UnmanagedType.Currency)]
    public decimal SpecificationPaperWidth;
    /// <summary>
    /// Its offset depends on the sizes of every earlier field, including the pointer-sized BSTR, so
    /// with Pack = 4 it sits at a different offset in 32-bit and 64-bit processes, and the native
    /// side must be built to match each one.
    /// </summary>
    public PaperSizeUnits SpecificationUnits;
  }
}
