/*
 * Converts PriraTor settings between objects and an IConfigFile within the partial static
 * IniSerialiser. Serialise writes one barcode's properties, its Meta block and its connector
 * settings into one per-barcode section, passing each current value beside the matching value of
 * the shared _defaultBarcode. Deserialise fills an AnnotationTools object from
 * ANNOTATIONS_SECTION, falling back on _defaultAnnotationTools key by key. When the parent meta
 * settings flag an upgrade, it then hands the same object to UpgradeSettings. That step can copy
 * tool settings over from the old "Settings" section and delete them there, scale old font sizes
 * and map legacy integer codes onto the current enums, so it must run after the plain reads whose
 * values it overwrites.
 */
using PriraTor.Models;
using PriraTor.Settings.Serialisers.Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace PriraTor.Settings.Serialisers.IniSerialisers
{
    public static partial class IniSerialiser
    {
        /// <summary>
        /// The <see cref="IConfigFile"/> only stores its settings on a per-section basis.  PriraTor.NET
        /// also has a system of storing and managing barcode meta-settings.  These barcode settings are saved
        /// under a pseudo-section called "Barcodes_xxx" where xxx is the barcode name.
        /// </summary>
        /// <param name="barcode_name">The name of the barcode to serialise.</param>
        /// <returns>The name of the INI section to save these Barcode settings under.</returns>
        private static string BarcodeSectionName(string barcode_name) => $"Barcodes_{barcode_name}";


        /// <summary>
        /// Serialise a barcode to the supplied config file.  A setting is only saved if its value differs
        /// from the default value.
        /// </summary>
        /// <param name="barcode">The barcode to serialise.</param>
        /// <param name="config">The config file to save the settings to.</param>
        /// <returns>Information about what happened.</returns>
        public static SerialiseResult Serialise(Barcode barcode, IConfigFile config)
        {
            // The barcode part of the result is built by merging the results of the Meta and
            // connector calls; the SaveChangedSetting calls in between add nothing to it.
            var result = new SerialiseResult();
            // For a barcode whose Name is "Invoice", this gives the section "Barcodes_Invoice", so
            // barcodes with different names never share keys.
            var section = BarcodeSectionName(barcode.Name);

            // Meta is written into the same section as the barcode's own keys, before them, and
            // its result is merged into the one returned here.
            result.CombineWith(Serialise(barcode.Meta, section, config));
            // The key is built with nameof, so it is the bare property name, here "BarcodeValue".
            // Renaming the property in the model changes the INI key, and files written under the
            // old key would then no longer line up with it.
            config.SaveChangedSetting(section, nameof(barcode.BarcodeValue), _defaultBarcode.BarcodeValue, barcode.BarcodeValue);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeSuffix), _defaultBarcode.BarcodeSuffix, barcode.BarcodeSuffix);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeStyle), _defaultBarcode.BarcodeStyle, barcode.BarcodeStyle);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeDescription), _defaultBarcode.BarcodeDescription, barcode.BarcodeDescription);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeHeight), _defaultBarcode.BarcodeHeight, barcode.BarcodeHeight);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeBarsize), _defaultBarcode.BarcodeBarsize, barcode.BarcodeBarsize);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeValueGap), _defaultBarcode.BarcodeValueGap, barcode.BarcodeValueGap);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeTextFontSize), _defaultBarcode.BarcodeTextFontSize, barcode.BarcodeTextFontSize);
            config.SaveChangedSetting(section, nameof(barcode.BarcodePrinterNumber), _defaultBarcode.BarcodePrinterNumber, barcode.BarcodePrinterNumber);
            config.SaveChangedSetting(section, nameof(barcode.BarcodePrintVertically), _defaultBarcode.BarcodePrintVertically, barcode.BarcodePrintVertically);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeIncrementSuffix), _defaultBarcode.BarcodeIncrementSuffix, barcode.BarcodeIncrementSuffix);
            config.SaveChangedSetting(section, nameof(barcode.BarcodePrinterRequiresFormFeed), _defaultBarcode.BarcodePrinterRequiresFormFeed, barcode.BarcodePrinterRequiresFormFeed);
            config.SaveChangedSetting(section, nameof(barcode.BarcodePrinterXOffset), _defaultBarcode.BarcodePrinterXOffset, barcode.BarcodePrinterXOffset);
            config.SaveChangedSetting(section, nameof(barcode.BarcodePrinterYOffset), _defaultBarcode.BarcodePrinterYOffset, barcode.BarcodePrinterYOffset);
            config.SaveChangedSetting(section, nameof(barcode.BarcodePrinterCopies), _defaultBarcode.BarcodePrinterCopies, barcode.BarcodePrinterCopies);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeAttachAsAnnotation), _defaultBarcode.BarcodeAttachAsAnnotation, barcode.BarcodeAttachAsAnnotation);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeViewerXOffset), _defaultBarcode.BarcodeViewerXOffset, barcode.BarcodeViewerXOffset);
            config.SaveChangedSetting(section, nameof(barcode.BarcodeViewerYOffset), _defaultBarcode.BarcodeViewerYOffset, barcode.BarcodeViewerYOffset);
            config.SaveChangedSetting(section, nameof(barcode.Width2D), _defaultBarcode.Width2D, barcode.Width2D);
            config.SaveChangedSetting(section, nameof(barcode.Columns2D), _defaultBarcode.Columns2D, barcode.Columns2D);
            config.SaveChangedSetting(section, nameof(barcode.Rows2D), _defaultBarcode.Rows2D, barcode.Rows2D);
            config.SaveChangedSetting(section, nameof(barcode.ErrorCorrection2D), _defaultBarcode.ErrorCorrection2D, barcode.ErrorCorrection2D);
            config.SaveChangedSetting(section, nameof(barcode.ModuloValue), _defaultBarcode.ModuloValue, barcode.ModuloValue);
            config.SaveChangedSetting(section, nameof(barcode.ModuloWeightingMask), _defaultBarcode.ModuloWeightingMask, barcode.ModuloWeightingMask);
            config.SaveChangedSetting(section, nameof(barcode.OdbcDsnName), _defaultBarcode.OdbcDsnName, barcode.OdbcDsnName);
            config.SaveChangedSetting(section, nameof(barcode.OdbcUserID), _defaultBarcode.OdbcUserID, barcode.OdbcUserID);
            // The password goes through SaveChangedEncryptedSetting instead of SaveChangedSetting,
            // while its key and default are taken exactly as for the other properties.
            config.SaveChangedEncryptedSetting(section, nameof(barcode.OdbcPassword), _defaultBarcode.OdbcPassword, barcode.OdbcPassword);
            config.SaveChangedSetting(section, nameof(barcode.OdbcSqlString), _defaultBarcode.OdbcSqlString, barcode.OdbcSqlString);
            config.SaveChangedSetting(section, nameof(barcode.OdbcConnectionString), _defaultBarcode.OdbcConnectionString, barcode.OdbcConnectionString);
            config.SaveChangedSetting(section, nameof(barcode.OdbcImportFieldOrder), _defaultBarcode.OdbcImportFieldOrder, barcode.OdbcImportFieldOrder);
            config.SaveChangedSetting(section, nameof(barcode.PrintSlowly), _defaultBarcode.PrintSlowly, barcode.PrintSlowly);
            config.SaveChangedSetting(section, nameof(barcode.DelayLength), _defaultBarcode.DelayLength, barcode.DelayLength);
            config.SaveChangedSetting(section, nameof(barcode.PercentWidthOfPage), _defaultBarcode.PercentWidthOfPage, barcode.PercentWidthOfPage);
            // The enum is cast to int on both sides, so the stored value and the comparison with
            // the default are on the enum's underlying number, not on its name.
            config.SaveChangedSetting(section, nameof(barcode.LastImportAction), (int)_defaultBarcode.LastImportAction, (int)barcode.LastImportAction);
            // Only the current template is passed through EscapeText before it is handed over; the
            // default beside it is passed unchanged.
            config.SaveChangedSetting(section, nameof(barcode.OdbcSqlStringTemplate), _defaultBarcode.OdbcSqlStringTemplate, EscapeText(barcode.OdbcSqlStringTemplate));
            config.SaveChangedSetting(section, nameof(barcode.PreviewCoversheetBeforePrinting), _defaultBarcode.PreviewCoversheetBeforePrinting, barcode.PreviewCoversheetBeforePrinting);
            // As with LastImportAction, the enum is stored as its underlying integer.
            config.SaveChangedSetting(section, nameof(barcode.AutoPrintAction), (int)_defaultBarcode.AutoPrintAction, (int)barcode.AutoPrintAction);
            // Connector settings go into the same barcode section, called with an empty string as
            // the second argument, and their result is merged last.
            result.CombineWith(SerialiseConnectorSettings(barcode.ConnectorSettings, "", section, config));
            return result;
        }


        /// <summary>
        /// Reads every annotation tool setting into the given object, replacing its current values,
        /// and then runs the upgrade step if parent_meta asks for it. Every read falls back on the
        /// matching value of _defaultAnnotationTools, so a section with no keys yields the default
        /// tools. The config is only read here; writes and removals happen solely in
        /// UpgradeSettings.
        /// </summary>
        public static DeserialiseResult Deserialise(AnnotationTools annotation_tools, PrimaryMetaSettings parent_meta, IConfigFile config)
        {
            // This method adds nothing to the result itself; it only carries what UpgradeSettings
            // returns.
            var result = new DeserialiseResult();

            // All keys in this method are looked up in this one section; the legacy "Settings"
            // section is consulted only inside UpgradeSettings.
            var section = ANNOTATIONS_SECTION;
            // Enums are stored as integers, so the default is cast to int for the lookup and the
            // result is cast back. A C# enum cast does not check the number, so an unknown integer
            // in the file ends up as an out-of-range enum value instead of failing here.
            annotation_tools.EllipseToolBackStyle = (AnnotationBackStyles)config.GetSetting(section, "EllipseTool_BackStyle", (int)_defaultAnnotationTools.EllipseToolBackStyle);
            // The GetSetting overload is picked by the type of the default passed, so each
            // property is read in its own type without an explicit cast.
            annotation_tools.EllipseToolFillColour = config.GetSetting(section, "EllipseTool_FillColour", _defaultAnnotationTools.EllipseToolFillColour);
            annotation_tools.EllipseToolPenColour = config.GetSetting(section, "EllipseTool_PenColour", _defaultAnnotationTools.EllipseToolPenColour);
            annotation_tools.EllipseToolPenSize = config.GetSetting(section, "EllipseTool_PenSize", _defaultAnnotationTools.EllipseToolPenSize);
            annotation_tools.FreehandPenColour = config.GetSetting(section, "Freehand_PenColour", _defaultAnnotationTools.FreehandPenColour);
            annotation_tools.FreehandPenFillStyle = (AnnotationFillStyles)config.GetSetting(section, "Freehand_PenFillStyle", (int)_defaultAnnotationTools.FreehandPenFillStyle);
            annotation_tools.FreehandPenSize = config.GetSetting(section, "Freehand_PenSize", _defaultAnnotationTools.FreehandPenSize);
            annotation_tools.HighlightPenColour = config.GetSetting(section, "Highlight_PenColour", _defaultAnnotationTools.HighlightPenColour);
            annotation_tools.HighlightPenFillStyle = (AnnotationFillStyles)config.GetSetting(section, "Highlight_PenFillStyle", (int)_defaultAnnotationTools.HighlightPenFillStyle);
            annotation_tools.HighlightPenSize = config.GetSetting(section, "Highlight_PenSize", _defaultAnnotationTools.HighlightPenSize);
            // Unlike its neighbours, this key comes from nameof, so it follows the property name;
            // the other keys here are fixed strings in a "Tool_Property" form.
            annotation_tools.KeepStampToolSelected = config.GetSetting(section, nameof(annotation_tools.KeepStampToolSelected), _defaultAnnotationTools.KeepStampToolSelected);
            annotation_tools.LineToolPenColour = config.GetSetting(section, "LineTool_PenColour", _defaultAnnotationTools.LineToolPenColour);
            annotation_tools.LineToolPenFillStyle = (AnnotationFillStyles)config.GetSetting(section, "LineTool_PenFillStyle", (int)_defaultAnnotationTools.LineToolPenFillStyle);
            annotation_tools.LineToolPenSize = config.GetSetting(section, "LineTool_PenSize", _defaultAnnotationTools.LineToolPenSize);
            annotation_tools.LineToolPenStyle = (AnnotationLineStyles)config.GetSetting(section, "LineTool_PenStyle", (int)_defaultAnnotationTools.LineToolPenStyle);
            annotation_tools.RectangleToolBackStyle = (AnnotationBackStyles)config.GetSetting(section, "RectangleTool_BackStyle", (int)_defaultAnnotationTools.RectangleToolBackStyle);
            annotation_tools.RectangleToolFillColour = config.GetSetting(section, "RectangleTool_FillColour", _defaultAnnotationTools.RectangleToolFillColour);
            annotation_tools.RectangleToolPenColour = config.GetSetting(section, "RectangleTool_PenColour", _defaultAnnotationTools.RectangleToolPenColour);
            annotation_tools.RectangleToolPenSize = config.GetSetting(section, "RectangleTool_PenSize", _defaultAnnotationTools.RectangleToolPenSize);
            annotation_tools.RectangleToolRecent = config.GetSetting(section, "RectangleTool_Recent", _defaultAnnotationTools.RectangleToolRecent);
            annotation_tools.StampToolBackColour = config.GetSetting(section, "StampTool_BackColour", _defaultAnnotationTools.StampToolBackColour);
            annotation_tools.StampToolBackStyle = (AnnotationBackStyles)config.GetSetting(section, "StampTool_BackStyle", (int)_defaultAnnotationTools.StampToolBackStyle);

            // A new AnnotationFont replaces the old one, built from six separate keys, each
            // defaulting to the same member of the default font, so a missing key changes only
            // that one attribute.
            annotation_tools.StampToolFont = new AnnotationFont
            {
                Bold = config.GetSetting(section, "StampTool_FontBold", _defaultAnnotationTools.StampToolFont.Bold),
                Italic = config.GetSetting(section, "StampTool_FontItalic", _defaultAnnotationTools.StampToolFont.Italic),
                Name = config.GetSetting(section, "StampTool_FontName", _defaultAnnotationTools.StampToolFont.Name),
                Size = config.GetSetting(section, "StampTool_FontSize", _defaultAnnotationTools.StampToolFont.Size),
                Strikethrough = config.GetSetting(section, "StampTool_FontStrikethrough", _defaultAnnotationTools.StampToolFont.Strikethrough),
                Underline = config.GetSetting(section, "StampTool_FontUnderline", _defaultAnnotationTools.StampToolFont.Underline),
            };

            annotation_tools.StampToolPenColour = config.GetSetting(section, "StampTool_PenColour", _defaultAnnotationTools.StampToolPenColour);
            annotation_tools.StampToolPenSize = config.GetSetting(section, "StampTool_PenSize", _defaultAnnotationTools.StampToolPenSize);

            // The list is recreated each time, and the loop adds exactly STAMP_COUNT entries. Keys
            // here are zero-based ("StampTool_Text0" first) and read with the multi-line getter,
            // with an empty string as the fallback instead of a value from the default tools.
            annotation_tools.StampToolRecentText = new List<string>(STAMP_COUNT);
            for (var i = 0; i < STAMP_COUNT; i++)
                annotation_tools.StampToolRecentText.Add(config.GetMultiLineSetting(section, $"StampTool_Text{i}", ""));

            // The remaining reads follow the same pattern as above: one key per property, each
            // with its default taken from _defaultAnnotationTools.
            annotation_tools.StampToolTextColour = config.GetSetting(section, "StampTool_TextColour", _defaultAnnotationTools.StampToolTextColour);
            annotation_tools.StickyBackColour = config.GetSetting(section, "Sticky_BackColour", _defaultAnnotationTools.StickyBackColour);

            // Built the same way as the stamp tool font, with keys prefixed "Sticky_".
            annotation_tools.StickyFont = new AnnotationFont
            {
                Bold = config.GetSetting(section, "Sticky_FontBold", _defaultAnnotationTools.StickyFont.Bold),
                Italic = config.GetSetting(section, "Sticky_FontItalic", _defaultAnnotationTools.StickyFont.Italic),
                Name = config.GetSetting(section, "Sticky_FontName", _defaultAnnotationTools.StickyFont.Name),
                Size = config.GetSetting(section, "Sticky_FontSize", _defaultAnnotationTools.StickyFont.Size),
                Strikethrough = config.GetSetting(section, "Sticky_FontStrikethrough", _defaultAnnotationTools.StickyFont.Strikethrough),
                Underline = config.GetSetting(section, "Sticky_FontUnderline", _defaultAnnotationTools.StickyFont.Underline),
            };

            annotation_tools.StickyPenColour = config.GetSetting(section, "Sticky_PenColour", _defaultAnnotationTools.StickyPenColour);
            annotation_tools.StickyPenSize = config.GetSetting(section, "Sticky_PenSize", _defaultAnnotationTools.StickyPenSize);
            annotation_tools.StickyTextColour = config.GetSetting(section, "Sticky_TextColour", _defaultAnnotationTools.StickyTextColour);
            annotation_tools.TextToolBackColour = config.GetSetting(section, "TextTool_BackColour", _defaultAnnotationTools.TextToolBackColour);
            annotation_tools.TextToolBackStyle = (AnnotationBackStyles)config.GetSetting(section, "TextTool_BackStyle", (int)_defaultAnnotationTools.TextToolBackStyle);

            // Built the same way again, with keys prefixed "TextTool_".
            annotation_tools.TextToolFont = new AnnotationFont
            {
                Bold = config.GetSetting(section, "TextTool_FontBold", _defaultAnnotationTools.TextToolFont.Bold),
                Italic = config.GetSetting(section, "TextTool_FontItalic", _defaultAnnotationTools.TextToolFont.Italic),
                Name = config.GetSetting(section, "TextTool_FontName", _defaultAnnotationTools.TextToolFont.Name),
                Size = config.GetSetting(section, "TextTool_FontSize", _defaultAnnotationTools.TextToolFont.Size),
                Strikethrough = config.GetSetting(section, "TextTool_FontStrikethrough", _defaultAnnotationTools.TextToolFont.Strikethrough),
                Underline = config.GetSetting(section, "TextTool_FontUnderline", _defaultAnnotationTools.TextToolFont.Underline),
            };

            annotation_tools.TextToolPenColour = config.GetSetting(section, "TextTool_PenColour", _defaultAnnotationTools.TextToolPenColour);
            annotation_tools.TextToolPenSize = config.GetSetting(section, "TextTool_PenSize", _defaultAnnotationTools.TextToolPenSize);
            annotation_tools.TextToolTextColour = config.GetSetting(section, "TextTool_TextColour", _defaultAnnotationTools.TextToolTextColour);

            // Handle upgrades from the old config format
            if (parent_meta.NeedsUpgrade)
                result.CombineWith(UpgradeSettings(annotation_tools, section, parent_meta, config));

            // The object passed in has been updated in place; the result only tells the caller
            // what the upgrade step reported.
            return result;
        }


        /// <summary>
        /// Rewrites the values Deserialise has just read, in three build-dependent stages that run
        /// in this order: migration from the old "Settings" section, font size scaling, then
        /// mapping of legacy integer codes. Each stage checks parent_meta.BuildVersion on its own,
        /// so an old enough build goes through all three. The order matters, because the scaling
        /// and the mapping work on the values the migration leaves behind.
        /// </summary>
        private static DeserialiseResult UpgradeSettings(
            AnnotationTools annotation_tools,
            string section_name,
            PrimaryMetaSettings parent_meta,
            IConfigFile config
        )
        {
            // No step in this method adds anything to this result, so it comes back as created.
            var result = new DeserialiseResult();
            // Logs the old build, formatted by FormatBuildVersion, and the current build, before
            // any setting is touched.
            _log.Trace($"Checking if any Annotation Tools setting upgrades need to be applied. Upgrading from {FormatBuildVersion(parent_meta.BuildVersion)} to {PrimaryMetaSettings.CurrentBuildVersion}");


            // Records whether the values came from the old section, so that the code-mapping block
            // further down reuses them instead of reading the annotations section again.
            var migrated_from_settings = false;
            // First, read the settings from the old "Settings" section if they have not been stored in the annotations section yet.
            if (parent_meta.BuildVersion < EARLIEST_KNOWN_BUILD && !config.SettingExists(ANNOTATIONS_SECTION, "EllipseTool_BackStyle"))
            {
                // Every read in this branch uses the old section name but the same keys and
                // defaults as Deserialise, so each value found there replaces the one read from
                // the annotations section. Each key missing here gets the default again.
                var deserialise_section = "Settings";
                migrated_from_settings = true;
                // These properties were already read by Deserialise; this overwrite is what moves
                // the old values into the object.
                annotation_tools.EllipseToolBackStyle = (AnnotationBackStyles)config.GetSetting(deserialise_section, "EllipseTool_BackStyle", (int)_defaultAnnotationTools.EllipseToolBackStyle);
                annotation_tools.EllipseToolFillColour = config.GetSetting(deserialise_section, "EllipseTool_FillColour", _defaultAnnotationTools.EllipseToolFillColour);
                annotation_tools.EllipseToolPenColour = config.GetSetting(deserialise_section, "EllipseTool_PenColour", _defaultAnnotationTools.EllipseToolPenColour);
                annotation_tools.EllipseToolPenSize = config.GetSetting(deserialise_section, "EllipseTool_PenSize", _defaultAnnotationTools.EllipseToolPenSize);
                annotation_tools.FreehandPenColour = config.GetSetting(deserialise_section, "Freehand_PenColour", _defaultAnnotationTools.FreehandPenColour);
                annotation_tools.FreehandPenFillStyle = (AnnotationFillStyles)config.GetSetting(deserialise_section, "Freehand_PenFillStyle", (int)_defaultAnnotationTools.FreehandPenFillStyle);
                annotation_tools.FreehandPenSize = config.GetSetting(deserialise_section, "Freehand_PenSize", _defaultAnnotationTools.FreehandPenSize);
                annotation_tools.HighlightPenColour = config.GetSetting(deserialise_section, "Highlight_PenColour", _defaultAnnotationTools.HighlightPenColour);
                annotation_tools.HighlightPenFillStyle = (AnnotationFillStyles)config.GetSetting(deserialise_section, "Highlight_PenFillStyle", (int)_defaultAnnotationTools.HighlightPenFillStyle);
                annotation_tools.HighlightPenSize = config.GetSetting(deserialise_section, "Highlight_PenSize", _defaultAnnotationTools.HighlightPenSize);
                // Here the key is a literal; it happens to equal the nameof result used in
                // Deserialise.
                annotation_tools.KeepStampToolSelected = config.GetSetting(deserialise_section, "KeepStampToolSelected", _defaultAnnotationTools.KeepStampToolSelected);
                annotation_tools.LineToolPenColour = config.GetSetting(deserialise_section, "LineTool_PenColour", _defaultAnnotationTools.LineToolPenColour);
                annotation_tools.LineToolPenFillStyle = (AnnotationFillStyles)config.GetSetting(deserialise_section, "LineTool_PenFillStyle", (int)_defaultAnnotationTools.LineToolPenFillStyle);
                annotation_tools.LineToolPenSize = config.GetSetting(deserialise_section, "LineTool_PenSize", _defaultAnnotationTools.LineToolPenSize);
                annotation_tools.LineToolPenStyle = (AnnotationLineStyles)config.GetSetting(deserialise_section, "LineTool_PenStyle", (int)_defaultAnnotationTools.LineToolPenStyle);
                annotation_tools.RectangleToolBackStyle = (AnnotationBackStyles)config.GetSetting(deserialise_section, "RectangleTool_BackStyle", (int)_defaultAnnotationTools.RectangleToolBackStyle);
                annotation_tools.RectangleToolFillColour = config.GetSetting(deserialise_section, "RectangleTool_FillColour", _defaultAnnotationTools.RectangleToolFillColour);
                annotation_tools.RectangleToolPenColour = config.GetSetting(deserialise_section, "RectangleTool_PenColour", _defaultAnnotationTools.RectangleToolPenColour);
                annotation_tools.RectangleToolPenSize = config.GetSetting(deserialise_section, "RectangleTool_PenSize", _defaultAnnotationTools.RectangleToolPenSize);
                annotation_tools.RectangleToolRecent = config.GetSetting(deserialise_section, "RectangleTool_Recent", _defaultAnnotationTools.RectangleToolRecent);
                annotation_tools.StampToolBackColour = config.GetSetting(deserialise_section, "StampTool_BackColour", _defaultAnnotationTools.StampToolBackColour);
                annotation_tools.StampToolBackStyle = (AnnotationBackStyles)config.GetSetting(deserialise_section, "StampTool_BackStyle", (int)_defaultAnnotationTools.StampToolBackStyle);
                annotation_tools.StampToolFont = new AnnotationFont
                {
                    Bold = config.GetSetting(deserialise_section, "StampTool_FontBold", _defaultAnnotationTools.StampToolFont.Bold),
                    Italic = config.GetSetting(deserialise_section, "StampTool_FontItalic", _defaultAnnotationTools.StampToolFont.Italic),
                    Name = config.GetSetting(deserialise_section, "StampTool_FontName", _defaultAnnotationTools.StampToolFont.Name),
                    Size = config.GetSetting(deserialise_section, "StampTool_FontSize", _defaultAnnotationTools.StampToolFont.Size),
                    Strikethrough = config.GetSetting(deserialise_section, "StampTool_FontStrikethrough", _defaultAnnotationTools.StampToolFont.Strikethrough),
                    Underline = config.GetSetting(deserialise_section, "StampTool_FontUnderline", _defaultAnnotationTools.StampToolFont.Underline),
                };
                annotation_tools.StampToolPenColour = config.GetSetting(deserialise_section, "StampTool_PenColour", _defaultAnnotationTools.StampToolPenColour);
                annotation_tools.StampToolPenSize = config.GetSetting(deserialise_section, "StampTool_PenSize", _defaultAnnotationTools.StampToolPenSize);
                // The old section numbers stamp text keys from one, so i = 0 reads
                // "StampTool_Text1". The C# literal "\\013" is a backslash followed by the
                // characters 013, and each such sequence becomes Environment.NewLine. For example
                // "A\013B" becomes "A", a line break, then "B". The null-conditional operator
                // stops a null value from throwing.
                annotation_tools.StampToolRecentText = new List<string>(STAMP_COUNT);
                for (var i = 0; i < STAMP_COUNT; i++)
                    annotation_tools.StampToolRecentText.Add(config.GetSetting(deserialise_section, $"StampTool_Text{i+1}", "")?.Replace("\\013", System.Environment.NewLine));

                annotation_tools.StampToolTextColour = config.GetSetting(deserialise_section, "StampTool_TextColour", _defaultAnnotationTools.StampToolTextColour);
                annotation_tools.StickyBackColour = config.GetSetting(deserialise_section, "Sticky_BackColour", _defaultAnnotationTools.StickyBackColour);
                annotation_tools.StickyFont = new AnnotationFont
                {
                    Bold = config.GetSetting(deserialise_section, "Sticky_FontBold", _defaultAnnotationTools.StickyFont.Bold),
                    Italic = config.GetSetting(deserialise_section, "Sticky_FontItalic", _defaultAnnotationTools.StickyFont.Italic),
                    Name = config.GetSetting(deserialise_section, "Sticky_FontName", _defaultAnnotationTools.StickyFont.Name),
                    Size = config.GetSetting(deserialise_section, "Sticky_FontSize", _defaultAnnotationTools.StickyFont.Size),
                    Strikethrough = config.GetSetting(deserialise_section, "Sticky_FontStrikethrough", _defaultAnnotationTools.StickyFont.Strikethrough),
                    Underline = config.GetSetting(deserialise_section, "Sticky_FontUnderline", _defaultAnnotationTools.StickyFont.Underline),
                };
                annotation_tools.StickyPenColour = config.GetSetting(deserialise_section, "Sticky_PenColour", _defaultAnnotationTools.StickyPenColour);
                annotation_tools.StickyPenSize = config.GetSetting(deserialise_section, "Sticky_PenSize", _defaultAnnotationTools.StickyPenSize);
                annotation_tools.StickyTextColour = config.GetSetting(deserialise_section, "Sticky_TextColour", _defaultAnnotationTools.StickyTextColour);
                annotation_tools.TextToolBackColour = config.GetSetting(deserialise_section, "TextTool_BackColour", _defaultAnnotationTools.TextToolBackColour);
                annotation_tools.TextToolBackStyle = (AnnotationBackStyles)config.GetSetting(deserialise_section, "TextTool_BackStyle", (int)_defaultAnnotationTools.TextToolBackStyle);
                annotation_tools.TextToolFont = new AnnotationFont
                {
                    Bold = config.GetSetting(deserialise_section, "TextTool_FontBold", _defaultAnnotationTools.TextToolFont.Bold),
                    Italic = config.GetSetting(deserialise_section, "TextTool_FontItalic", _defaultAnnotationTools.TextToolFont.Italic),
                    Name = config.GetSetting(deserialise_section, "TextTool_FontName", _defaultAnnotationTools.TextToolFont.Name),
                    Size = config.GetSetting(deserialise_section, "TextTool_FontSize", _defaultAnnotationTools.TextToolFont.Size),
                    Strikethrough = config.GetSetting(deserialise_section, "TextTool_FontStrikethrough", _defaultAnnotationTools.TextToolFont.Strikethrough),
                    Underline = config.GetSetting(deserialise_section, "TextTool_FontUnderline", _defaultAnnotationTools.TextToolFont.Underline),
                };
                annotation_tools.TextToolPenColour = config.GetSetting(deserialise_section, "TextTool_PenColour", _defaultAnnotationTools.TextToolPenColour);
                annotation_tools.TextToolPenSize = config.GetSetting(deserialise_section, "TextTool_PenSize", _defaultAnnotationTools.TextToolPenSize);
                annotation_tools.TextToolTextColour = config.GetSetting(deserialise_section, "TextTool_TextColour", _defaultAnnotationTools.TextToolTextColour);

                // Remove these properties from the old section
                config.RemoveSetting(deserialise_section, "EllipseTool_BackStyle");
                // The removals come only after every value has been read into the object; removing
                // first would make the reads above fall back to the defaults.
                config.RemoveSetting(deserialise_section, "EllipseTool_FillColour");
                config.RemoveSetting(deserialise_section, "EllipseTool_PenColour");
                config.RemoveSetting(deserialise_section, "EllipseTool_PenSize");
                config.RemoveSetting(deserialise_section, "Freehand_PenColour");
                config.RemoveSetting(deserialise_section, "Freehand_PenFillStyle");
                config.RemoveSetting(deserialise_section, "Freehand_PenSize");
                config.RemoveSetting(deserialise_section, "Highlight_PenColour");
                config.RemoveSetting(deserialise_section, "Highlight_PenFillStyle");
                config.RemoveSetting(deserialise_section, "Highlight_PenSize");
                config.RemoveSetting(deserialise_section, "KeepStampToolSelected");
                config.RemoveSetting(deserialise_section, "LineTool_PenColour");
                config.RemoveSetting(deserialise_section, "LineTool_PenFillStyle");
                config.RemoveSetting(deserialise_section, "LineTool_PenSize");
                config.RemoveSetting(deserialise_section, "LineTool_PenStyle");
                config.RemoveSetting(deserialise_section, "RectangleTool_BackStyle");
                config.RemoveSetting(deserialise_section, "RectangleTool_FillColour");
                config.RemoveSetting(deserialise_section, "RectangleTool_PenColour");
                config.RemoveSetting(deserialise_section, "RectangleTool_PenSize");
                config.RemoveSetting(deserialise_section, "RectangleTool_Recent");
                config.RemoveSetting(deserialise_section, "StampTool_BackColour");
                config.RemoveSetting(deserialise_section, "StampTool_BackStyle");
                config.RemoveSetting(deserialise_section, "StampTool_FontBold");
                config.RemoveSetting(deserialise_section, "StampTool_FontItalic");
                config.RemoveSetting(deserialise_section, "StampTool_FontName");
                config.RemoveSetting(deserialise_section, "StampTool_FontSize");
                config.RemoveSetting(deserialise_section, "StampTool_FontStrikethrough");
                config.RemoveSetting(deserialise_section, "StampTool_FontUnderline");
                config.RemoveSetting(deserialise_section, "StampTool_PenColour");
                config.RemoveSetting(deserialise_section, "StampTool_PenSize");
                // Mirrors the one-based keys used when reading, so the loop removes the same
                // STAMP_COUNT keys that were read.
                for (var i = 0; i < STAMP_COUNT; i++)
                    config.RemoveSetting(deserialise_section, $"StampTool_Text{i+1}");

                config.RemoveSetting(deserialise_section, "StampTool_TextColour");
                config.RemoveSetting(deserialise_section, "Sticky_BackColour");
                config.RemoveSetting(deserialise_section, "Sticky_FontBold");
                config.RemoveSetting(deserialise_section, "Sticky_FontItalic");
                config.RemoveSetting(deserialise_section, "Sticky_FontName");
                config.RemoveSetting(deserialise_section, "Sticky_FontSize");
                config.RemoveSetting(deserialise_section, "Sticky_FontStrikethrough");
                config.RemoveSetting(deserialise_section, "Sticky_FontUnderline");
                config.RemoveSetting(deserialise_section, "Sticky_PenColour");
                config.RemoveSetting(deserialise_section, "Sticky_PenSize");
                config.RemoveSetting(deserialise_section, "Sticky_TextColour");
                config.RemoveSetting(deserialise_section, "TextTool_BackColour");
                config.RemoveSetting(deserialise_section, "TextTool_BackStyle");
                config.RemoveSetting(deserialise_section, "TextTool_FontBold");
                config.RemoveSetting(deserialise_section, "TextTool_FontItalic");
                config.RemoveSetting(deserialise_section, "TextTool_FontName");
                config.RemoveSetting(deserialise_section, "TextTool_FontSize");
                config.RemoveSetting(deserialise_section, "TextTool_FontStrikethrough");
                config.RemoveSetting(deserialise_section, "TextTool_FontUnderline");
                config.RemoveSetting(deserialise_section, "TextTool_PenColour");
                config.RemoveSetting(deserialise_section, "TextTool_PenSize");
                config.RemoveSetting(deserialise_section, "TextTool_TextColour");
            }

            // Runs for any build below 3253, whether or not the migration branch ran. It works on
            // the fonts as they stand after the earlier steps.
            if (parent_meta.BuildVersion < 3253)
            {
                // Size is a decimal, so the quarter keeps fractions: 48 becomes 12 and 10 becomes
                // 2.5.
                annotation_tools.TextToolFont.Size *= 0.25m;
                annotation_tools.StampToolFont.Size *= 0.25m;
                annotation_tools.StickyFont.Size *= 0.25m;
            }

            //---------------------------- AT THE MOMENT THIS BLOCK IS ONLY CALLED ON VERSIONS LOW ENOUGH TO BE IN 'NotateXpress Land' -------------------
            if (parent_meta.BuildVersion < NXT_RELEASE_BUILD)
            {
                // Applies the same "\\013" replacement to the recent stamp texts. Texts migrated
                // above have already been converted, so this pass changes them only if the
                // sequence is still there. It also converts texts read from the annotations
                // section. Null entries stay null.
                annotation_tools.StampToolRecentText = annotation_tools.StampToolRecentText.Select(text => text?.Replace("\\013", System.Environment.NewLine)).ToList();
                // The back styles are read again as raw integers from the annotations section, or
                // taken from the values moved from the old "Settings" section, and
                // mapped from the legacy constants. This replaces the plain enum cast applied
                // earlier in Deserialise. A missing key falls back to the legacy transparent code
                // 3002, which maps to BackStyleTransparent. Any value the switch does not know
                // gives the default tool setting.
                annotation_tools.EllipseToolBackStyle = BackStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.EllipseToolBackStyle : config.GetSetting(section_name, "EllipseTool_BackStyle", 3002), _defaultAnnotationTools.EllipseToolBackStyle);
                // When migrated_from_settings is true, the enum value read from "Settings" is cast
                // back to int. An enum cast keeps the raw number, so a stored 3001 still reaches
                // the switch as 3001.
                annotation_tools.RectangleToolBackStyle = BackStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.RectangleToolBackStyle : config.GetSetting(section_name, "RectangleTool_BackStyle", 3002), _defaultAnnotationTools.RectangleToolBackStyle);
                annotation_tools.StampToolBackStyle = BackStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.StampToolBackStyle : config.GetSetting(section_name, "StampTool_BackStyle", 3002), _defaultAnnotationTools.StampToolBackStyle);
                // The text tool's fallback is 3003, not 3002, so a missing key here maps to
                // BackStyleWatermark instead of BackStyleTransparent.
                annotation_tools.TextToolBackStyle = BackStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.TextToolBackStyle : config.GetSetting(section_name, "TextTool_BackStyle", 3003), _defaultAnnotationTools.TextToolBackStyle);

                // Fill styles use their own fallbacks: 5513 maps to PenFillStyleSolid for the
                // freehand and line tools, while the highlighter below falls back on 5509, which
                // maps to PenFillStyleTransparent.
                annotation_tools.FreehandPenFillStyle = FillStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.FreehandPenFillStyle : config.GetSetting(section_name, "Freehand_PenFillStyle", 5513), _defaultAnnotationTools.FreehandPenFillStyle);
                annotation_tools.HighlightPenFillStyle = FillStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.HighlightPenFillStyle : config.GetSetting(section_name, "Highlight_PenFillStyle", 5509), _defaultAnnotationTools.HighlightPenFillStyle);
                annotation_tools.LineToolPenFillStyle = FillStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.LineToolPenFillStyle : config.GetSetting(section_name, "LineTool_PenFillStyle", 5513), _defaultAnnotationTools.LineToolPenFillStyle);
                // A missing line style key falls back on 5000, which the switch below maps to
                // PenStyleSolid.
                annotation_tools.LineToolPenStyle = LineStyleFromNotateXpressConstant(migrated_from_settings ? (int)annotation_tools.LineToolPenStyle : config.GetSetting(section_name, "LineTool_PenStyle", 5000), _defaultAnnotationTools.LineToolPenStyle);
            }

            // Local function(s) to make this (old) code more readable
            AnnotationBackStyles BackStyleFromNotateXpressConstant(int back_style, AnnotationBackStyles default_value)
            {
                // Only the three listed codes are translated; any other number returns the
                // caller's default, including a value that is already in the current enum
                // numbering.
                switch (back_style)
                {
                    case 3001: return AnnotationBackStyles.BackStyleOpaque;
                    case 3002: return AnnotationBackStyles.BackStyleTransparent;
                    case 3003: return AnnotationBackStyles.BackStyleWatermark;
                    default: return default_value;
                }
            }

            // The same scheme as the back style mapping, for the legacy fill style codes: three
            // known codes map to enum members, and every other number gives default_value.
            AnnotationFillStyles FillStyleFromNotateXpressConstant(int fill_style, AnnotationFillStyles default_value)
            {
                switch (fill_style)
                {
                    case 5507: return AnnotationFillStyles.PenFillStyleCross;
                    case 5509: return AnnotationFillStyles.PenFillStyleTransparent;
                    case 5513: return AnnotationFillStyles.PenFillStyleSolid;
                    default: return default_value;
                }
            }

            // Five consecutive codes from 5000 to 5004 map to the line styles in order; any other
            // number gives default_value.
            AnnotationLineStyles LineStyleFromNotateXpressConstant(int line_style, AnnotationLineStyles default_value)
            {
                switch (line_style)
                {
                    case 5000: return AnnotationLineStyles.PenStyleSolid;
                    case 5001: return AnnotationLineStyles.PenStyleDash;
                    case 5002: return AnnotationLineStyles.PenStyleDot;
                    case 5003: return AnnotationLineStyles.PenStyleDashDot;
                    case 5004: return AnnotationLineStyles.PenStyleDashDotDot;
                    default: return default_value;
                }
            }

            return result;
        }
    }
}
