/*
 * Holds the settings for a generated PDF: metadata text, watermark options, encryption passwords,
 * spec version, PDF/A and linearization. Text fields start as empty strings and the spec version
 * starts at 1.3. Clean tidies the metadata text in place. Clone gives a separate instance, so a
 * caller can change the copy's properties without touching the original's.
 */
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;

namespace GalmeVik.PDF;

public class PdfProperties
{
    public string Title { get; set; } = "";
    public string Author { get; set; } = "";
    public string Subject { get; set; } = "";
    public string Keywords { get; set; } = "";
    public string Bookmarks { get; set; } = "";

    public bool AddWatermarks { get; set; }
    public FontStyles WatermarkFontStyle { get; set; }
    public ColorConstant WatermarkFontColour { get; set; }

    public double WatermarkFontSize { get; set; } = 12.0;

    public string WatermarkText { get; set; } = "";

    public bool AddEncryption { get; set; }

    public string UserPassword { get; set; } = "";

    public string OwnerPassword { get; set; } = "";

    public PdfSpecVersions SpecVersion { get; set; } = PdfSpecVersions.Version_1_3;

    public bool UsePdfA { get; set; }

    public bool Linearize { get; set; }

    /// <summary>
    /// Trims surrounding whitespace from the five metadata text fields only. Watermark text and
    /// both passwords are left exactly as set.
    /// </summary>
    public void Clean()
    {
        Keywords = Keywords.NonNull().Trim();
        Bookmarks = Bookmarks.NonNull().Trim();
        Author = Author.NonNull().Trim();
        Title = Title.NonNull().Trim();
        Subject = Subject.NonNull().Trim();
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy: value-typed and string properties become independent,
    /// and any reference-typed property value is shared with the original.
    /// </summary>
    public PdfProperties Clone()
    {
        return (PdfProperties)MemberwiseClone();
    }
}
