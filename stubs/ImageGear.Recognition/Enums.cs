// Stand-in for the ImageGear .NET recognition assembly: the setting enums that the OCR calls take.
using System;

namespace ImageGear.Recognition
{
    public enum ImGearRecLanguage
    {
        igrecAfrikaans,
        igrecAlbanian,
        igrecAymara,
        igrecBasque,
        igrecBulgarian,
        igrecByelorussian,
        igrecCatalan,
        igrecChechen,
        igrecChiBemba,
        igrecChiBlackfoot,
        igrecChiBreton,
        igrecChiBugotu,
        igrecChiChamorro,
        igrecChiChuana,
        igrecChiCorsican,
        igrecChiCrow,
        igrecChiEskimo,
        igrecChiFaroese,
        igrecChiFijian,
        igrecChiFrisian,
        igrecChiFriulian,
        igrecChiGaelicIrish,
        igrecChiGaelicScottish,
        igrecChiGanda,
        igrecChiGuarani,
        igrecChiHani,
        igrecChiHawaiian,
        igrecChiIdo,
        igrecChiIndonesian,
        igrecChiInterlingua,
        igrecChiKasub,
        igrecChiKawa,
        igrecChiKikuyu,
        igrecChiKongo,
        igrecChiKpelle,
        igrecChiKurdish,
        igrecChiLatin,
        igrecChiLuba,
        igrecChiLuxembourgian,
        igrecChiMalagasy,
        igrecChiMalay,
        igrecChiMalinke,
        igrecChiMaori,
        igrecChiMayan,
        igrecChiMiao,
        igrecChiMinankabaw,
        igrecChiMohawk,
        igrecChiNahuatl,
        igrecChiNyanja,
        igrecChiOccidental,
        igrecChiOjibway,
        igrecChiPapiamento,
        igrecChiPidgin,
        igrecChiPortugueseBrazilian,
        igrecChiProvencal,
        igrecChiQuechua,
        igrecChiRhaetic,
        igrecChiRomany,
        igrecChiRuanda,
        igrecChiRundi,
        igrecChiSami,
        igrecChiSamiLule,
        igrecChiSamiNorthern,
        igrecChiSamiSouthern,
        igrecChiSamoan,
        igrecChiSardinian,
        igrecChiShona,
        igrecChiSioux,
        igrecChiSomali,
        igrecChiSothoNorthern,
        igrecChiSundanese,
        igrecChiSwahili,
        igrecChiSwazi,
        igrecChiTagalog,
        igrecChiTahitian,
        igrecChiTinpo,
        igrecChiTongan,
        igrecChiTun,
        igrecChiVisayan,
        igrecChiWelsh,
        igrecChiWendSorbian,
        igrecChiWolof,
        igrecChiXhosa,
        igrecChiZapotec,
        igrecChiZulu,
        igrecChinese,
        igrecChineseTraditional,
        igrecCroatian,
        igrecCzech,
        igrecDanish,
        igrecDutch,
        igrecEnglish,
        igrecEsperanto,
        igrecEstonian,
        igrecFinnish,
        igrecFrench,
        igrecGalician,
        igrecGerman,
        igrecGreek,
        igrecHungarian,
        igrecIcelandic,
        igrecItalian,
        igrecJapanese,
        igrecKabardian,
        igrecKorean,
        igrecLatvian,
        igrecLithuanian,
        igrecMacedonian,
        igrecMaltese,
        igrecMoldavian,
        igrecNA,
        igrecNorwegian,
        igrecPolish,
        igrecPortuguese,
        igrecRomanian,
        igrecRussian,
        igrecSerbianCyrillic,
        igrecSerbianLatin,
        igrecSlovak,
        igrecSlovenian,
        igrecSpanish,
        igrecSwedish,
        igrecTurkish,
        igrecUkrainian,
    }

    [Flags]
    public enum ImGearRecFilter
    {
        igrecFilterNone = 0,
        igrecFilterAll = 1,
        igrecFilterDigit = 2,
        igrecFilterUppercase = 4,
        igrecFilterLowercase = 8,
        igrecFilterPunc = 16,
        igrecFilterMisc = 32,
        igrecFilterPlus = 64,
        igrecFilterLoadPuncList = 128,
        igrecFilterAlpha = igrecFilterUppercase | igrecFilterLowercase,
        igrecFilterNumeric = 256,
    }

    public enum ImGearRecFillingMethod
    {
        igrecFillingMethodDefault,
        igrecFillingMethodOmniFont,
        igrecFillingMethodDraftDot9,
        igrecFillingMethodDraftDot24,
        igrecFillingMethodOcrA,
        igrecFillingMethodOcrB,
    }

    public enum ImGearRecTradeoff
    {
        igrecTradeoffAccurate,
        igrecTradeoffBalanced,
        igrecTradeoffFast,
    }

    public enum ImGearRecInvertMode
    {
        igrecInvertNone,
        igrecInvertAuto,
    }

    public enum ImGearRecOutputLevel
    {
        igrecLevelAuto,
        igrecLevelBlock,
        igrecLevelSpreadSheet,
    }

    public enum ImGearRecOrientationMode
    {
        igrecOrientationNone = 0,
        igrecOrientation90 = 1,
        igrecOrientation180 = 2,
        igrecOrientation270 = 3,
    }

    public enum ImGearRecDeskewMode
    {
        igrecDeskewNone,
        igrecDeskew,
    }

    public enum ImGearRecReductionMode
    {
        igrecNone,
        igrecBinarization,
    }

    public enum ImGearRecResEnhancementMode
    {
        igrecResEnhancementNone,
    }

    public enum ImGearRecDecompositionMethod
    {
        igrecDecompStandard,
        igrecDecompFast,
    }

    public enum ImGearRecRecognitionModule
    {
        igrecRecModuleDefault,
        igrecRecModuleNC,
        igrecRecModuleGeneralized,
    }

    [Flags]
    public enum ImGearRecMakeupInfo
    {
        igrecLetterNone = 0,
        igrecLetterLastInLine = 1,
        igrecLetterLastInBlock = 2,
    }

    [Flags]
    public enum ImGearRecFontFlags
    {
        igrecFontFlagNone = 0,
        igrecFontFlagBold = 1,
        igrecFontFlagItalic = 2,
        igrecFontFlagSerif = 4,
        igrecFontFlagSansSerif = 8,
        igrecFontFlagFixedWidth = 16,
    }

    /// <summary>Recognition error codes, carried in ImGearException.Value1 when ErrorCode is IG_RECERR.</summary>
    public enum ImGearRecErrorCodes
    {
        IG_RECERR_OUTOFMEMORY = 1,
        IG_CLASSIFERR_OUTOFMEMORY = 2,
        IG_OPTCHARERR_OUTOFMEMORY = 3,
        IG_OCRERR_OUTOFMEMORY = 4,
        IG_RECERR_FILEOPENERROR = 5,
        IG_RECERR_FILECREATEERROR = 6,
        IG_OCRERR_FILEOPENERROR = 7,
        IG_OCRERR_FILEOPENLIBERROR = 8,
    }
}
