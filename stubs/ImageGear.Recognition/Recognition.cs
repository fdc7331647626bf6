// Stand-in for the ImageGear .NET recognition (OCR) engine, namespace ImageGear.Recognition. The
// settings are kept as given; pages are imported from raster pages; the recognition engine itself is
// not here: Recognize reads printed text with a small glyph reader (GlyphReader.cs), and the output
// writers report that they are not available.
// Blank-page detection is done on the page's pixels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ImageGear.Core;

namespace ImageGear.Recognition
{
    public class ImGearRecognition : IDisposable
    {
        public ImGearRecognition(string assembly_folder, bool use_resources)
        {
            ResetToDefaultSettings();
        }

        public ImGearRecOutputManager OutputManager { get; private set; }
        public ImGearRecRecognitionSettings Recognition { get; private set; }
        public ImGearRecPreprocessingSettings Preprocessing { get; private set; }

        public void ResetToDefaultSettings()
        {
            OutputManager = new ImGearRecOutputManager();
            Recognition = new ImGearRecRecognitionSettings();
            Preprocessing = new ImGearRecPreprocessingSettings();
        }

        /// <summary>Makes a recognition page from a copy of the raster page's pixels.</summary>
        public ImGearRecPage ImportPage(ImGearRasterPage raster_page)
        {
            if (raster_page?.Bitmap == null)
                throw new ImGearException(ImGearErrorCodes.IG_INVALID_PARAM, "The raster page holds no image");
            var copy = new Bitmap(raster_page.Bitmap);
            if (raster_page.Bitmap.HorizontalResolution > 0 && raster_page.Bitmap.VerticalResolution > 0)
                copy.SetResolution(raster_page.Bitmap.HorizontalResolution, raster_page.Bitmap.VerticalResolution);
            return new ImGearRecPage(copy);
        }

        public void Dispose() { }
    }

    public class ImGearRecOutputManager
    {
        public char RejectionSymbol { get; set; } = '~';
        public ImGearRecOutputLevel Level { get; set; } = ImGearRecOutputLevel.igrecLevelAuto;
        public string CodePage { get; set; } = "";
        public string Format { get; set; } = "";

        public ImGearRecDocument CreateDocument(string file_name) => new ImGearRecDocument();

        /// <summary>Output converters belong to the engine, which is not here.</summary>
        public void WriteDocument(ImGearRecDocument document, string file_path)
        {
            throw new ImGearException(ImGearErrorCodes.IG_FORMAT_NOT_SUPPORTED, $"The OCR output converter '{Format}' is not available");
        }
    }

    public class ImGearRecRecognitionSettings
    {
        public ImGearRecFilter DefaultFilter { get; set; } = ImGearRecFilter.igrecFilterAll;
        public ImGearRecFillingMethod DefaultFillingMethod { get; set; } = ImGearRecFillingMethod.igrecFillingMethodDefault;
        public ImGearRecTradeoff Tradeoff { get; set; } = ImGearRecTradeoff.igrecTradeoffAccurate;
        public ImGearRecLanguageEnabled LanguageEnabled { get; } = new ImGearRecLanguageEnabled();
        public string LanguagesPlus { get; set; } = "";
        public ImGearRecUserDictionary UserDictionary { get; } = new ImGearRecUserDictionary();
        public ImGearRecDecompositionMethod DecompMethod { get; set; } = ImGearRecDecompositionMethod.igrecDecompStandard;
        public bool DecompSingleColumnModeEnabled { get; set; }
    }

    public class ImGearRecLanguageEnabled
    {
        private readonly HashSet<ImGearRecLanguage> _enabled = new HashSet<ImGearRecLanguage> { ImGearRecLanguage.igrecEnglish };

        public bool this[ImGearRecLanguage language]
        {
            get => _enabled.Contains(language);
            set
            {
                if (value)
                    _enabled.Add(language);
                else
                    _enabled.Remove(language);
            }
        }

        public void DisableAll() => _enabled.Clear();
    }

    /// <summary>The engine's user dictionary. Its file format belongs to the engine, which is not here, so Load reads and Save writes nothing.</summary>
    public class ImGearRecUserDictionary
    {
        public void Create() { }

        public void Load(string file_path) { }

        public void Save(string file_path) { }

        public void Close() { }
    }

    public class ImGearRecPreprocessingSettings
    {
        public ImGearRecInvertMode InversionMode { get; set; } = ImGearRecInvertMode.igrecInvertNone;
        public ImGearRecDeskewMode DeskewMode { get; set; } = ImGearRecDeskewMode.igrecDeskewNone;
        public bool DespeckleMode { get; set; }
        public ImGearRecOrientationMode OrientationMode { get; set; } = ImGearRecOrientationMode.igrecOrientationNone;
        public ImGearRecReductionMode PrimaryReductionMode { get; set; } = ImGearRecReductionMode.igrecNone;
        public ImGearRecResEnhancementMode ResEnhancementMode { get; set; } = ImGearRecResEnhancementMode.igrecResEnhancementNone;
        public ImGearRecReductionMode SecondaryReductionMode { get; set; } = ImGearRecReductionMode.igrecNone;
    }

    public class ImGearRecPage : IDisposable
    {
        private readonly List<ImGearRecLetter> _letters = new List<ImGearRecLetter>();

        internal ImGearRecPage(Bitmap bitmap)
        {
            Image = new ImGearRecImage(bitmap);
        }

        public ImGearRecImage Image { get; }

        public ImGearRecZoneList Zones { get; } = new ImGearRecZoneList();

        /// <summary>Reads the text of the zones (the whole page when there are none) with the stand-in's glyph reader.</summary>
        public void Recognize()
        {
            _letters.Clear();
            _letters.AddRange(GlyphReader.Read(Image.Bitmap, Enumerable.Range(0, Zones.Count).Select(i => Zones[i].Rect)
                .Where(r => r.Width > 0 && r.Height > 0).Select(r => Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom))));
        }

        public ImGearRecLetter[] GetLetters() => _letters.ToArray();

        public void Dispose() => Image.Dispose();
    }

    public class ImGearRecImage : IDisposable
    {
        private Bitmap _bitmap;

        internal ImGearRecImage(Bitmap bitmap)
        {
            _bitmap = bitmap;
        }

        internal Bitmap Bitmap => _bitmap;

        public int Width => _bitmap.Width;
        public int Height => _bitmap.Height;
        public double XRes => _bitmap.HorizontalResolution;
        public double YRes => _bitmap.VerticalResolution;
        public int BitsPerPixel => System.Drawing.Image.GetPixelFormatSize(_bitmap.PixelFormat);

        /// <summary>Pre-processing (binarisation, deskew…) is done by the engine, which is not here; the image is left as it is.</summary>
        public void Preprocess() { }

        /// <summary>No skew is measured. The orientation is the quarter turn (counter-clockwise) the page's text has taken:
        /// the one whose undoing lets the glyph reader read the page with the best confidence.</summary>
        public void DetectSkew(out int skew, out ImGearRecOrientationMode orientation)
        {
            skew = 0;
            orientation = ImGearRecOrientationMode.igrecOrientationNone;
            double best = -1;
            var turns = new[] { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone };
            for (int turn = 0; turn < turns.Length; turn++)
                using (var turned = new Bitmap(_bitmap))
                {
                    turned.RotateFlip(turns[turn]);
                    var letters = GlyphReader.Read(turned, Enumerable.Empty<Rectangle>()).Where(l => l.Code != ' ').ToList();
                    double confidence = letters.Count == 0 ? 0 : letters.Average(l => l.Confidence);
                    if (confidence > best)
                    {
                        best = confidence;
                        orientation = (ImGearRecOrientationMode)turn;
                    }
                }
        }

        /// <summary>True when fewer than 1 in 2000 pixels are dark (luminance below half).</summary>
        public bool DetectBlankPage()
        {
            using (var copy = new Bitmap(_bitmap.Width, _bitmap.Height, PixelFormat.Format32bppArgb))
            {
                using (var graphics = Graphics.FromImage(copy))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawImage(_bitmap, 0, 0, _bitmap.Width, _bitmap.Height);
                }
                var data = copy.LockBits(new Rectangle(0, 0, copy.Width, copy.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    var row = new byte[data.Stride];
                    long dark = 0;
                    for (int y = 0; y < copy.Height; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, data.Stride);
                        for (int x = 0; x < copy.Width; x++)
                        {
                            int b = row[x * 4], g = row[x * 4 + 1], r = row[x * 4 + 2];
                            if (r * 299 + g * 587 + b * 114 < 128000)
                                dark++;
                        }
                    }
                    return dark * 2000 < (long)copy.Width * copy.Height;
                }
                finally
                {
                    copy.UnlockBits(data);
                }
            }
        }

        public void Dispose()
        {
            _bitmap?.Dispose();
            _bitmap = null;
        }
    }

    public class ImGearRecZoneList
    {
        private readonly List<ImGearRecZone> _zones = new List<ImGearRecZone>();

        public int Count => _zones.Count;

        public ImGearRecZone this[int index] => _zones[index];

        public void Add(ImGearRecZone zone) => _zones.Add(zone);

        public void Clear() => _zones.Clear();

        /// <summary>Zone location is done by the engine, which is not here: no zones are added.</summary>
        public void Locate() { }
    }

    public class ImGearRecZone
    {
        public ImGearRectangle Rect { get; } = new ImGearRectangle();
        public ImGearRecFilter Filter { get; set; } = ImGearRecFilter.igrecFilterAll;
        public ImGearRecFillingMethod FillingMethod { get; set; } = ImGearRecFillingMethod.igrecFillingMethodDefault;
        public ImGearRecRecognitionModule RecognitionModule { get; set; } = ImGearRecRecognitionModule.igrecRecModuleDefault;
    }

    /// <summary>One recognised character.</summary>
    public class ImGearRecLetter
    {
        public char Code { get; set; }
        public ImGearRectangle Rect { get; set; } = new ImGearRectangle();
        public int Confidence { get; set; }
        public ImGearRecMakeupInfo Makeup { get; set; }
        public ImGearRecFontFlags FontAttribute { get; set; }
        public int CapitalLetterHeight { get; set; }
        public int Baseline { get; set; }
        public string[] AlternativeCharacters { get; set; } = new string[0];
    }

    /// <summary>An OCR output document: the recognised pages in order.</summary>
    public class ImGearRecDocument : IDisposable
    {
        private readonly List<ImGearRecPage> _pages = new List<ImGearRecPage>();

        /// <summary>Inserts the page at index, or appends it when index is -1.</summary>
        public void InsertPage(ImGearRecPage page, int index)
        {
            if (index < 0 || index > _pages.Count)
                _pages.Add(page);
            else
                _pages.Insert(index, page);
        }

        public void Dispose()
        {
            foreach (var page in _pages)
                page.Dispose();
            _pages.Clear();
        }
    }
}
