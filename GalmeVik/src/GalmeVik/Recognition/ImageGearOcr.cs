/*
 * Wraps an ImageGear recognition engine and an ImagXpress control behind the IOcr interface, for
 * text recognition, page rotation detection and rendering TIFF pages into output documents. The
 * constructor unlocks the runtimes, builds the engine inside a private temp folder and loads
 * default settings; Dispose releases both and deletes that folder. For OCR, OcrPageUsingImageGear
 * sets options and calls PerformOcrRecognitionOnImageX per zone or page, which either hands the
 * image to a helper process or loads it as a recognition page, configures the engine, recognises
 * it and groups letters into words. Each in-process OCR call reconfigures the one shared engine,
 * and settings persist between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;
using GalmeVik.Logging;
using GalmeVik.PDF;
using GalmeVik.ProcessingInfo;
using PriraTor.IO;
using PriraTor.Models;
using ImageGear.Core;
using ImageGear.Formats;
using ImageGear.Recognition;
using Newtonsoft.Json;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Recognition
{
    /// <summary>
    /// Each instance owns one ImGearRecognition engine in _imageGearRecognition and one ImagXpress
    /// control, both created by the constructor and released by Dispose. Recognition settings live
    /// on that engine rather than being passed per call, so every method that configures it changes
    /// what the next call on the same instance sees. The static helpers that take an
    /// ImGearRecognition argument work on whatever engine they are given.
    /// </summary>
    internal class ImageGearOcr : IOcr, IDisposable
    {
        #region Constructors

        /// <summary>
        /// Construction runs three stages in order: UnlockRuntimes, SetupImageGearRecognition, then
        /// ImagXpress unlocking with LoadDefaults. ocr_library_folder is stored first because
        /// SetupImageGearRecognition passes that field to the engine constructor. If setup returns
        /// false, the object is still returned to the caller, with the ImagXpress property left
        /// null.
        /// </summary>
        public ImageGearOcr(string ocr_library_folder)
        {
            MireTo.DebugMessage("Initialising Recognition Engine", MessageSeverity.InfoDetail);

            // The flag is static, so this check refuses construction in any instance once one
            // licensing failure has been recorded, before any runtime is unlocked or any folder is
            // created. Because this throw happens before the try block, Dispose is not called for
            // it.
            if (_licensingErrorOccurred)
                throw new InvalidOperationException("Cannot initialise Recognition Engine after licensing error - please restart " +
                                                    ApplicationInstance.ApplicationName);

            _imagegearAssemblyFolder = ocr_library_folder;

            try
            {
                // Unlocking runs before the engine exists. An ImGearException from it is logged by
                // UnlockRuntimes and rethrown into the catch below, which disposes before passing
                // it on; at that point _tempPath is still null, so Dispose has no folder to
                // delete.
                UnlockRuntimes();

                if (SetupImageGearRecognition())
                {
                    InitialiseAndUnlockImagXpress();

                    // LoadDefaults is given the engine just created and catches its own errors, so
                    // a failure inside it leaves construction successful with only part of the
                    // defaults applied.
                    LoadDefaults(_imageGearRecognition);
                }
            }
            catch
            {
                // Disposing here releases whatever was created before the failure, and deletes the
                // temp folder, before the exception is rethrown. The caller never receives a
                // reference to a half-built object, so it could not dispose it.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Unlocks the ImageGear controls and initialises the common file formats; both are static
        /// calls, so they act on the process rather than on this instance. Only an ImGearException
        /// gets the detailed log line with ErrorCode, Value1 and Value2; other exception types pass
        /// through without being logged here.
        /// </summary>
        private static void UnlockRuntimes()
        {
            try
            {
                LicenseUtil.UnlockImageGearControls();
                ImGearCommonFormats.Initialize();
            }
            catch (ImGearException e)
            {
                MireTo.DebugError($"{e.Message}: {e.TargetSite}: {e.StackTrace}: ErrorCode={e.ErrorCode}: Value1={e.Value1}: Value2={e.Value2}");
                throw;
            }
        }

        /// <summary>
        /// When true, PerformOcrRecognitionOnImageXDestructive passes it to
        /// GetRecognitionWordsFromRecPage, which logs the whole recognised text once before and
        /// once after the height and largest-letter filtering.
        /// </summary>
        internal bool LogRecognitionText { get; set; }

        /// <summary>
        /// ResetToDefaultSettings runs first so the settings below are applied to a clean engine:
        /// rejection symbol, English, the all-characters filter, default filling, no inversion,
        /// block-level output and the accurate tradeoff. Any exception is logged and swallowed, so
        /// whatever settings were applied before the failing one remain in force.
        /// </summary>
        private static void LoadDefaults(ImGearRecognition ig_recognition)
        {
            try
            {
                MireTo.DebugMessage("Loading Recognition Defaults", MessageSeverity.InfoDetail);

                ig_recognition.ResetToDefaultSettings();
                // The '~' matches the RejectionCharacter that OcrPageUsingImageGear puts into its
                // options, and SetRejectionCharacter overwrites this symbol on each in-process OCR
                // call.
                ig_recognition.OutputManager.RejectionSymbol = '~';

                LoadCharacterSetLanguage(ig_recognition, DEFAULT_CHARACTER_SET_LANGUAGE);

                ig_recognition.Recognition.DefaultFilter = ImGearRecFilter.igrecFilterAll;

                ig_recognition.Recognition.DefaultFillingMethod = ImGearRecFillingMethod.igrecFillingMethodDefault;
                ig_recognition.Preprocessing.InversionMode = ImGearRecInvertMode.igrecInvertNone;
                // SetRecognitionOptions does not set the output level, so this value changes only
                // when RenderToDocument sets spreadsheet or auto level, or when the engine is
                // reset to its defaults.
                ig_recognition.OutputManager.Level = ImGearRecOutputLevel.igrecLevelBlock;
                ig_recognition.Recognition.Tradeoff = ImGearRecTradeoff.igrecTradeoffAccurate;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Used both as the fallback for blank language names and as the switch label for English,
        /// so those two paths always enable the same engine language.
        /// </summary>
        private const string DEFAULT_CHARACTER_SET_LANGUAGE = "English";

        /// <summary>
        /// Replaces the engine's language selection with the ';'-separated names in language_name;
        /// each name is matched to an engine language, and unknown names enable English. Exceptions
        /// are logged and swallowed, so a failure after DisableAll can leave fewer languages
        /// enabled than were requested, even none.
        /// </summary>
        private static void LoadCharacterSetLanguage(ImGearRecognition ig_recognition, string language_name)
        {
            try
            {
                string[] languages;

                // Null, empty and whitespace-only values all take this branch, so a setting of
                // three spaces gives English with a warning instead of going through the switch.
                if (string.IsNullOrWhiteSpace(language_name))
                {
                    MireTo.DebugMessage($"Blank language name found - Settings OCR Language to {DEFAULT_CHARACTER_SET_LANGUAGE}",
                                       MessageSeverity.WarnNormal);
                    languages = new[] {DEFAULT_CHARACTER_SET_LANGUAGE};
                }
                else
                {
                    // Several languages may be given, separated by ';'. Empty entries are dropped,
                    // so "French;;German" enables two languages. Entries are not trimmed, so
                    // "French; German" passes " German", which falls to the default case and
                    // enables English instead.
                    languages = language_name.Split(new[] {";"}, StringSplitOptions.RemoveEmptyEntries);
                }

                MireTo.DebugMessage("Resetting OCR Languages.", MessageSeverity.InfoDetail);
                // DisableAll clears whatever the previous call enabled, so languages never
                // accumulate across calls; only the names given in this call end up enabled.
                ig_recognition.Recognition.LanguageEnabled.DisableAll();
                // LanguagesPlus is cleared before each load, so extra characters added for Maori
                // do not carry over to the next language set. Two other places depend on this: any
                // non-empty LanguagesPlus forces auto-invert and switches zones to the generalized
                // recognition module.
                ig_recognition.Recognition.LanguagesPlus = "";

                // A repeated name, such as "German;German", just sets the same flag twice. If
                // language_name holds only separators, such as ";;", the split yields no entries,
                // the loop does not run, and no language is left enabled.
                for (var i = 0; i < languages.Length; i++)
                {
                    MireTo.DebugMessage($"Loading OCR Language: {languages[i]}", MessageSeverity.InfoDetail);

                    switch (languages[i])
                    {
                        case "Afrikaans":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecAfrikaans] = true;
                            break;
                        case "Albanian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecAlbanian] = true;
                            break;
                        case "Aymara":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecAymara] = true;
                            break;
                        case "Basque":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecBasque] = true;
                            break;
                        case "Byelorussian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecByelorussian] = true;
                            break;
                        case "Bemba":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiBemba] = true;
                            break;
                        case "Blackfoot":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiBlackfoot] = true;
                            break;
                        case "Breton":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiBreton] = true;
                            break;
                        case "Bugotu":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiBugotu] = true;
                            break;
                        case "Bulgarian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecBulgarian] = true;
                            break;
                        case "Catalan":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecCatalan] = true;
                            break;
                        case "Chamorro":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiChamorro] = true;
                            break;
                        case "Chechen":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChechen] = true;
                            break;
                        // Names containing spaces or parentheses are matched as whole entries.
                        // Only ';' splits the setting, so "Simplified Chinese" reaches this case
                        // intact.
                        case "Simplified Chinese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChinese] = true;
                            break;
                        case "Traditional Chinese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChineseTraditional] = true;
                            break;
                        case "Chuana":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiChuana] = true;
                            break;
                        case "Corsican":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiCorsican] = true;
                            break;
                        case "Croatian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecCroatian] = true;
                            break;
                        case "Crow":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiCrow] = true;
                            break;
                        case "Czech":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecCzech] = true;
                            break;
                        case "Danish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecDanish] = true;
                            break;
                        case "Dutch":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecDutch] = true;
                            break;
                        case DEFAULT_CHARACTER_SET_LANGUAGE:
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecEnglish] = true;
                            break;
                        case "Eskimo":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiEskimo] = true;
                            break;
                        case "Esperanto":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecEsperanto] = true;
                            break;
                        case "Estonian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecEstonian] = true;
                            break;
                        case "Faroese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiFaroese] = true;
                            break;
                        case "Fijian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiFijian] = true;
                            break;
                        case "Finnish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecFinnish] = true;
                            break;
                        case "French":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecFrench] = true;
                            break;
                        case "Frisian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiFrisian] = true;
                            break;
                        case "Friulian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiFriulian] = true;
                            break;
                        case "Galician":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecGalician] = true;
                            break;
                        case "Ganda":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiGanda] = true;
                            break;
                        case "German":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecGerman] = true;
                            break;
                        case "Gaelic Irish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiGaelicIrish] = true;
                            break;
                        case "Gaelic Scottish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiGaelicScottish] = true;
                            break;
                        case "Greek":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecGreek] = true;
                            break;
                        case "Guarani":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiGuarani] = true;
                            break;
                        case "Hani":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiHani] = true;
                            break;
                        case "Hawaiian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiHawaiian] = true;
                            break;
                        case "Hungarian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecHungarian] = true;
                            break;
                        case "Icelandic":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecIcelandic] = true;
                            break;
                        case "Ido":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiIdo] = true;
                            break;
                        case "Indonesian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiIndonesian] = true;
                            break;
                        case "Interlingua":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiInterlingua] = true;
                            break;
                        case "Italian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecItalian] = true;
                            break;
                        case "Japanese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecJapanese] = true;
                            break;
                        case "Kabardian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecKabardian] = true;
                            break;
                        case "Kasub":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiKasub] = true;
                            break;
                        case "Kawa":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiKawa] = true;
                            break;
                        case "Kikuyu":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiKikuyu] = true;
                            break;
                        case "Kongo":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiKongo] = true;
                            break;
                        case "Kpelle":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiKpelle] = true;
                            break;
                        case "Korean":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecKorean] = true;
                            break;
                        case "Kurdish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiKurdish] = true;
                            break;
                        case "Latvian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecLatvian] = true;
                            break;
                        case "Lithuanian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecLithuanian] = true;
                            break;
                        case "Latin":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiLatin] = true;
                            break;
                        case "Luba":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiLuba] = true;
                            break;
                        case "Luxembourgian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiLuxembourgian] = true;
                            break;
                        case "Macedonian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecMacedonian] = true;
                            break;
                        case "Maltese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecMaltese] = true;
                            break;
                        case "Maori":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMaori] = true;
                            // These characters go into LanguagesPlus, which replaces its previous
                            // value rather than adding to it. After the reset above, a value set
                            // here is the only extra-character list in use.
                            const string maori_chars = "ĀāĒēĪīŌōŪū¯";
                            ig_recognition.Recognition.LanguagesPlus = maori_chars;
                            break;
                        case "Mayan":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMayan] = true;
                            break;
                        case "Miao":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMiao] = true;
                            break;
                        case "Minankabaw":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMinankabaw] = true;
                            break;
                        case "Malagasy":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMalagasy] = true;
                            break;
                        case "Malinke":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMalinke] = true;
                            break;
                        case "Malay":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMalay] = true;
                            break;
                        case "Mohawk":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiMohawk] = true;
                            break;
                        case "Moldavian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecMoldavian] = true;
                            break;
                        case "Nahuatl":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiNahuatl] = true;
                            break;
                        // The literal "No" maps to igrecNA. Matching in this switch is exact and
                        // case-sensitive.
                        case "No":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecNA] = true;
                            break;
                        // Both spellings map to Norwegian, so either one from stored settings
                        // still resolves.
                        case "Norweigian":
                        case "Norwegian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecNorwegian] = true;
                            break;
                        case "Nyanja":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiNyanja] = true;
                            break;
                        case "Occidental":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiOccidental] = true;
                            break;
                        case "Ojibway":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiOjibway] = true;
                            break;
                        case "Papiamento":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiPapiamento] = true;
                            break;
                        case "Pidgin":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiPidgin] = true;
                            break;
                        case "Polish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecPolish] = true;
                            break;
                        case "Portuguese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecPortuguese] = true;
                            break;
                        case "Portuguese (Brazilian)":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiPortugueseBrazilian] = true;
                            break;
                        case "Provencal":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiProvencal] = true;
                            break;
                        case "Quechua":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiQuechua] = true;
                            break;
                        case "Rhaetic":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiRhaetic] = true;
                            break;
                        case "Romanian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecRomanian] = true;
                            break;
                        case "Romany":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiRomany] = true;
                            break;
                        case "Ruanda":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiRuanda] = true;
                            break;
                        case "Rundi":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiRundi] = true;
                            break;
                        case "Russian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecRussian] = true;
                            break;
                        case "Samoan":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSamoan] = true;
                            break;
                        case "Sardinian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSardinian] = true;
                            break;
                        case "Shona":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiShona] = true;
                            break;
                        case "Sioux":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSioux] = true;
                            break;
                        case "Slovak":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecSlovak] = true;
                            break;
                        case "Slovenian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecSlovenian] = true;
                            break;
                        case "Sami":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSami] = true;
                            break;
                        // These bare names select Sami variants: "Lule", "Northern" and "Southern"
                        // each enable a Sami language, so "Northern" here does not refer to any
                        // other northern language.
                        case "Lule":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSamiLule] = true;
                            break;
                        case "Northern":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSamiNorthern] = true;
                            break;
                        case "Southern":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSamiSouthern] = true;
                            break;
                        case "Somali":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSomali] = true;
                            break;
                        // The case label includes a trailing comma, so only the exact string
                        // "Sotho," enables Northern Sotho.
                        case "Sotho,":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSothoNorthern] = true;
                            break;
                        case "Spanish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecSpanish] = true;
                            break;
                        // The script is part of the name: "Serbian" alone matches no case and
                        // enables English through the default branch.
                        case "Serbian (Cyrillic)":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecSerbianCyrillic] = true;
                            break;
                        case "Serbian (Latin)":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecSerbianLatin] = true;
                            break;
                        case "Sundanese":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSundanese] = true;
                            break;
                        case "Swahili":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSwahili] = true;
                            break;
                        case "Swedish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecSwedish] = true;
                            break;
                        case "Swazi":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiSwazi] = true;
                            break;
                        case "Tagalog":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiTagalog] = true;
                            break;
                        case "Tahitian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiTahitian] = true;
                            break;
                        case "Tinpo":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiTinpo] = true;
                            break;
                        case "Tongan":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiTongan] = true;
                            break;
                        case "Tun":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiTun] = true;
                            break;
                        case "Turkish":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecTurkish] = true;
                            break;
                        case "Ukrainian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecUkrainian] = true;
                            break;
                        case "Visayan":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiVisayan] = true;
                            break;
                        case "Welsh":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiWelsh] = true;
                            break;
                        // The slash is part of the name, not a separator, so "Wend/Sorbian" must
                        // be given as one entry.
                        case "Wend/Sorbian":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiWendSorbian] = true;
                            break;
                        case "Wolof":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiWolof] = true;
                            break;
                        case "Xhosa":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiXhosa] = true;
                            break;
                        case "Zapotec":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiZapotec] = true;
                            break;
                        case "Zulu":
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecChiZulu] = true;
                            break;
                        // An unknown name enables English in addition to any languages already
                        // enabled in this loop; it does not replace them. For example,
                        // "French;Klingon" leaves both French and English on.
                        default:
                            MireTo.DebugMessage("Language name cannot be resolved. Settings OCR Language to English",
                                               MessageSeverity.WarnNormal);
                            ig_recognition.Recognition.LanguageEnabled[ImGearRecLanguage.igrecEnglish] = true;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// File.Exists returns false for a null, empty or missing path, so without a dictionary
        /// file nothing is loaded and the filter stays exactly as LoadCharacterSets set it.
        /// </summary>
        private static void LoadCustomDictionary(ImGearRecognition ig_recognition, string dictionary_path)
        {
            try
            {
                if (File.Exists(dictionary_path))
                {
                    MireTo.DebugMessage("Using Custom Dictionary", MessageSeverity.InfoNormal);

                    var user_dictionary = ig_recognition.Recognition.UserDictionary;
                    // The user dictionary is loaded from dictionary_path only when a file
                    // exists at that path. Any failure is logged and recognition goes on
                    // without stopping.
                    user_dictionary.Load(dictionary_path);

                    // This ORs the current DefaultFilter with the punctuation-list flag, which
                    // keeps every other filter bit. SetRecognitionOptions runs LoadCharacterSets
                    // before this, so the character-set filter chosen there gains this flag
                    // whenever the dictionary file exists.
                    ig_recognition.Recognition.DefaultFilter |= ImGearRecFilter.igrecFilterLoadPuncList;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
        }

        /// <summary>
        /// Translates the application's character-set flags into engine filter flags bit by bit.
        /// For example, Alpha | Digit gives igrecFilterAlpha | igrecFilterDigit, and Uppercase
        /// alone gives only igrecFilterUppercase. The comparison with All is an exact equality, so
        /// only the All value itself, or None, takes the first branch.
        /// </summary>
        private static ImGearRecFilter GetImGearRecFilter(ImageGearCharacterSet character_sets)
        {
            var filter = ImGearRecFilter.igrecFilterNone;

            // None is treated the same as All, so an empty selection never produces a filter that
            // recognises nothing.
            if (character_sets == ImageGearCharacterSet.All || character_sets == ImageGearCharacterSet.None)
            {
                filter = ImGearRecFilter.igrecFilterAll;
            }
            else
            {
                if (character_sets.HasFlag(ImageGearCharacterSet.Alpha))
                    filter |= ImGearRecFilter.igrecFilterAlpha;

                if (character_sets.HasFlag(ImageGearCharacterSet.Digit))
                    filter |= ImGearRecFilter.igrecFilterDigit;

                if (character_sets.HasFlag(ImageGearCharacterSet.Lowercase))
                    filter |= ImGearRecFilter.igrecFilterLowercase;

                if (character_sets.HasFlag(ImageGearCharacterSet.Miscellaneous))
                    filter |= ImGearRecFilter.igrecFilterMisc;

                if (character_sets.HasFlag(ImageGearCharacterSet.Numbers))
                    filter |= ImGearRecFilter.igrecFilterNumeric;

                if (character_sets.HasFlag(ImageGearCharacterSet.Plus))
                    filter |= ImGearRecFilter.igrecFilterPlus;

                if (character_sets.HasFlag(ImageGearCharacterSet.Punctuation))
                    filter |= ImGearRecFilter.igrecFilterPunc;

                if (character_sets.HasFlag(ImageGearCharacterSet.Uppercase))
                    filter |= ImGearRecFilter.igrecFilterUppercase;
            }

            return filter;
        }

        /// <summary>
        /// Computes the filter and assigns it as the engine's DefaultFilter, replacing the previous
        /// value outright. A punctuation-list bit added by an earlier LoadCustomDictionary is
        /// therefore cleared here until the dictionary step adds it again. The checks below only
        /// report which sets are in use.
        /// </summary>
        private static void LoadCharacterSets(ImGearRecognition ig_recognition, ImageGearCharacterSet character_sets)
        { 
            var filter = GetImGearRecFilter(character_sets);

            // The igrecFilterNone branch is kept for logging only. GetImGearRecFilter maps both
            // All and None to igrecFilterAll, so this filter always arrives non-empty.
            if (filter == ImGearRecFilter.igrecFilterAll || filter == ImGearRecFilter.igrecFilterNone)
            {
                MireTo.DebugMessage("Using All OCR Character Sets", MessageSeverity.InfoDetail);
            }
            else
            {
                if (filter.HasFlag(ImGearRecFilter.igrecFilterAlpha))
                    MireTo.DebugMessage("Using Alpha (Upper and Lower) OCR Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterDigit))
                    MireTo.DebugMessage("Using Digit OCR Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterLowercase))
                    MireTo.DebugMessage("Using Alpha Lowercase Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterMisc))
                    MireTo.DebugMessage("Using Misc OCR Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterNumeric))
                    MireTo.DebugMessage("Using Numbers OCR Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterPlus))
                    MireTo.DebugMessage("Using Custom OCR Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterPunc))
                    MireTo.DebugMessage("Using Punctuation OCR Character Set", MessageSeverity.InfoDetail);

                if (filter.HasFlag(ImGearRecFilter.igrecFilterUppercase))
                    MireTo.DebugMessage("Using Alpha Uppercase OCR Character Set", MessageSeverity.InfoDetail);
            }

            ig_recognition.Recognition.DefaultFilter = filter;
        }

        /// <summary>
        /// Prepares an image for the engine and imports it as a recognition page, which the caller
        /// owns and disposes. The image is changed in place: its resolution units become inches and
        /// its resolution may be raised. A null image throws ArgumentException. The default floor
        /// is MIN_OCR_RESOLUTION; skew detection passes MIN_DETECT_SKEW_RESOLUTION instead.
        /// </summary>
        private ImGearRecPage LoadRecognitionPageFromImageX(ImagXpress imagxpress, ImageX image, int min_resolution = MIN_OCR_RESOLUTION)
        {
            if (image != null)
            {
                MireTo.DebugMessage("Loading recognition page from ImageX", MessageSeverity.InfoDetail);

                // HorizontalResolution and VerticalResolution are compared against dpi constants,
                // so the units are set to inches first.
                image.ResolutionUnits = GraphicsUnit.Inch; // dpi

                // The resolution is raised only when either axis is below min_resolution.
                // ChangeImageResolution is given a target of min_resolution on the first axis and
                // 0 on the second. An image whose axes differ is only logged here, with no further
                // handling.
                if (image.HorizontalResolution < min_resolution || image.VerticalResolution < min_resolution)
                {
                    if (image.HorizontalResolution != image.VerticalResolution)
                    {
                        MireTo.DebugMessage("Image vertical and horizontal resolution aren't the same and the resolution is too low.",
                                           MessageSeverity.WarnNormal);
                    }

                    // Processor wraps the control and the image so ChangeImageResolution can
                    // resample it; its new-resolution and changed outputs are discarded. For
                    // example, a 72 x 72 dpi scan with the default floor of 75 enters this block,
                    // while a 300 x 300 dpi scan skips it entirely.
                    using (var processor = new Processor(imagxpress, image))
                    {
                        Dpi new_resolution; // ignored
                        bool resolution_changed; // ignored
                        ImageUtil.ChangeImageResolution(processor, new Dpi(min_resolution), new Dpi(0), "temp image", out new_resolution,
                                                        out resolution_changed);
                    }
                }

                // The image data goes into a new raster page, which ImportPage turns into a
                // recognition page of this instance's engine.
                ImGearRasterPage raster_page = new ImGearRasterPage();
                image.TransferTo(raster_page);
                var recognition_page = _imageGearRecognition.ImportPage(raster_page);
                // The raster page reference is dropped and a full collection is forced straight
                // after the import. This is so the imported raster page does not stay locked while
                // recognition uses the page.
                raster_page = null; // make sure the raster page isn't locked
                GC.Collect();
                GC.WaitForPendingFinalizers();

                MireTo.DebugMessage("Recognition page loaded.", MessageSeverity.InfoDetail);

                return recognition_page;
            }

            throw new ArgumentException("Unable to load recognition page - null ImageX specified");
        }

        /// <summary>
        /// Maps the engine's orientation value to degrees, so the result is always 0, 90, 180 or
        /// 270. An unrecognised value logs a warning and counts as 0, the same as no rotation, so
        /// callers cannot tell the two apart. Both in-process detection and the helper process
        /// result pass through here.
        /// </summary>
        private static int ImGearRecOrientationModeToInt32(ImGearRecOrientationMode orientation)
        {
            switch (orientation)
            {
                case ImGearRecOrientationMode.igrecOrientation90: return 90;
                case ImGearRecOrientationMode.igrecOrientation180: return 180;
                case ImGearRecOrientationMode.igrecOrientation270: return 270;
                case ImGearRecOrientationMode.igrecOrientationNone: return 0;
                default:
                    MireTo.DebugMessage("Unable to determine page orientation", MessageSeverity.WarnNormal);
                    return 0;
            }
        }

        /// <summary>
        /// Creates a private temp folder and builds the engine while temp and tmp point at it.
        /// Returns true on success and false after an ImGearException, which is treated as a
        /// licensing failure; any other exception is rethrown after the environment has been
        /// restored.
        /// </summary>
        private bool SetupImageGearRecognition()
        {
            // Both variables are read before they are overwritten so the finally block can put
            // them back. If either was unset, the restore passes null, which removes the variable
            // rather than leaving the private path in place.
            var temp_path = Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.Process);
            var tmp_path = Environment.GetEnvironmentVariable("tmp", EnvironmentVariableTarget.Process);
            // The base folder is built from the process temp path, the application instance name
            // and "IG". GenerateTempFolderPath returns a folder path based on it, which is created
            // at once and remembered in _tempPath.
            var temp_folder = PathUtil.Combine(
                PathUtil.Combine(temp_path, ApplicationInstance.ApplicationInstanceName), "IG");

            _tempPath = PathUtil.GenerateTempFolderPath(temp_folder);
            Directory.CreateDirectory(_tempPath);

            // The engine reads temp and tmp while it is being constructed, so both are pointed at
            // a private per-instance folder for the duration of the ImGearRecognition constructor.
            // The finally block restores the previous values on every path, so the rest of the
            // process keeps its own temp folder. Dispose deletes this folder recursively.
            Environment.SetEnvironmentVariable("temp", _tempPath, EnvironmentVariableTarget.Process);
            Environment.SetEnvironmentVariable("tmp", _tempPath, EnvironmentVariableTarget.Process);

            try
            {
                _imageGearRecognition = new ImGearRecognition(_imagegearAssemblyFolder, false);
            }
            catch (ImGearException e)
            {
                MireTo.DebugError($"{e.Message}: {e.TargetSite}: {e.StackTrace}: ErrorCode={e.ErrorCode}: Value1={e.Value1}: Value2={e.Value2}");
                // A licensing failure is recorded in a static flag, so it applies to every
                // instance in the process. Any later constructor call throws at once until the
                // application restarts.
                _licensingErrorOccurred = true;
                // The application's count of unrecoverable errors goes up once for each
                // construction that fails this way.
                ApplicationInstance.Errors.UnrecoverableErrors.Increment();
                _imageGearRecognition = null;
                // Returning false here skips the ImagXpress unlock and LoadDefaults. The
                // constructor then completes with _imageGearRecognition left null, and members
                // that use it later will fail.
                return false;
            }
            catch (Exception e)
            {
                // Non-licensing failures are not recorded in the static flag, so a later
                // constructor call may try again. The rethrow reaches the constructor's catch,
                // which disposes this instance.
                MireTo.DebugError(e);
                _imageGearRecognition = null;
                throw;
            }
            finally
            {
                Environment.SetEnvironmentVariable("temp", temp_path, EnvironmentVariableTarget.Process);
                Environment.SetEnvironmentVariable("tmp", tmp_path, EnvironmentVariableTarget.Process);
            }

            return true;
        }

        /// <summary>
        /// Creates the control exposed by the ImagXpress property and unlocks it. An
        /// ImagXpressException is logged with its Number and Result and rethrown, so the
        /// constructor disposes the instance, including the engine already built.
        /// </summary>
        private void InitialiseAndUnlockImagXpress()
        {
            try
            {
                ImagXpress = new ImagXpress();
                LicenseUtil.UnlockImagXpressControl(ImagXpress);
            }
            catch (ImagXpressException e)
            {
                MireTo.DebugError($"{e.Message}: {e.TargetSite}: {e.StackTrace}: Number={e.Number}: Result={e.Result}");
                throw;
            }
        }

        #endregion Constructors

        /// <summary>
        /// Set only by InitialiseAndUnlockImagXpress and cleared by Dispose; it stays null when
        /// engine setup returned false. The OCR and rotation methods below create their own control
        /// or take one as a parameter instead of reading this property.
        /// </summary>
        internal ImagXpress ImagXpress { get; private set; }

        #region Methods

        /// <summary>
        /// Unrecognised values fall back to the engine's default filling method, the same result as
        /// ImageGearFillingMethod.Default. RecogniseLoadedImage calls this directly for zone
        /// settings, and SetFillingMethod uses it for the engine default.
        /// </summary>
        private static ImGearRecFillingMethod GetImGearRecFillingMethod(ImageGearFillingMethod filling_method_index)
        {
            ImGearRecFillingMethod method;

            switch (filling_method_index)
            {
                case ImageGearFillingMethod.Default:
                    method = ImGearRecFillingMethod.igrecFillingMethodDefault;
                    break;
                case ImageGearFillingMethod.DraftDot24:
                    method = ImGearRecFillingMethod.igrecFillingMethodDraftDot24;
                    break;
                case ImageGearFillingMethod.DraftDot9:
                    method = ImGearRecFillingMethod.igrecFillingMethodDraftDot9;
                    break;
                case ImageGearFillingMethod.OcrA:
                    method = ImGearRecFillingMethod.igrecFillingMethodOcrA;
                    break;
                case ImageGearFillingMethod.OcrB:
                    method = ImGearRecFillingMethod.igrecFillingMethodOcrB;
                    break;
                case ImageGearFillingMethod.OmniFont:
                    method = ImGearRecFillingMethod.igrecFillingMethodOmniFont;
                    break;
                default:
                    method = ImGearRecFillingMethod.igrecFillingMethodDefault;
                    break;
            }

            return method;
        }

        private static void SetFillingMethod(ImGearRecognition ig_recognition, ImageGearFillingMethod filling_method_index)
        {
            var method = GetImGearRecFillingMethod(filling_method_index);
            MireTo.DebugMessage($"Setting Filling Method To: {method}", MessageSeverity.InfoDetail);
            ig_recognition.Recognition.DefaultFillingMethod = method;
        }

        /// <summary>
        /// Values other than Accurate, Balanced and Fast fall back to Accurate, which matches the
        /// tradeoff LoadDefaults sets. RecogniseLoadedImage separately reads the same option to
        /// choose the decomposition method and recognition module.
        /// </summary>
        private static void SetPerformanceTradeoff(ImGearRecognition ig_recognition, OCRPerformanceTradeoff_Enum performance_tradeoff)
        {
            ImGearRecTradeoff trade_off;

            switch (performance_tradeoff)
            {
                case OCRPerformanceTradeoff_Enum.Accurate:
                    trade_off = ImGearRecTradeoff.igrecTradeoffAccurate;
                    break;
                case OCRPerformanceTradeoff_Enum.Balanced:
                    trade_off = ImGearRecTradeoff.igrecTradeoffBalanced;
                    break;
                case OCRPerformanceTradeoff_Enum.Fast:
                    trade_off = ImGearRecTradeoff.igrecTradeoffFast;
                    break;
                default:
                    trade_off = ImGearRecTradeoff.igrecTradeoffAccurate;
                    break;
            }

            MireTo.DebugMessage($"Setting Performance Tradeoff To: {trade_off}", MessageSeverity.InfoDetail);
            ig_recognition.Recognition.Tradeoff = trade_off;
        }

        /// <summary>
        /// A null string throws NullReferenceException at the Length check; inside
        /// SetRecognitionOptions that exception is caught by PerformOcrRecognitionOnRecognitionPage
        /// and reported as failure. For example, "#x" gives '#'.
        /// </summary>
        private static void SetRejectionCharacter(ImGearRecognition ig_recognition, string character)
        {
            // An empty string gives a space as the rejection symbol. Longer strings use only their
            // first character.
            if (character.Length > 0)
            {
                ig_recognition.OutputManager.RejectionSymbol = Convert.ToChar(character.Substring(0, 1));
            }
            else
            {
                ig_recognition.OutputManager.RejectionSymbol = ' ';
            }
        }

        /// <summary>
        /// Concatenates each letter's Code into one string, used only for logging. A null array
        /// gives an empty string.
        /// </summary>
        private static string RecognitionLettersToString(ImGearRecLetter[] recognition_letters)
        {
            string text = "";

            if (recognition_letters != null)
            {
                foreach (var current_letter in recognition_letters)
                {
                    text += current_letter.Code.ToString();
                }
            }

            return text;
        }

        private static bool LetterIsCorrectHeight(ImGearRecLetter letter, ImageGearRecognitionOptions options)
        {
            // Spaces pass the height filter so that word boundaries survive it. Without them, the
            // grouping in GetRecognitionWordsFromRecPage would merge neighbouring words.
            if (letter.Code == ' ') // always allow space characters
                return true;

            // A limit of 0 turns that bound off. Heights are in pixels, taken from letter.Rect.
            if (options.MinimumCharacterHeight > 0 && letter.Rect.Height < options.MinimumCharacterHeight)
                return false;

            // Both bounds are inclusive. For example, with a minimum of 10 and a maximum of 40,
            // heights 8 and 45 are dropped while 10, 25 and 40 are kept; with the maximum set to
            // 0, a height of 45 is kept.
            if (options.MaximumCharacterHeight > 0 && letter.Rect.Height > options.MaximumCharacterHeight)
                return false;

            return true;
        }

        /// <summary>
        /// Narrows the letter array through ref, first by height limits and then, if asked, down to
        /// the single tallest non-space letter. A null array is left as null.
        /// </summary>
        private static void FilterRecognitionLetters(ref ImGearRecLetter[] recognition_letters,
                                                          ImageGearRecognitionOptions recognition_options)
        {
            if (recognition_letters == null)
                return;

            // With no height limits and no largest-letter option the array is returned unchanged,
            // so no copy is made.
            if (recognition_options.MinimumCharacterHeight == 0 && recognition_options.MaximumCharacterHeight == 0 &&
                !recognition_options.ReturnLargestCharacter)
                return;

            var filteredLetters = new List<ImGearRecLetter>(recognition_letters);

            if (recognition_options.MinimumCharacterHeight > 0 || recognition_options.MaximumCharacterHeight > 0)
            {
                filteredLetters = filteredLetters.Where(letter => LetterIsCorrectHeight(letter, recognition_options)).ToList();
            }

            if (recognition_options.ReturnLargestCharacter)
            {
                filteredLetters = filteredLetters.Where(letter => letter.Code != ' ').ToList();
                
                if (filteredLetters.Count > 0)
                {
                    // OrderBy is a stable sort, so when heights tie the last letter in reading
                    // order is kept. Spaces are removed first so they can never be chosen. If only
                    // spaces remained, the list is left empty.
                    var largest_character = filteredLetters.OrderBy(letter => letter.Rect.Height).Last();
                    filteredLetters.Clear();
                    filteredLetters.Add(largest_character);
                }
            }

            // Only here is the caller's array replaced. Worked example with ReturnLargestCharacter
            // and no height limits: letters a(20), space, B(30), c(30) lose the space, sort by
            // height to a, B, c, and c is kept, giving a one-letter array that the caller turns
            // into a single one-letter word.
            recognition_letters = filteredLetters.ToArray();
        }

        /// <summary>
        /// Turns the recognised page into words: it fetches the letters once, filters them,
        /// optionally re-recognises weak letters, and splits the sequence at spaces and line ends,
        /// tagging each word as a line or block end from the letter where the split happened. Any
        /// exception is logged and the words array is returned as it stands.
        /// </summary>
        internal static RecognitionWord[] GetRecognitionWordsFromRecPage(ImGearRecPage recognition_page,
                                                                         ImageGearRecognitionOptions recognition_options, bool log_recognition_text)
        {
            var words = new RecognitionWord[] { };

            try
            {
                // If GetLetters returns null, the logging and filtering steps pass it through, the
                // Length read in the while condition throws, and the catch returns the empty
                // array.
                ImGearRecLetter[] recognition_letters = recognition_page.GetLetters();
                var letters_index = 0;

                string log_text;

                if (log_recognition_text)
                {
                    log_text = RecognitionLettersToString(recognition_letters);
                    MireTo.DebugMessage($"Recognition text before filtering = {log_text}", MessageSeverity.InfoDetail);
                }

                FilterRecognitionLetters(ref recognition_letters, recognition_options);

                if (log_recognition_text)
                {
                    log_text = RecognitionLettersToString(recognition_letters);
                    MireTo.DebugMessage($"Recognition text after filtering = {log_text}", MessageSeverity.InfoDetail);
                }

                while (letters_index < recognition_letters.Length)
                {
                    var current_letter = recognition_letters[letters_index];
                    // The vertical resolution is read from the page image for each word and passed
                    // down for the font-size conversion in ConvertImGearRecLetter.
                    var vertical_resolution = recognition_page.Image.YRes;
                    var letters = new List<ImGearRecLetter>();

                    // Letters are gathered into a word until a space, or until a letter flagged
                    // last-in-line. That last letter is included in the word and ends it.
                    for (; letters_index < recognition_letters.Length && recognition_letters[letters_index].Code != ' ' /* space char */; letters_index ++)
                    {
                        current_letter = recognition_letters[letters_index];

                        // A confidence of 10 or lower counts as a failed letter. That matches
                        // POOR_CONFIDENCE. Only these letters are sent to the second pass, because
                        // each one costs a separate Recognize call.
                        if (recognition_options.RunSecondPass && current_letter.Confidence <= 10) // on failure run the recognition engine again on the letter
                        {
                            current_letter = RunSecondPassOnRecognitionLetter(recognition_page, recognition_options, current_letter);
                        }

                        // The letter stored, and the one tested for a line end below, is the
                        // second-pass result when one was chosen, so its Makeup flags decide
                        // whether the word ends here.
                        letters.Add(current_letter);

                        if ((current_letter.Makeup & ImGearRecMakeupInfo.igrecLetterLastInLine) == ImGearRecMakeupInfo.igrecLetterLastInLine)
                        {
                            break;
                        }
                    }

                    // Letters is empty when the scan starts on a space, for example at the start
                    // of the array or between two consecutive spaces; then no word is produced and
                    // the index simply moves past that space.
                    if (letters.Count > 0)
                    {
                        var word = GetRecognitionWordFromImGearRecLetters(letters, recognition_options, vertical_resolution);

                        // After a break on a last-in-line letter, letters_index was not
                        // incremented, so it still points at that letter, which is already in the
                        // word, and its flags are checked here. After a stop at a space, the
                        // space's flags are checked. When the array ran out, no type is set.
                        // Example: "ab cd" with d last-in-line gives "ab", checked at the space,
                        // then "cd", marked OCR_Line by d itself.
                        if (letters_index < recognition_letters.Length)
                        {
                            current_letter = recognition_letters[letters_index];

                            if (current_letter.Makeup.HasFlag(ImGearRecMakeupInfo.igrecLetterLastInLine))
                            {
                                word.Type = OcrWordTypes.OCR_Line;
                            }

                            // Block is checked after Line, so a letter flagged as both marks the
                            // word as OCR_Block.
                            if (current_letter.Makeup.HasFlag(ImGearRecMakeupInfo.igrecLetterLastInBlock))
                            {
                                word.Type = OcrWordTypes.OCR_Block;
                            }
                        }

                        // Words are appended in the order of the letter array.
                        ArrayUtil.Append(ref words, word);
                    }

                    // The outer loop steps over the letter that ended the word: the separating
                    // space, or the letter just after a last-in-line break. After a last-in-line
                    // break, the letter at that index was already checked for Line and Block
                    // flags, but it is not added to any word.
                    letters_index ++;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return words;
        }

        /// <summary>
        /// Builds one RecognitionWord from a run of letters, converting each with the page's
        /// vertical resolution and the rejection character. A null list gives a word with no
        /// letters, and RejectionCharacter is read only when the list is non-null. Select is lazy,
        /// but AddRange enumerates it at once, so every conversion happens inside this call.
        /// </summary>
        internal static RecognitionWord GetRecognitionWordFromImGearRecLetters(List<ImGearRecLetter> ig_recognition_letters,
                                                                               ImageGearRecognitionOptions recognition_options,
                                                                               double vertical_resolution)
        {
            RecognitionWord word = new RecognitionWord();

            if (ig_recognition_letters != null)
            {
                // Only the first character of RejectionCharacter is used. An empty string throws
                // here.
                var rejection_char = recognition_options.RejectionCharacter[0];

                var letters = ig_recognition_letters.Select(i => ConvertImGearRecLetter(i, vertical_resolution, rejection_char));
                word.Letters.AddRange(letters);
            }

            return word;
        }

        /// <summary>
        /// Copies a letter's code, alternatives, confidence, rectangle, baseline and font flags
        /// into the application's letter type. The font family starts as Arial and the flags are
        /// tested in the order serif, sans-serif, fixed width, so a letter flagged both serif and
        /// fixed width becomes Times New Roman.
        /// </summary>
        private static RecognitionLetter ConvertImGearRecLetter(ImGearRecLetter current_letter, double vertical_resolution, char rejection_char)
        {
            RecognitionLetter letter = new RecognitionLetter();

            letter.Character = Convert.ToChar(current_letter.Code);
            letter.AlternateCharacters.AddRange(current_letter.AlternativeCharacters);
            letter.Confidence = current_letter.Confidence;
            letter.Area = new Rectangle(current_letter.Rect.Left, current_letter.Rect.Top, current_letter.Rect.Width, current_letter.Rect.Height);
            letter.BaseLine = current_letter.Baseline;
            letter.Source = LetterSource.ImageGearOcr;
            letter.FontBold = current_letter.FontAttribute.HasFlag(ImGearRecFontFlags.igrecFontFlagBold);
            letter.FontItalic = current_letter.FontAttribute.HasFlag(ImGearRecFontFlags.igrecFontFlagItalic);
            // Font size is CapitalLetterHeight scaled by 100 and divided by the vertical dpi, then
            // truncated. For example, a height of 30 at 300 dpi gives 10.
            letter.FontSize = (int) (current_letter.CapitalLetterHeight * 100 / vertical_resolution);
            letter.FontFamily = "Arial";

            if (current_letter.FontAttribute.HasFlag(ImGearRecFontFlags.igrecFontFlagSerif))
            {
                letter.FontFamily = "Times New Roman";
            }
            else if (current_letter.FontAttribute.HasFlag(ImGearRecFontFlags.igrecFontFlagSansSerif))
            {
                letter.FontFamily = "Arial";
            }
            else if (current_letter.FontAttribute.HasFlag(ImGearRecFontFlags.igrecFontFlagFixedWidth))
            {
                letter.FontFamily = "Courier New";
            }

            // U+FFFD, the Unicode replacement character, marks a rejected glyph. It is swapped for
            // the caller's rejection character.
            if (letter.Character == 0xfffd)
            {
                letter.Character = rejection_char;
            }

            return letter;
        }

        /// <summary>
        /// Re-recognises a low-confidence letter inside its own rectangle and returns whichever
        /// result wins; the original is returned when the rectangle is too small, when nothing is
        /// found, or when the second result loses. Example: an original 'e' at confidence 8 and a
        /// second 'e' at 60 gives the second; a second 'c' at 60 keeps the 'e' unless
        /// UseHighestConfidenceCharacter is set.
        /// </summary>
        private static ImGearRecLetter RunSecondPassOnRecognitionLetter(ImGearRecPage recognition_page,
                                                                        ImageGearRecognitionOptions recognition_options,
                                                                        ImGearRecLetter current_letter)
        {
            var return_letter = current_letter;
            ImGearRecLetter second_letter = null;

            // Regions of one pixel or less in either dimension are not re-recognised, and the
            // original letter is kept.
            if (current_letter.Rect.Height > 1 && current_letter.Rect.Width > 1)
            {
                second_letter = RecogniseSingleLetter(recognition_page, current_letter.Rect);

                if (second_letter != null)
                {
                    // The second result replaces the first only if its confidence is strictly
                    // higher. It must also be the same character, unless
                    // UseHighestConfidenceCharacter lets a different character win.
                    if (second_letter.Confidence > current_letter.Confidence &&
                        (current_letter.Code == second_letter.Code || recognition_options.UseHighestConfidenceCharacter))
                    {
                        return_letter = second_letter;
                        MireTo.DebugMessage(
                            $"Using Secondary Pass Letter: {Convert.ToString(second_letter.Code)} Conf%: {second_letter.Confidence}, Original Letter: {Convert.ToString(current_letter.Code)} Conf%: {current_letter.Confidence}",
                            MessageSeverity.InfoDetail);
                    }
                    else
                    { 
                        MireTo.DebugMessage(
                            $"Using Original Letter: {Convert.ToString(current_letter.Code)} Conf%: {current_letter.Confidence}, Secondary Pass Letter: {Convert.ToString(second_letter.Code)} Conf%: {second_letter.Confidence}",
                            MessageSeverity.InfoDetail);
                    }
                }
                else
                {
                    MireTo.DebugMessage(
                        $"Using Original Letter: {Convert.ToString(current_letter.Code)} Conf%: {current_letter.Confidence}, Secondary Pass Letter: (not found)",
                        MessageSeverity.InfoDetail);
                }
            }

            return return_letter;
        }

        /// <summary>
        /// Applies preprocessing settings to the engine and then to the page image. Returns false
        /// only when an exception occurs, after reporting it to the application's error handler.
        /// The settings remain on the engine after the call, including on a later call that skips
        /// preprocessing.
        /// </summary>
        private static bool PreprocessImage(ImGearRecognition ig_recognition, ImGearRecPage recognition_page, 
                                            ImageGearRecognitionOptions options)
        {
            // When the options ask for no preprocessing, the engine's preprocessing settings are
            // left as they were and this returns success.
            if (!options.NeedToPreprocess())
                return true;

            try
            {
                // Deskewing is switched on for every preprocessed page, whatever the options say.
                ig_recognition.Preprocessing.DeskewMode = ImGearRecDeskewMode.igrecDeskew;

                if (options.PreprocessAutoInvertImage)
                {
                    MireTo.DebugMessage("Auto inverting recognition image", MessageSeverity.InfoDetail);
                    ig_recognition.Preprocessing.InversionMode = ImGearRecInvertMode.igrecInvertAuto;
                }
                else
                {
                    ig_recognition.Preprocessing.InversionMode = ImGearRecInvertMode.igrecInvertNone;
                }

                ig_recognition.Preprocessing.DespeckleMode = false;
                // Orientation detection is switched off here. Rotation is measured separately
                // through DetectSkew.
                ig_recognition.Preprocessing.OrientationMode = ImGearRecOrientationMode.igrecOrientationNone;

                if (options.PreprocessBinarise)
                {
                    // Both branches set binarization mode; the bit depth only changes which
                    // message is logged.
                    if (recognition_page.Image.BitsPerPixel > 1)
                    {
                        MireTo.DebugMessage("Binarising image", MessageSeverity.InfoDetail);
                    }
                    else
                    {
                        MireTo.DebugMessage("Correcting colour depth of bitonal image", MessageSeverity.InfoDetail);
                    }

                    ig_recognition.Preprocessing.PrimaryReductionMode = ImGearRecReductionMode.igrecBinarization;
                }
                else
                {
                    ig_recognition.Preprocessing.PrimaryReductionMode = ImGearRecReductionMode.igrecNone;
                }

                ig_recognition.Preprocessing.ResEnhancementMode = ImGearRecResEnhancementMode.igrecResEnhancementNone;
                ig_recognition.Preprocessing.SecondaryReductionMode = ImGearRecReductionMode.igrecNone;

                // Preprocess applies the settings above to the page image, so it has to come after
                // all of them.
                recognition_page.Image.Preprocess();

                return true;
            }
            catch (Exception e)
            {
                ApplicationInstance.Errors.ProcessException(e);
                MireTo.DebugError(e);
                return false;
            }
        }

        /// <summary>
        /// Success means Recognize completed, and Error covers any other exception or a
        /// preprocessing failure.
        /// </summary>
        private enum OcrResultTypes
        {
            Success,
            BlankPage,
            Error
        }

        /// <summary>
        /// Decides between the ordinary and large-image paths, checks for blank pages,
        /// preprocesses, sets the decomposition method and per-zone settings, and runs Recognize.
        /// Failures are reported to the application's error handler and return Error, except a
        /// suppressed timeout.
        /// </summary>
        private static OcrResultTypes RecogniseLoadedImage(ImGearRecognition ig_recognition, ImGearRecPage recognition_page, 
                                           ImageGearRecognitionOptions recognition_options, bool locate_zones, bool page_loaded_with_ig)
        {
            try
            {
                MireTo.DebugMessage("Performing OCR recognition", MessageSeverity.InfoDetail);

                // deal with large files (images > 8400 pixels)
                // cannot OCR fonts < 10 pixels high - all well and good because large files
                // are most likely 200 dpi or higher
                // easier to use bitonal versions of OCR anyway as decomposition is not required
                var use_large_image_file = (page_loaded_with_ig && recognition_page.Image.BitsPerPixel == 1) ||
                                           recognition_page.Image.Height > MAX_COLOUR_IMAGE_SIZE || 
                                           recognition_page.Image.Width > MAX_COLOUR_IMAGE_SIZE;

                // Example with MAX_COLOUR_IMAGE_SIZE of 8400: a 9000 x 5000 colour page takes the
                // large path, a 3000 x 4000 bitonal page takes it only when page_loaded_with_ig is
                // true, and a 3000 x 4000 colour page takes the ordinary path.
                // PerformOcrRecognitionOnImageXDestructive always passes false for
                // page_loaded_with_ig.
                if (!use_large_image_file)
                {
                    // For ordinary images, blank pages are detected before preprocessing, so no
                    // preprocessing time is spent on them.
                    if (recognition_page.Image.DetectBlankPage())
                    {
                        MireTo.DebugMessage("Blank page detected - skipping recognition", MessageSeverity.InfoDetail);
                        return OcrResultTypes.BlankPage;
                    }  
                }

                if (!String.IsNullOrEmpty(ig_recognition.Recognition.LanguagesPlus))
                {
                    // Extra characters, such as those added for Maori, turn on auto-invert. This
                    // writes into the options value used for this call's preprocessing.
                    recognition_options.PreprocessAutoInvertImage = true;
                }
                
                if (use_large_image_file)
                {
                    // binarise will be skipped if the image is already bitonal.
                    // this is done to ensure the highest quality recognition for low colour and bitonal files
                    recognition_options.PreprocessBinarise = true;
                }

                // A preprocessing failure ends the call as Error before any zones are located or
                // recognised.
                if (!PreprocessImage(ig_recognition, recognition_page, recognition_options))
                    return OcrResultTypes.Error;
                
                // On the large path, blank detection runs only after preprocessing, so the check
                // sees the binarised image.
                if (use_large_image_file && recognition_page.Image.DetectBlankPage())
                {
                    MireTo.DebugMessage("Blank page detected - skipping recognition", MessageSeverity.InfoDetail);
                    return OcrResultTypes.BlankPage;
                }

                // The switch below has no default case: any other tradeoff value leaves
                // DecompMethod as previously set and the module at default.
                ImGearRecRecognitionModule rec_module = ImGearRecRecognitionModule.igrecRecModuleDefault;
                var filling_method = GetImGearRecFillingMethod(recognition_options.FillingMethod);
                // The filter is recomputed from the options, so zones located below get the
                // character-set filter without the punctuation-list flag that LoadCustomDictionary
                // may have added to the engine default.
                var character_sets = GetImGearRecFilter(recognition_options.CharacterSets);

                switch (recognition_options.PerformanceTradeoff)
                {
                    case OCRPerformanceTradeoff_Enum.Accurate:
                    case OCRPerformanceTradeoff_Enum.Balanced:
                    {
                        // Decomposition is done to break down the image into constituent components (characters/words/zones)
                        // Decomposition occurs as part of locate zones, and decomposing the for each zone is very CPU intensive
                        // Because of this we want to minimise the number of decompositions required - so an accurate full page 
                        // character set detection and OCR reads the same image twice, this is an unnecessary performance drain

                        MireTo.DebugMessage("Locating zones on image using STANDARD decomposition method", MessageSeverity.InfoDetail);
                        ig_recognition.Recognition.DecompMethod = ImGearRecDecompositionMethod.igrecDecompStandard;
                        // Accurate and Balanced both use standard decomposition with the NC
                        // module. Fast keeps the default module.
                        rec_module = ImGearRecRecognitionModule.igrecRecModuleNC;

                        break;
                    }
                    case OCRPerformanceTradeoff_Enum.Fast:
                    {
                        MireTo.DebugMessage("Locating zones on image using FAST decomposition method", MessageSeverity.InfoDetail);
                        ig_recognition.Recognition.DecompMethod = ImGearRecDecompositionMethod.igrecDecompFast;
                        rec_module = ImGearRecRecognitionModule.igrecRecModuleDefault;
                        break;
                    }
                }

                // Filter, filling method and module are applied per zone only when zones are
                // located here. Without locating, recognition uses the engine defaults set by
                // SetRecognitionOptions.
                if (locate_zones)
                {
                    // Locate splits the page into zones with the decomposition method set above;
                    // the loop then overwrites filter, filling method and module on every located
                    // zone.
                    recognition_page.Zones.Locate();

                    if (!String.IsNullOrEmpty(ig_recognition.Recognition.LanguagesPlus))
                    {
                        MireTo.DebugMessage("Using Multi-Language OCR", MessageSeverity.InfoDetail);
                        rec_module = ImGearRecRecognitionModule.igrecRecModuleGeneralized;
                    }

                    for (var i = 0; i < recognition_page.Zones.Count; i++)
                    {
                        recognition_page.Zones[i].Filter = character_sets;
                        recognition_page.Zones[i].FillingMethod = filling_method;
                        recognition_page.Zones[i].RecognitionModule = rec_module;
                    }
                }

                MireTo.DebugMessage("Recognizing text in page zones", MessageSeverity.InfoDetail);
                recognition_page.Recognize();
                return OcrResultTypes.Success;
            }
            catch (ImGearException e) when (e.Value1 == IG_OCR_TIMEOUT_ERROR_CODE && recognition_options.SuppressTimeoutError)
            {
                // The exception filter admits only the timeout code with suppression on; the same
                // timeout with SuppressTimeoutError false falls to the general catch below and
                // becomes Error.
                MireTo.DebugMessage("OCR Hard timeout - unable to recognise page text - discarding page results", MessageSeverity.ErrorSevere);
                return OcrResultTypes.BlankPage; // discard any found results
            }
            catch (Exception e)
            {
                ApplicationInstance.Errors.ProcessException(e);
                MireTo.DebugError(e);
                return OcrResultTypes.Error;
            }
        }

        /// <summary>
        /// Returns the first letter recognised inside recognition_area, or null when the page is
        /// null, nothing is found, or any exception occurs. The page keeps the single letter zone
        /// afterwards.
        /// </summary>
        private static ImGearRecLetter RecogniseSingleLetter(ImGearRecPage recognition_page, ImGearRectangle recognition_area)
        {
            try
            {
                if (recognition_page != null)
                {
                    // This replaces every zone on the page with a single zone over the letter
                    // rectangle and recognises it again. Any zones located earlier on the page are
                    // discarded by this step. It runs while GetRecognitionWordsFromRecPage is
                    // still walking the letter array it fetched earlier.
                    recognition_page.Zones.Clear();
                    recognition_page.Zones.Add(new ImGearRecZone());
                    recognition_page.Zones[0].Rect.Left = recognition_area.Left;
                    recognition_page.Zones[0].Rect.Top = recognition_area.Top;
                    recognition_page.Zones[0].Rect.Right = recognition_area.Right;
                    recognition_page.Zones[0].Rect.Bottom = recognition_area.Bottom;

                    recognition_page.Recognize();

                    var page_letters = recognition_page.GetLetters();

                    // Only the first letter found in the zone is used. If the zone yields nothing,
                    // null is returned and the caller keeps the original letter.
                    if (page_letters.Length > 0)
                        return page_letters[0];
                }

                return null;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
                return null;
            }
        }

        /// <summary>
        /// Checks dimensions against the bitonal or colour limits, and the bounds are inclusive.
        /// For example, a bitonal 40000 x 1000 image fails, a colour 10 x 500 image fails on the
        /// minimum, and a colour 8400 x 8400 image passes.
        /// </summary>
        private static bool IsImageSizeWithinAllowedLimits(ImageX image)
        {
            // image dimension limits
            // BITONAL are constrained due to RAM restrictions (images larger than this will throw a generic outofmemory exception when processed)
            // COLOUR IMAGES up to 8400 pixels high (as this is the limit of scanfix)
            if (image.BitsPerPixel == 1)
            {
                // Bitonal images have a maximum size of 32000 but no minimum. Colour images must
                // be between 16 and 8400 pixels on each side.
                if (image.Width > MAX_BITONAL_IMAGE_SIZE || image.Height > MAX_BITONAL_IMAGE_SIZE)
                {
                    return false;
                }
            }
            else
            {
                if (image.Width < MIN_COLOUR_IMAGE_SIZE || image.Height < MIN_COLOUR_IMAGE_SIZE)
                {
                    return false;
                }

                if (image.Width > MAX_COLOUR_IMAGE_SIZE || image.Height > MAX_COLOUR_IMAGE_SIZE)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the detected page rotation in degrees: 0, 90, 180 or 270. Oversized images
        /// return 0 without detection, images marked for external processing go to the helper
        /// process, and others are measured in-process on a copy. Any exception is reported and
        /// also returns 0, so 0 can mean no rotation or a failure.
        /// </summary>
        internal double GetImageRotation(ImagXpress imagxpress, ImageX image, bool use_enhanced_detection)
        {
            try
            {
                var image_info = ImageUtil.GetImageInfo(image);

                // Images too large even for the helper process skip rotation detection and report
                // 0 degrees, which means no rotation.
                if (Ocr.ImageIsTooLargeToOcr(image_info, OcrEngines.ImageGear))
                {
                    MireTo.DebugMessage($"Skipping detection of image rotation. The image dimensions {image.Width}x{image.Height} exceeds the range allowed", MessageSeverity.ErrorSevere);
                    return 0;
                }

                if (Ocr.ImageNeedsToProcessedExternally(image_info, OcrEngines.ImageGear))
                {
                    double orientation_degrees;

                    // When the helper fails, rotation is reported as 0 rather than as an error.
                    if (GetImageRotationExternally(image, out orientation_degrees))
                        return orientation_degrees;

                    return 0;
                }

                // Rotation is always measured on a copy, because the enhanced path binarises and
                // inverts the image it is given.
                using (var image_copy = image.Copy())
                {
                    if (use_enhanced_detection) // MORE CPU INTENSIVE
                    {
                        return GetImageCopyRotationEnhanced(imagxpress, image_copy);
                    }

                    return GetImageCopyRotationCore(imagxpress, image_copy);
                }
            }
            catch (Exception e)
            {
                ApplicationInstance.Errors.ProcessException(e);
                MireTo.DebugError(e);
                return 0;
            }
            
        }

        /// <summary>
        /// Same checks as GetImageRotation, but the image given is used directly with no further
        /// copy and only the core detection runs. The core path may raise its resolution and
        /// transfers it into a recognition page, so callers pass a copy they no longer need; this
        /// method does not dispose it.
        /// </summary>
        internal double GetImageCopyRotation(ImagXpress imagxpress, ImageX image_copy)
        {
            try
            {
                var image_info = ImageUtil.GetImageInfo(image_copy);

                if (Ocr.ImageIsTooLargeToOcr(image_info, OcrEngines.ImageGear))
                {
                    MireTo.DebugMessage($"Skipping detection of image rotation. The image dimensions {image_copy.Width}x{image_copy.Height} exceeds the range allowed", MessageSeverity.ErrorSevere);
                    return 0;
                }

                if (Ocr.ImageNeedsToProcessedExternally(image_info, OcrEngines.ImageGear))
                {
                    double orientation_degrees;

                    if (GetImageRotationExternally(image_copy, out orientation_degrees))
                        return orientation_degrees;

                    return 0;                              
                }
                
                return GetImageCopyRotationCore(imagxpress, image_copy);
            }
            catch (Exception e)
            {
                ApplicationInstance.Errors.ProcessException(e);
                MireTo.DebugError(e);
                return 0;
            }
        }

        /// <summary>
        /// Binarises the copy with default options and corrects inverted text before detection,
        /// which costs more CPU than the core path alone. Any exception is reported and returns 0.
        /// </summary>
        private double GetImageCopyRotationEnhanced(ImagXpress imagxpress, ImageX image_copy)
        {
            try
            {
                using (var image_processor = new ImageProcessor_Class(imagxpress))
                {
                    image_processor.LoadImage(image_copy);
                    image_processor.BinariseImage(ImageProcessor_Class.CreateDefaultBinariseOptions());
                    image_processor.CorrectInverseText();

                    try
                    {
                        // The processed image replaces image_copy and is disposed in the finally
                        // block. The copy created by the caller's using block is then disposed
                        // again when that block ends.
                        ImageUtil.SetImageReference(ref image_copy, image_processor.ReleaseImage());
                        return GetImageCopyRotationCore(imagxpress, image_copy);
                    }
                    finally
                    {
                        image_copy.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                ApplicationInstance.Errors.ProcessException(e);
                MireTo.DebugError(e);
                return 0;
            }
        }

        /// <summary>
        /// Loads the copy as a recognition page, runs DetectSkew and returns only the orientation
        /// in degrees; the measured skew angle is discarded. The page is disposed when the using
        /// block ends. Errors are reported and return 0.
        /// </summary>
        private double GetImageCopyRotationCore(ImagXpress imagxpress, ImageX image_copy)
        {
            try
            {
                // Resetting to defaults clears any language, filter or preprocessing state left by
                // an earlier OCR call before skew is measured. Those settings are not restored
                // afterwards.
                _imageGearRecognition.ResetToDefaultSettings();

                // Skew detection needs at least 200 dpi, a higher floor than the 75 used for
                // recognition.
                using (var page = LoadRecognitionPageFromImageX(imagxpress, image_copy, MIN_DETECT_SKEW_RESOLUTION))
                {
                    ImGearRecOrientationMode orientation_mode;
                    int skew;

                    page.Image.DetectSkew(out skew, out orientation_mode);
                    return ImGearRecOrientationModeToInt32(orientation_mode);
                }
            }
            catch (Exception e)
            {
                ApplicationInstance.Errors.ProcessException(e);
                MireTo.DebugError(e);
                return 0;
            }
        }

        /// <summary>
        /// Runs rotation detection in a separate helper process: the image is saved to a temp TIFF,
        /// the settings are written as JSON, the helper is started and waited for, and its JSON
        /// result is read. Returns true only when the result was read; rotation stays 0 on every
        /// failure.
        /// </summary>
        internal bool GetImageRotationExternally(ImageX image, out double rotation)
        {
            rotation = 0;

            try
            {
                MireTo.DebugMessage("Using large image rotation via OCR method", MessageSeverity.InfoDetail);
                // PageNumber is 1 because the temp TIFF holds only this image.
                var process_settings = new CommandLineRotateOcrSettings
                {
                    PageNumber = 1,
                    ImagePath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif"),
                };

                // All four temp files share one base path and differ only by extension: .tif,
                // .json, .settings and .log. The settings file carries the image and results paths
                // to the helper.
                process_settings.ResultsPath = FileSystemUtil.ReplaceFileExtension(process_settings.ImagePath, "json");
                var settings_path = FileSystemUtil.ReplaceFileExtension(process_settings.ImagePath, "settings");
                var temp_log_path = FileSystemUtil.ReplaceFileExtension(process_settings.ImagePath, "log");

                try
                {
                    try
                    {
                        var save_options = new SaveOptions();

                        if (image.BitsPerPixel == 1)
                        {
                            save_options.Tiff.Compression = Compression.Ccitt4;
                        }
                        else
                        {
                            save_options.Tiff.Compression = Compression.Lzw;
                        }

                        // save_options is built but not passed to Save. The TIFF compression
                        // chosen above therefore has no effect on the file written.
                        image.Save(process_settings.ImagePath);

                        // One serializer writes the settings and later reads the result; null
                        // properties are left out of the written JSON.
                        var serializer = new JsonSerializer {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};

                        using (TextWriter writer = File.CreateText(settings_path))
                        {
                            serializer.Serialize(writer, process_settings);
                        }

                        using (var process = new Process())
                        {
                            process.StartInfo.FileName = PathUtil.Combine(ApplicationInstance.ApplicationPath, "PriraTor.exe");
                            var log_mode = "";

                            if (MireTo.Instance.GetLoggerEnabled("File"))
                                log_mode = " -DebugFileOnly";

                            // Worked example: instance 3 with the file logger enabled gives
                            // -Instance 3 -DebugFileOnly -ParentLog "base.log" -LargeRotateOcr
                            // "base.settings"; without the file logger the -DebugFileOnly flag is
                            // left out.
                            process.StartInfo.Arguments = $"-Instance {ApplicationInstance.InstanceNumber}{log_mode} -ParentLog \"{temp_log_path}\" -LargeRotateOcr \"{settings_path}\"";
                            process.EnableRaisingEvents = true;
                            process.Start();

                            // The helper gets 5 minutes (300000 ms). After that it is killed, and
                            // the call reports failure with rotation left at 0.
                            if (!process.WaitForExit(300000)) // 5 minutes
                            {
                                process.Kill();
                                MireTo.DebugMessage("Large image rotation via OCR timed out", MessageSeverity.WarnNormal);
                                return false;
                            }

                            // A non-zero exit code returns false before the results file is read;
                            // the finally block still deletes the temp files and replays the
                            // helper log.
                            if (process.ExitCode != 0)
                            {
                                MireTo.DebugMessage($"Large image rotation via OCR failed with exit code {process.ExitCode}", MessageSeverity.WarnNormal);
                                return false;
                            }
                        }

                        using (TextReader reader = File.OpenText(process_settings.ResultsPath))
                        {
                            // A missing or malformed results file throws here, and the inner catch
                            // returns false.
                            var result = (ExternalRotateOcrResult) serializer.Deserialize(reader, typeof(ExternalRotateOcrResult));
                            // The helper returns the raw ImageGear orientation enum value, which
                            // is mapped to degrees the same way as in-process detection.
                            rotation = ImGearRecOrientationModeToInt32((ImGearRecOrientationMode) result.Orientation);
                        }
                    }
                    catch (Exception e)
                    {
                        MireTo.DebugError(e);
                        return false;
                    }
                }
                finally
                {
                    // Temp files are removed on every path, including timeout and errors. The
                    // helper's log is replayed into this process's log, with a "> " prefix, before
                    // it is deleted.
                    FileUtil.SafeDelete(process_settings.ImagePath);
                    FileUtil.SafeDelete(process_settings.ResultsPath);
                    FileUtil.SafeDelete(settings_path);

                    try
                    {
                        if (File.Exists(temp_log_path))
                            RawFileLogger.PlayBackLog(temp_log_path, "> ");
                    }
                    catch (Exception e)
                    {
                        MireTo.DebugError(e);
                    }

                    FileUtil.SafeDelete(temp_log_path);
                }

                MireTo.DebugMessage("Large image rotation via OCR completed", MessageSeverity.InfoDetail);

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        #endregion Methods

        #region HOCR
        /// <summary>
        /// Reads and writes the engine setting directly. SetRecognitionOptions and LoadDefaults do
        /// not set it, so a value set here carries over to later recognition on this instance
        /// unless the engine is reset to its defaults.
        /// </summary>
        internal bool DecompSingleColumnModeEnabled
        {
            get { return _imageGearRecognition.Recognition.DecompSingleColumnModeEnabled; }
            set { _imageGearRecognition.Recognition.DecompSingleColumnModeEnabled = value; }
        }

        #endregion

        internal static readonly decimal POOR_CONFIDENCE = 10;

        /// <summary>
        /// Folder passed to the ImGearRecognition constructor; set once in the constructor.
        /// </summary>
        private string _imagegearAssemblyFolder;
        /// <summary>
        /// Per-instance folder that temp and tmp pointed to while the engine was built. It is null
        /// if construction failed before setup, and Dispose then skips the deletion.
        /// </summary>
        private string _tempPath;
        private static bool _licensingErrorOccurred = false;

        #region ImageGear_Properties

        /// <summary>
        /// The single engine that all instance methods configure and use. It is owned by this
        /// instance, disposed in Dispose, and null after a licensing failure or after disposal.
        /// </summary>
        private ImGearRecognition _imageGearRecognition;

        /// <summary>
        /// Passed to RecogniseLoadedImage as locate_zones by
        /// PerformOcrRecognitionOnImageXDestructive. Its backing field starts false, so zones are
        /// not located unless a caller turns this on.
        /// </summary>
        internal bool LocateZones
        {
            get { return _locateZones; }
            set { _locateZones = value; }
        }

        private bool _locateZones;

        /// <summary>
        /// This engine reports that it takes colour images directly and does not need dark images
        /// skipped.
        /// </summary>
        bool IOcr.RequiresBitonalImage { get { return false; } }
        bool IOcr.RequiresSkipDarkImage { get { return false; } }

        #endregion

        /// <summary>
        /// Resolution floor in dpi for recognition pages; images below it on either axis are
        /// resampled up in LoadRecognitionPageFromImageX.
        /// </summary>
        private const int MIN_OCR_RESOLUTION = 75;
        private const int MIN_DETECT_SKEW_RESOLUTION = 200;
        private const int MAX_BITONAL_IMAGE_SIZE = 32000;
        private const int MIN_COLOUR_IMAGE_SIZE = 16;
        /// <summary>
        /// Serves two roles: the colour size limit in IsImageSizeWithinAllowedLimits, and the
        /// threshold above which RecogniseLoadedImage takes the large-image path.
        /// </summary>
        private const int MAX_COLOUR_IMAGE_SIZE = 8400;

        /// <summary>
        /// Recognises one page with the given engine, either as a whole page or zone by zone,
        /// optionally merging PDF text and letting the user verify the result. page_words is
        /// replaced at the start, never appended to from the caller's value. Because the zone loop
        /// also tests processing_action, a caller passing an action other than None gets no zones
        /// recognised.
        /// </summary>
        internal static bool OcrPageUsingImageGear(ImagXpress imagxpress, ImageX page_image, string image_path, int page_number,
                                                 DocumentPage batch_page, ImageGearOcr image_gear, PriraTorOcrOptions ocr_options,
                                                 ExtractPdfTextModes extract_pdf_text_mode, ref RecognitionWord[] page_words, 
                                                 ref OcrProcessingActions processing_action, ref GalvelorOcrTemplateDialogResult form_result,
                                                 IWin32Window owner, AppContext context, IProgressManager progress_manager)
        {
            //----------------------------------------------------
            // Image Gear OCR
            //----------------------------------------------------
            page_words = new RecognitionWord[] { };
            bool use_large_ocr = false;

            // ImageGearRecognitionOptions is copied by value here. Changes that later methods make
            // to preprocessing flags apply only within those calls.
            ImageGearRecognitionOptions recognition_options = default(ImageGearRecognitionOptions);
            recognition_options.CharacterSetLanguage = ocr_options.Language;
            recognition_options.CharacterSets = ImageGearCharacterSet.Default;
            recognition_options.FillingMethod = ImageGearFillingMethod.OmniFont;
            // Only Accurate maps to Accurate; every other performance mode becomes Fast, so
            // Balanced is never chosen here.
            recognition_options.PerformanceTradeoff = ocr_options.Performance == RecognitionPerformanceModes.Accurate ? OCRPerformanceTradeoff_Enum.Accurate : OCRPerformanceTradeoff_Enum.Fast;
            recognition_options.RejectionCharacter = "~";
            recognition_options.UserDictionaryPath = ApplicationInstance.UserDictionaryPath;
            // With RunSecondPass false, the second-pass re-recognition in
            // GetRecognitionWordsFromRecPage is never reached from this method.
            recognition_options.RunSecondPass = false;
            recognition_options.UseHighestConfidenceCharacter = false;
            // Either discard option turns on timeout suppression, so a page that times out yields
            // no words instead of an error.
            recognition_options.SuppressTimeoutError = ocr_options.DiscardQuestionablePages || ocr_options.DiscardQuestionableWords;

            // use_large_ocr is always false here, so this branch always runs and the method always
            // returns true.
            if (!use_large_ocr)
            {
                var image_info = ImageUtil.GetImageInfo(page_image);

                // PDF text is extracted only in Merge mode. It is scaled to the image resolution,
                // rounded to even, so its coordinates line up with the OCR words.
                List<RecognitionWord> pdf_words = extract_pdf_text_mode == ExtractPdfTextModes.Merge ? PdfUtil.ExtractRecognitionWordsFromPdf(
                    batch_page, new Size(Convert.ToInt32(Math.Round(image_info.ResolutionX, MidpointRounding.ToEven)), Convert.ToInt32(Math.Round(image_info.ResolutionY, MidpointRounding.ToEven))), RecognitionWordSortMode.LooseXY, true) : null;
                // The PDF target size uses banker's rounding: 299.5 dpi becomes 300 and 200.5 dpi
                // becomes 200. has_pdf_words is false both outside Merge mode and when extraction
                // finds no words, so merging is skipped in both cases.
                var has_pdf_words = pdf_words != null && pdf_words.Count > 0;
                
                if (!ocr_options.AutoZone)
                {
                    // Each returned rectangle is used twice: as the crop rectangle when the zone
                    // is loaded from image_path, and as the offset applied to that zone's OCR
                    // words. Zone images are loaded again from image_path and page_number, so the
                    // page_image passed in is not used for recognition in this branch.
                    var zone_locations = Ocr.GetManualOcrZones(image_path, page_number, ref form_result, owner, context, progress_manager);

                    // The zone loop stops as soon as verification returns any action other than
                    // None. That zone's words are dropped, but words from earlier zones are kept.
                    for (var zone_index = 0; zone_index < zone_locations.Count && processing_action == OcrProcessingActions.None; zone_index++)
                    {
                        try
                        {
                            var page_zone_words = new RecognitionWord[] { };
                            // The page_image passed in is replaced by each cropped zone image, and
                            // each one is disposed in the finally block.
                            page_image = ImageX.FromFile(imagxpress, image_path, page_number, new LoadOptions { CropRectangle = zone_locations[zone_index] });

                            // A failed recognition gives the zone no words but does not stop the
                            // loop.
                            if (!image_gear.PerformOcrRecognitionOnImageX(page_image, recognition_options, out page_zone_words))
                            {
                                page_zone_words = new RecognitionWord[] { };
                            }

                            // OCR coordinates are relative to the cropped zone, so they are
                            // shifted back to page coordinates before PDF words are merged.
                            Array.ForEach(page_zone_words, w => w.Offset(zone_locations[zone_index].Location));

                            if (has_pdf_words)
                            {
                                // Only PDF words inside this zone are merged, so PDF text outside
                                // every zone is not included in the page words.
                                var zone_pdf_words = PdfUtil.LimitWordsToZone(pdf_words, zone_locations[zone_index]);
                                page_zone_words = PdfUtil.MergeOcrAndPdfRecognitionWords(page_zone_words, zone_pdf_words).ToArray();
                            }

                            if (ocr_options.CorrectText)
                            {
                                processing_action = Ocr.VerifyOcrWords(image_path, page_number, ocr_options.ConfidenceThreshold, ref page_zone_words, owner, context);

                                if (processing_action != OcrProcessingActions.None)
                                {
                                    page_zone_words = new RecognitionWord[] { };
                                }
                            }

                            // Zone results are appended in zone order, so page_words lists words
                            // zone by zone.
                            page_words = page_words.Concat(page_zone_words).ToArray();
                        }
                        finally
                        {
                            ImageUtil.DisposeImage(ref page_image);
                        }
                    }
                }
                else
                {
                    // On the whole-page path, page_image is recognised through a copy and is not
                    // disposed here, so ownership stays with the caller.
                    if (!image_gear.PerformOcrRecognitionOnImageX(page_image, recognition_options, out page_words))
                    {
                        page_words = new RecognitionWord[] { };
                    }

                    if (has_pdf_words)
                    {
                        page_words = PdfUtil.MergeOcrAndPdfRecognitionWords(page_words, pdf_words).ToArray();
                    }

                    if (ocr_options.CorrectText)
                    {
                        processing_action = Ocr.VerifyOcrWords(image_path, page_number, ocr_options.ConfidenceThreshold, ref page_words, owner, context);

                        if (processing_action != OcrProcessingActions.None)
                        {
                            page_words = new RecognitionWord[] { };
                        }
                    }
                }
            }

            return !use_large_ocr;
        }

        /// <summary>
        /// Non-destructive entry point: the caller's image is never disposed here. Images that need
        /// external processing go to the helper process, with the binarise option set when a
        /// bitonal reduction is needed; other images are copied into a fresh ImagXpress control,
        /// which is disposed when the call ends. Returns false when copying or recognition throws.
        /// </summary>
        internal bool PerformOcrRecognitionOnImageX(ImageX image, ImageGearRecognitionOptions recognition_options, out RecognitionWord[] word_array)
        {
            word_array = null;

            var image_info = ImageUtil.GetImageInfo(image);

            if (Ocr.ImageNeedsToProcessedExternally(image_info, OcrEngines.ImageGear))
            {
                if (Ocr.ImageNeedsToBeReducedToBitonal(image_info, OcrEngines.ImageGear))
                {
                    recognition_options.PreprocessBinarise = true;
                }

                return PerformOcrRecognitionExternally(image, recognition_options, out word_array);
            }

            using (var imagxpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
            {
                ImageX image_copy = null;

                try
                {
                    image_copy = new ImageX(imagxpress);
                    // Recognition is always run on a copy owned by a new ImagXpress instance,
                    // because the destructive method disposes the image it is given.
                    image.CopyTo(image_copy);

                    return PerformOcrRecognitionOnImageXDestructive(imagxpress, ref image_copy, recognition_options,
                                                                    out word_array);
                }
                catch (Exception e)
                {
                    MireTo.DebugError(e);
                }
                finally
                {
                    ImageUtil.DisposeImage(ref image_copy);
                }
            }

            return false;
        }

        /// <summary>
        /// Recognises the image in place and always disposes it. LocateZones and LogRecognitionText
        /// come from this instance, and page_loaded_with_ig is passed as false, so bitonal pages
        /// take the ordinary path in RecogniseLoadedImage unless they exceed the colour size limit.
        /// </summary>
        internal bool PerformOcrRecognitionOnImageXDestructive(ImagXpress imagxpress, ref ImageX image,
                                                                ImageGearRecognitionOptions recognition_options, out RecognitionWord[] word_array)
        {
            word_array = null;

            try
            {
                var image_info = ImageUtil.GetImageInfo(image);

                // The bitonal reduction is checked before the external check. This way the helper
                // process receives the binarise flag in its serialized options.
                if (Ocr.ImageNeedsToBeReducedToBitonal(image_info, OcrEngines.ImageGear))
                {
                    recognition_options.PreprocessBinarise = true;
                }

                if (Ocr.ImageNeedsToProcessedExternally(image_info, OcrEngines.ImageGear))
                {
                    return PerformOcrRecognitionExternally(image, recognition_options, out word_array);
                }

                // The recognition page is disposed only after its letters have been converted into
                // RecognitionWord objects, so word_array does not depend on the page afterwards.
                using (ImGearRecPage recognition_page = LoadRecognitionPageFromImageX(imagxpress, image))
                {
                    return PerformOcrRecognitionOnRecognitionPage(_imageGearRecognition, recognition_page, recognition_options,
                                                                  LocateZones, LogRecognitionText, false, out word_array);
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }
            finally
            {
                // The image passed in is always disposed, and the caller's reference is set
                // through ref. Callers must not use it after this call.
                ImageUtil.DisposeImage(ref image);
            }

            return false;
        }

        /// <summary>
        /// Matched against ImGearException.Value1 in RecogniseLoadedImage. When the caller sets
        /// SuppressTimeoutError, a hard OCR timeout is turned into a blank-page result instead of
        /// an error. The whole page's text is then discarded rather than returned half-read.
        /// </summary>
        private const int IG_OCR_TIMEOUT_ERROR_CODE = -2147171299;

        /// <summary>
        /// Runs recognition in a separate helper process with the same temp-file and process steps
        /// as GetImageRotationExternally, passing -LargeOcr and serialising the recognition options
        /// into the settings file. Returns true with words from the result file; on timeout,
        /// non-zero exit or any exception it returns false and words stays null.
        /// </summary>
        internal bool PerformOcrRecognitionExternally(ImageX image, ImageGearRecognitionOptions recognition_options, out RecognitionWord[] words)
        {
            words = null;

            try
            {
                MireTo.DebugMessage("Using large image OCR method", MessageSeverity.InfoDetail);
                // The options are serialised with the settings, so flags such as
                // PreprocessBinarise set by the caller reach the helper.
                var process_settings = new CommandLineOcrSettings
                {
                    RecognitionOptions = recognition_options,
                    PageNumber = 1,
                    ImagePath = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif"),
                };

                process_settings.ResultsPath = FileSystemUtil.ReplaceFileExtension(process_settings.ImagePath, "json");
                var settings_path = FileSystemUtil.ReplaceFileExtension(process_settings.ImagePath, "settings");
                var temp_log_path = FileSystemUtil.ReplaceFileExtension(process_settings.ImagePath, "log");

                try
                {
                    try
                    {
                        var save_options = new SaveOptions();

                        if (image.BitsPerPixel == 1)
                        {
                            save_options.Tiff.Compression = Compression.Ccitt4;
                        }
                        else
                        {
                            save_options.Tiff.Compression = Compression.Lzw;
                        }

                        // The image is saved to the temp TIFF path, and the helper finds it
                        // through the path stored in the settings file.
                        image.Save(process_settings.ImagePath);

                        var serializer = new JsonSerializer {Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore};

                        using (TextWriter writer = File.CreateText(settings_path))
                        {
                            serializer.Serialize(writer, process_settings);
                        }

                        using (var process = new Process())
                        {
                            process.StartInfo.FileName = PathUtil.Combine(ApplicationInstance.ApplicationPath, "PriraTor.exe");
                            var log_mode = "";

                            if (MireTo.Instance.GetLoggerEnabled("File"))
                                log_mode = " -DebugFileOnly";

                            process.StartInfo.Arguments = $"-Instance {ApplicationInstance.InstanceNumber}{log_mode} -ParentLog \"{temp_log_path}\" -LargeOcr \"{settings_path}\"";
                            process.EnableRaisingEvents = true;
                            process.Start();

                            // Five minutes, the same limit as for rotation; on expiry the helper
                            // is killed and false is returned after the finally block has cleaned
                            // up.
                            if (!process.WaitForExit(300000)) // 5 minutes
                            {
                                process.Kill();
                                MireTo.DebugMessage("Large image OCR timed out", MessageSeverity.WarnNormal);
                                return false;
                            }

                            if (process.ExitCode != 0)
                            {
                                MireTo.DebugMessage($"Large image OCR failed with exit code {process.ExitCode}", MessageSeverity.WarnNormal);
                                return false;
                            }
                        }

                        using (TextReader reader = File.OpenText(process_settings.ResultsPath))
                        {
                            var result = (ExternalOcrResult) serializer.Deserialize(reader, typeof(ExternalOcrResult));
                            // Words come straight from the deserialised result, with no filtering
                            // or merging in this process.
                            words = result.Words;
                        }
                    }
                    catch (Exception e)
                    {
                        MireTo.DebugError(e);
                        return false;
                    }
                }
                finally
                {
                    FileUtil.SafeDelete(process_settings.ImagePath);
                    FileUtil.SafeDelete(process_settings.ResultsPath);
                    FileUtil.SafeDelete(settings_path);

                    try
                    {
                        // RawFileLogger creates its file when constructed, so the log is replayed
                        // only if the helper actually wrote one.
                        if (File.Exists(temp_log_path)) // done this way because RawFileLogger ctor always inits file - causing an empty log file to be created
                            RawFileLogger.PlayBackLog(temp_log_path, "> ");
                    }
                    catch (Exception e)
                    {
                        MireTo.DebugError(e);
                    }

                    FileUtil.SafeDelete(temp_log_path);
                }

                MireTo.DebugMessage("Large image OCR completed", MessageSeverity.InfoDetail);

                return true;
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Applies the options to the engine, recognises the loaded page and extracts words, in
        /// that order. It is static, so the engine and page are given by the caller. Any exception
        /// from the option or recognition steps is logged and returns false.
        /// </summary>
        internal static bool PerformOcrRecognitionOnRecognitionPage(ImGearRecognition ig_recognition, ImGearRecPage recognition_page,
                                     ImageGearRecognitionOptions recognition_options, bool locate_zones,
                                     bool log_recognition_text, bool page_loaded_with_ig, out RecognitionWord[] word_array)
        {
            word_array = null;

            try
            {
                MireTo.DebugMessage("Loading recognition settings", MessageSeverity.InfoDetail);

                SetRecognitionOptions(ig_recognition, recognition_options);
                OcrResultTypes result = RecogniseLoadedImage(ig_recognition, recognition_page, 
                                                             recognition_options, locate_zones, page_loaded_with_ig);

                // A blank page or a suppressed timeout gives an empty word array and success. Only
                // an Error result leaves word_array null and returns false.
                if (result == OcrResultTypes.Success)
                {
                    MireTo.DebugMessage("Processing recognition page results", MessageSeverity.InfoDetail);
                    word_array = GetRecognitionWordsFromRecPage(recognition_page, recognition_options, log_recognition_text);
                    return true;
                }

                if (result == OcrResultTypes.BlankPage)
                {
                    word_array = new RecognitionWord[] { };
                    return true;
                }
            }
            catch (Exception e)
            {
                MireTo.DebugError(e);
            }

            return false;
        }

        /// <summary>
        /// Each step writes engine state that persists after the call. Language loading runs first
        /// and resets LanguagesPlus, which RecogniseLoadedImage reads afterwards to decide
        /// auto-invert and the recognition module.
        /// </summary>
        internal static void SetRecognitionOptions(ImGearRecognition ig_recognition, ImageGearRecognitionOptions recongition_options)
        {
            // Order matters: the dictionary step adds to the filter that LoadCharacterSets just
            // set, so it must run after it.
            LoadCharacterSetLanguage(ig_recognition, recongition_options.CharacterSetLanguage);
            LoadCharacterSets(ig_recognition, recongition_options.CharacterSets);
            LoadCustomDictionary(ig_recognition, recongition_options.UserDictionaryPath);
            SetFillingMethod(ig_recognition, recongition_options.FillingMethod);
            SetPerformanceTradeoff(ig_recognition, recongition_options.PerformanceTradeoff);
            SetRejectionCharacter(ig_recognition, recongition_options.RejectionCharacter);            
        }
        
        /// <summary>
        /// Recognises every page of a TIFF file at input_path and writes the combined result in
        /// output_format to output_path through the engine's output manager. Returns true only
        /// after the document was written; any exception, including a missing input file, is
        /// reported and gives false, with progress completed in either case.
        /// </summary>
        public bool RenderToDocument(string output_format, string input_path, string output_path, IProgressManager progress_manager)
        {
            bool rendered = false;

            using (var item_progress = progress_manager.Attach(new ItemProgress("Rendering Document ... Please Wait", "Rendering Document ... Please Wait", 1)))
            {
                try
                {
                    if (!File.Exists(input_path))
                    {
                        throw new FileNotFoundException("Input file does not exist", input_path);
                    }

                    // Any existing output file is deleted first, so a failed render leaves no file
                    // behind. A stale file from an earlier run cannot be mistaken for the result.
                    if (File.Exists(output_path))
                    {
                        MireTo.DebugMessage("Deleting output file", MessageSeverity.InfoDetail);
                        File.Delete(output_path);
                    }

                    MireTo.DebugMessage("Configuring Recognition Options", MessageSeverity.InfoDetail);

                    // These calls set fixed settings regardless of earlier OCR options and, unlike
                    // SetRecognitionOptions, skip the dictionary and rejection character, whose
                    // previous values stay.
                    SetFillingMethod(_imageGearRecognition, ImageGearFillingMethod.OmniFont);
                    SetPerformanceTradeoff(_imageGearRecognition, OCRPerformanceTradeoff_Enum.Accurate);
                    LoadCharacterSetLanguage(_imageGearRecognition, "English");
                    LoadCharacterSets(_imageGearRecognition, ImageGearCharacterSet.All);

                    MireTo.DebugMessage("Configuring Output Manager", MessageSeverity.InfoDetail);

                    // Engine settings changed here stay in force for later OCR calls on this
                    // instance, until they are set again.
                    _imageGearRecognition.OutputManager.CodePage = "Windows ANSI";

                    _imageGearRecognition.OutputManager.Format = output_format;

                    // Spreadsheet formats need spreadsheet-level output. Every other format uses
                    // automatic layout.
                    if (output_format == "Converters.Text.Excel2000" || output_format == "Converters.Text.XlsX")
                    {
                        MireTo.DebugMessage("Setting OutputLevel = SPREADSHEET", MessageSeverity.InfoDetail);
                        _imageGearRecognition.OutputManager.Level = ImGearRecOutputLevel.igrecLevelSpreadSheet;
                    }
                    else
                    {
                        MireTo.DebugMessage("Setting OutputLevel = AUTO", MessageSeverity.InfoDetail);
                        _imageGearRecognition.OutputManager.Level = ImGearRecOutputLevel.igrecLevelAuto;
                    }

                    // FileStream opened with FileMode.Open and no FileAccess argument asks for
                    // read and write access, so an input file that cannot be opened for writing
                    // throws here and the render returns false.
                    using (FileStream fs = new FileStream(input_path, FileMode.Open))
                    {
                        using (ImGearRecDocument dc = _imageGearRecognition.OutputManager.CreateDocument(null))
                        {
                            MireTo.DebugMessage("Loading recognition pages", MessageSeverity.InfoDetail);
                            // The input is read as TIFF. Page indexes are 0-based for loading and
                            // 1-based for progress reporting.
                            int PageCount = ImGearFileFormats.GetPageCount(fs, ImGearFormats.igFormatTIF);

                            // Progress runs from 1 to PageCount; a TIFF with zero pages skips the
                            // loop and writes a document with no pages.
                            item_progress.StatusMax = PageCount;

                            int i = 0;
                            int p = 1;

                            while (i < PageCount)
                            {
                                item_progress.Update($"Page {p} of {PageCount}", p);

                                MireTo.DebugMessage($"Loading recognition page {p}", MessageSeverity.InfoDetail);

                                // Pages are loaded by 0-based index from the same stream and
                                // imported one at a time, each recognised before the next is
                                // loaded.
                                ImGearRasterPage imgPage = (ImGearRasterPage) ImGearFileFormats.LoadPage(fs, i);
                                ImGearRecPage recPage = _imageGearRecognition.ImportPage(imgPage);
                                // Same pattern as LoadRecognitionPageFromImageX: drop the raster
                                // page and collect so it is not left locked. Only GC.Collect is
                                // called here, without waiting for pending finalizers.
                                imgPage = null; // make sure the raster page isn't locked
                                GC.Collect();

                                try
                                {
                                    // A page that fails recognition is still inserted, so the
                                    // output keeps the same page count as the input.
                                    recPage.Recognize();
                                }
                                catch (Exception e)
                                {
                                    MireTo.DebugError(e);
                                }

                                dc.InsertPage(recPage, -1);

                                i++;
                                p++;
                            }

                            try
                            {
                                MireTo.DebugMessage($"Writing document {output_path}", MessageSeverity.InfoDetail);
                                _imageGearRecognition.OutputManager.WriteDocument(dc, output_path);
                            }
                            catch
                            {
                                MireTo.DebugMessage("Write document failed, trying again", MessageSeverity.ErrorSevere);
                                // The write is retried once. A second failure reaches the outer
                                // catch and the render is reported as failed.
                                _imageGearRecognition.OutputManager.WriteDocument(dc, output_path);
                            }

                            rendered = true;
                        }
                    }
                }
                catch (Exception e)
                {
                    ApplicationInstance.Errors.ProcessException(e);
                    // Only the message text is logged here; the full exception goes to
                    // ProcessException.
                    MireTo.DebugError(e.Message);
                    rendered = false;
                }

                var write_message = $"Render Document {(rendered ? "Successful" : "Failed")}";
                // Completion is reported on both outcomes, with the text chosen from rendered.
                item_progress.Complete(write_message);
            }

            return rendered;
        }

        /// <summary>
        /// Public entry point; a second call does nothing because isDisposed_ is set on the first.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        private bool isDisposed_;
        
        /// <summary>
        /// With disposing false nothing is released and only the flag is set. With true, the engine
        /// is disposed before the ImagXpress control, and the temp folder is deleted last.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed_)
            {
                if (disposing)
                {
                    if (_imageGearRecognition != null)
                    {
                        _imageGearRecognition.Dispose();
                        _imageGearRecognition = null;
                    }

                    if (ImagXpress != null)
                    {
                        ImagXpress.Dispose();
                        ImagXpress = null;
                    }

                    // cleanup
                    if (!String.IsNullOrEmpty(_tempPath))
                    {
                        try
                        {
                            // The temp folder is deleted on a best-effort basis. Files still held
                            // open leave it in place, without raising an error.
                            Directory.Delete(_tempPath, true);
                        }
                        catch (Exception) {}
                    }
                }

                isDisposed_ = true;
            }
        }
    }
}
