/*
 * Draws text stamps, audit stamps, barcodes and redaction boxes onto TIFF pages with NotateXpress
 * annotations and ImagXpress images, and converts font styles, justifications and colours to and
 * from their configured names. The stamping methods load one page at a time into a hidden
 * ImageXView whose window handle the NotateXpress control is bound to. They add annotations to
 * layer 0, brand them at a depth raised to suit the colour, clear the layers, and write the page
 * back with ImageUtil.ReplacePage. ApplyBasicMarkup hands its work to ApplyMarkupToTif.
 * ApplyRedactionsToDocument picks pages for ApplyRedactionsToPage, which OCRs and regex-searches
 * each page, then brands or saves its redaction boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Drarivan.BarcodeXpressSdk;
using Drarivan.ImagXpressSdk;
using Drarivan.NotateXpressSdk;
using PriraTor.Drawing.Extensions;
using PriraTor.Primitives.Extensions;
using GalmeVik.Imaging;
using GalmeVik.KFI;
using GalmeVik.PDF;
using GalmeVik.Recognition;
using GalmeVik.Recognition.Discovery;
using GalmeVik.Scanning;
using PriraTor.Models;
using FontStyle = System.Drawing.FontStyle;
using Math = System.Math;
using Image = Drarivan.ImagXpressSdk.ImageX;

namespace GalmeVik.Common
{
    /// <summary>
    /// Holds no state of its own beyond constant names; every control the methods use is either
    /// created and disposed within one call or passed in by the caller.
    /// </summary>
    internal static class MarkupUtil
    {
        /// <summary>
        /// Display names for horizontal justification; the ToName methods produce exactly these
        /// strings and the FromName methods match them exactly, case included.
        /// </summary>
        private const string LEFT_JUSTIFY = "Left";
        private const string CENTER_JUSTIFY = "Center";
        private const string RIGHT_JUSTIFY = "Right";
        /// <summary>
        /// Display names for vertical justification, used in the same way as the horizontal ones.
        /// </summary>
        private const string TOP_JUSTIFY = "Top";
        private const string MIDDLE_JUSTIFY = "Middle";
        private const string BOTTOM_JUSTIFY = "Bottom";
        /// <summary>
        /// Style names joined by ", " in FontStyleToName and split back in FontStyleFromName;
        /// ApplyBasicMarkup also searches for the Bold and Italic names inside its font setting
        /// string.
        /// </summary>
        private const string REGULAR_STYLE = "Regular";
        private const string BOLD_STYLE = "Bold";
        private const string ITALIC_STYLE = "Italic";
        private const string STRIKEOUT_STYLE = "Strikeout";
        private const string UNDERLINE_STYLE = "Underline";

        /// <summary>
        /// Builds a comma-separated list of style names. A value equal to Regular gives just
        /// "Regular"; otherwise each set flag adds its name in a fixed order, so Bold|Underline
        /// gives "Bold, Underline". If none of the four flags is found, the list stays empty.
        /// </summary>
        internal static string FontStyleToName(FontStyles font_style)
        {
            var style_names = new List<string>();

            if (font_style == FontStyles.Regular)
            {
                style_names.Add(REGULAR_STYLE);
            }
            else
            {
                if (font_style.HasFlag(FontStyles.Bold))
                    style_names.Add(BOLD_STYLE);

                if (font_style.HasFlag(FontStyles.Italic))
                    style_names.Add(ITALIC_STYLE);

                if (font_style.HasFlag(FontStyles.Strikeout))
                    style_names.Add(STRIKEOUT_STYLE);

                if (font_style.HasFlag(FontStyles.Underline))
                    style_names.Add(UNDERLINE_STYLE);
            }
            // Join on an empty list returns an empty string, not null, so callers always get a
            // string back.
            return String.Join(", ", style_names); 
        }

        /// <summary>
        /// Returns the three position names for one axis in on-screen order: Left, Center, Right
        /// for horizontal justification and Top, Middle, Bottom for any other justification type.
        /// </summary>
        internal static string[] GetJustificationPositionNames(JustificationTypes justification_type)
        {
            // Starts with no elements and is grown by ArrayUtil.Append, which takes the array by
            // ref, so the returned array is whatever the last call left in the variable.
            var positions = new string[0];
            if (justification_type == JustificationTypes.HorizontalJustification)
            {
                ArrayUtil.Append(ref positions, LEFT_JUSTIFY);
                ArrayUtil.Append(ref positions, CENTER_JUSTIFY);
                ArrayUtil.Append(ref positions, RIGHT_JUSTIFY);
            }
            else
            {
                ArrayUtil.Append(ref positions, TOP_JUSTIFY);
                ArrayUtil.Append(ref positions, MIDDLE_JUSTIFY);
                ArrayUtil.Append(ref positions, BOTTOM_JUSTIFY);
            }
            return positions;
        }

        /// <summary>
        /// Maps a position value to its display name for one axis. The value is masked with
        /// GetHorizontalJustification or GetVerticalJustification before the switch, so only the
        /// Center and Right bits, or the Middle and Bottom bits, reach it.
        /// </summary>
        internal static string JustificationPositionToName(JustificationTypes justification_type, JustificationPositions justification_position)
        {
            // Stays empty whenever the masked value matches none of the cases, so an unmatched
            // value gives "" rather than a default name.
            string position_name = "";
            if (justification_type == JustificationTypes.HorizontalJustification)
            {
                switch (GetHorizontalJustification(justification_position))
                {
                    case JustificationPositions.Left:
                        position_name = LEFT_JUSTIFY;
                        break;
                    case JustificationPositions.Center:
                        position_name = CENTER_JUSTIFY;
                        break;
                    case JustificationPositions.Right:
                        position_name = RIGHT_JUSTIFY;
                        break;
                }
            }
            else
            {
                switch (GetVerticalJustification(justification_position))
                {
                    case JustificationPositions.Top:
                        position_name = TOP_JUSTIFY;
                        break;
                    case JustificationPositions.Middle:
                        position_name = MIDDLE_JUSTIFY;
                        break;
                    case JustificationPositions.Bottom:
                        position_name = BOTTOM_JUSTIFY;
                        break;
                }
            }
            return position_name;
        }

        /// <summary>
        /// Parses a list made by FontStyleToName. The regex splits on commas with any spaces around
        /// them, so "Bold ,Italic" and "Bold, Italic" both give Bold and Italic. Matching is exact
        /// and case-sensitive; unknown names, "Regular" among them, add nothing and leave the
        /// starting value of Regular.
        /// </summary>
        internal static FontStyles FontStyleFromName(string style_name)
        {
            var font_style = FontStyles.Regular;
            var style_names = Regex.Split(style_name, @" *, *");
            if (style_names.Contains(BOLD_STYLE))
                font_style |= FontStyles.Bold;

            if (style_names.Contains(ITALIC_STYLE))
                font_style |= FontStyles.Italic;

            if (style_names.Contains(STRIKEOUT_STYLE))
                font_style |= FontStyles.Strikeout;

            if (style_names.Contains(UNDERLINE_STYLE))
                font_style |= FontStyles.Underline;
            
            return font_style;
        }

        /// <summary>
        /// Inverse of JustificationPositionToName for one axis. Names are matched exactly; any
        /// other name, null or empty included, falls to the default branch and gives the first
        /// position of the axis, Left or Top.
        /// </summary>
        internal static JustificationPositions JustificationPositionFromName(JustificationTypes justification_type, string justification_name)
        {
            JustificationPositions position;
            if (justification_type == JustificationTypes.HorizontalJustification)
            {
                switch (justification_name)
                {
                    case CENTER_JUSTIFY:
                        position = JustificationPositions.Center;
                        break;
                    case RIGHT_JUSTIFY:
                        position = JustificationPositions.Right;
                        break;
                    default:
                        position = JustificationPositions.Left;
                        break;
                }
            }
            else
            {
                switch (justification_name)
                {
                    case MIDDLE_JUSTIFY:
                        position = JustificationPositions.Middle;
                        break;
                    case BOTTOM_JUSTIFY:
                        position = JustificationPositions.Bottom;
                        break;
                    default:
                        position = JustificationPositions.Top;
                        break;
                }
            }
            return position;
        }

        /// <summary>
        /// Burns the annotations stored with an image into its pixels. A hidden view and a fresh
        /// NotateXpress are created for this call alone; LoadAnnotations binds them and assigns the
        /// image, layer visibility is set, and only then are the layers branded at a fixed 24 bits
        /// per pixel and cleared.
        /// </summary>
        public static void BurnAnnotations(ImagXpress imagxpress, Image image, int[] visible_layers, bool show_all_layers)
        {
            using (var image_view_control = new ImageXView(imagxpress))
            {
                using (var notate_control = new NotateXpress())
                {
                    LoadAnnotations(image_view_control, notate_control, image);

                    // With show_all_layers set, visible_layers is ignored. Otherwise every layer
                    // is hidden first and only the listed indexes are shown again; indexes at or
                    // beyond the layer count are skipped, and a null list leaves all layers
                    // hidden.
                    if (show_all_layers)
                    {
                        SetAllLayersVisible(notate_control, true);
                    }
                    else
                    {
                        SetAllLayersVisible(notate_control, false);
                        if (visible_layers != null)
                        {
                            foreach (int visible_layer in visible_layers)
                            {
                                if (notate_control.Layers.Count > visible_layer)
                                {
                                    SetLayerVisible(notate_control.Layers[visible_layer], true);
                                }
                            }
                        }
                    }


                    // Branding comes after all visibility changes so the chosen set of layers is
                    // the one in effect; the depth here is fixed rather than derived from a colour
                    // as in the other stamping methods.
                    notate_control.Layers.Brand(24);

                    //Clear Annotations so they don't get burnt more than once
                    notate_control.Layers.Clear();
                }
            }
        }

        /// <summary>
        /// Prepares notate_control to read annotations from image. Load options ask for all layers,
        /// NotateXpress format and Unicode mode. The control is bound to the view's window handle
        /// and ImagXpressLoad is switched on before the image is assigned, so assigning the image
        /// is the last step and any loading it causes uses these settings; existing layers are
        /// cleared first so annotations of an earlier image are not kept.
        /// </summary>
        private static void LoadAnnotations(ImageXView image_view_control, NotateXpress notate_control, Image image)
        {
            var loadOptions = new Drarivan.NotateXpressSdk.LoadOptions();
            loadOptions.AllLayers = true;
            loadOptions.AnnType = AnnotationType.NotateXpress;
            loadOptions.UnicodeMode = true;
            notate_control.ClientWindow = image_view_control.Handle;
            notate_control.ImagXpressLoad = true;
            notate_control.Layers.SetLoadOptions(loadOptions);
            
            notate_control.Layers.Clear();
            image_view_control.Image = image;
        }

        /// <summary>
        /// Keeps only the Center and Right bits of a position value; the switches in the callers
        /// act on this masked value.
        /// </summary>
        private static JustificationPositions GetHorizontalJustification(JustificationPositions justification_positions)
        {
            JustificationPositions horizontal_justification = JustificationPositions.Center | JustificationPositions.Right;
            return justification_positions & horizontal_justification;
        }

        /// <summary>
        /// Keeps only the Middle and Bottom bits of a position value, for the vertical switches in
        /// the callers.
        /// </summary>
        private static JustificationPositions GetVerticalJustification(JustificationPositions justification_positions)
        {
            JustificationPositions vertical_justification = JustificationPositions.Middle | JustificationPositions.Bottom;
            return justification_positions & vertical_justification;
        }

        
        // A markup page of 0 applies the markup to all pages.
        internal static bool ApplyMarkupToTif(string document_path, string markup_text, string font_name, decimal font_size, FontStyles font_style, Color font_colour, MarkupBackColours back_colour, int markup_page, JustificationPositions markup_justification, ReplacePlaceholderSettings replace_settings, int page_number_offset_for_text = 0)
        {
            // Tracks the whole operation; it becomes false on a placeholder failure or on any
            // exception, and false at the end triggers restoring the backup.
            var success = true;
            // Stays empty if making the temp path fails, so the restore step below finds no file
            // and leaves the document alone.
            var temp_document_path = "";

            try
            {
                // The document is copied to a temp file before any page is touched, since each
                // page is later replaced inside document_path itself; this copy is the only way
                // back if a later page fails.
                temp_document_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("tif");
                System.IO.File.Copy(document_path, temp_document_path, true);

                using (var imagxpress = new ImagXpress())
                using (var image_view_control = new ImageXView(imagxpress))
                using (var notate_control = new NotateXpress())
                {
                    // Unlocked before any image is loaded through this control.
                    LicenseUtil.UnlockImagXpressControl(imagxpress);

                    // The annotation control draws through the hidden view's window handle; the
                    // handle and the Screen font and line scaling are set once, before the page
                    // loop, so they hold for every page.
                    notate_control.ClientWindow = image_view_control.Handle;
                    notate_control.FontScaling = Drarivan.NotateXpressSdk.FontScaling.Screen;
                    notate_control.LineScaling = Drarivan.NotateXpressSdk.LineScaling.Screen;
                    
                    image_view_control.Visible = false;

                    // The page count is read once from the file. Pages run from 1 to that count;
                    // markup_page 0 matches all of them, any other value only that page, and a
                    // value above the count matches none, so no page is rewritten.
                    int page_count = ImageX.NumPages(imagxpress, document_path);

                    for (int page_number = 1; page_number <= page_count; page_number++)
                    {
                        if (markup_page == page_number || markup_page == 0)
                        {
                            MireTo.DebugMessage($"Markup value before replace placeholders = {markup_text}");
                            // had to do this here because I don't know how many pages there are until I open the file
                            var settings = replace_settings.Clone();
                            settings.PageNumber = page_number + page_number_offset_for_text;

                            var page_markup_text = KfiUtil.ReplacePlaceholders(markup_text, settings);
                            MireTo.DebugMessage($"Markup value after replace placeholders = {page_markup_text}");
                            // If any placeholder is still present after substitution, the loop
                            // stops at once; pages already rewritten stay that way until the
                            // backup is copied back below.
                            if (GalmeVik.Settings.KfiPlaceholders.StringContainsPlaceholders(page_markup_text))
                            {
                                MireTo.DebugMessage($"Failed to substitute all placeholders in markup text. The text is now '{page_markup_text}'.", MessageSeverity.ErrorSevere);
                                success = false;
                                break;
                            }

                            // The assignment inside the using makes the loaded page the view's
                            // image and disposes it at the end of the block.
                            using (var page_image = image_view_control.Image = ImageX.FromFile(imagxpress, document_path, page_number))
                            using (
                                var notate_layer = GetTopOrNewLayer(notate_control)
                                )
                            {
                                // Margins are 0.05 inch on each side, converted to pixels: at 300
                                // dpi both give round(15.0) = 15.
                                int margin_x = Convert.ToInt32(Math.Round(0.05 * image_view_control.Image.HorizontalResolution));
                                int margin_y = Convert.ToInt32(Math.Round(0.05 * image_view_control.Image.VerticalResolution));
                                var margins = new Padding(margin_x, margin_y, margin_x, margin_y);
                                // Text is placed inside the page minus these margins, using the
                                // justification given by the caller.
                                AddTextAnnotation(image_view_control.Image, notate_layer, page_markup_text,
                                    markup_justification, margins,
                                    new MarkupFont()
                                        {Name = font_name, Size = font_size, Style = ConvertEnumToFontStyle(font_style)},
                                    font_colour, back_colour);

                                //must set brand depth at deepest colour
                                int brand_depth = image_view_control.Image.BitsPerPixel;
                                // Depth starts at the page's own bit depth and is only raised.
                                // Black and White keep it, a grey such as (128,128,128) needs at
                                // least 8, and any other colour needs at least 24. Example: a
                                // 1-bit page stamped in red is branded at 24.
                                if ((font_colour != Color.Black) && (font_colour != Color.White))
                                {
                                    if ((font_colour.R == font_colour.G) && (font_colour.G == font_colour.B))
                                        brand_depth = Math.Max(brand_depth, 8);
                                    else
                                        brand_depth = Math.Max(brand_depth, 24);
                                }
                                // Branding is followed at once by clearing the layers, so this
                                // page's annotation is not branded again onto the next page.
                                notate_control.Layers.Brand(brand_depth);

                                notate_control.Layers.Clear();
                                ImageUtil.FixInvalidResolution(image_view_control.Image);

                                var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image_view_control.Image, false);
                                // The page is written back into document_path at its own page
                                // number.
                                ImageUtil.ReplacePage(imagxpress, image_view_control.Image, save_options, document_path, page_number);
                            }
                        }
                    }
                }

                // After a placeholder failure the backup is kept for the restore below.
                if (success)
                {
                    // Reached only when every page succeeded, so the backup is no longer needed.
                    MireTo.DebugMessage("Deleting backup of markup document");
                    System.IO.File.Delete(temp_document_path);
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                success = false;
            }
            // Runs after a placeholder failure or any exception: the backup overwrites the partly
            // marked document and is then removed. If the backup was never created, nothing is
            // restored.
            if (!success)
            {
                MireTo.DebugMessage("Markup failed, restoring original document", MessageSeverity.WarnNormal);
                if (System.IO.File.Exists(temp_document_path))
                {
                    System.IO.File.Copy(temp_document_path, document_path, true);
                    System.IO.File.Delete(temp_document_path);
                }
            }
            return success;
        }

        // Overload of AddTextAnnotation that takes a margin.
        internal static bool AddTextAnnotation(Image image, Drarivan.NotateXpressSdk.Layer layer, string text, JustificationPositions page_justification, Padding margins, MarkupFont markup_font, Color font_colour, MarkupBackColours back_colour)
        {
            // The zone is the image rectangle shrunk by each margin. Example: a 2480 x 3508 image
            // with 15-pixel margins gives the zone (15,15)-(2465,3493).
            var target_zone = Rectangle.FromLTRB(margins.Left, margins.Top, image.Width - margins.Right, image.Height - margins.Bottom);
            return AddTextAnnotation(image, layer, text, page_justification, target_zone, markup_font, font_colour, back_colour);
        }


        /// <summary>
        /// Adds one text annotation to layer, sized from a GDI+ measurement and placed inside
        /// target_zone by zone_justification. Returns false after logging if any step throws; the
        /// layer is only changed by the final Add.
        /// </summary>
        internal static bool AddTextAnnotation(Image image, Drarivan.NotateXpressSdk.Layer layer, string text, JustificationPositions zone_justification, Rectangle target_zone, MarkupFont markup_font, Color font_colour, MarkupBackColours back_colour)
        {
            try
            {
                using (var text_markup = new TextTool())
                {
                    // The configured size is scaled by 0.75 before use, so 12 becomes 9. The font
                    // is disposed at the end of the block, after the annotation has been added.
                    using (var font = new Font(markup_font.Name, ScaleFontSizeForNotateXpress(markup_font.Size), markup_font.Style))
                    {
                        // Any background other than Transparent gives an opaque white box behind
                        // the text, whatever the font colour.
                        if (back_colour == MarkupBackColours.Transparent)
                        {
                            text_markup.BackStyle = Drarivan.NotateXpressSdk.BackStyle.Transparent;
                        }
                        else
                        {
                            text_markup.BackStyle = Drarivan.NotateXpressSdk.BackStyle.Opaque;
                            text_markup.BackColor = Color.White;
                        }

                        text_markup.PenColor = font_colour;
                        text_markup.PenWidth = 0;
                        text_markup.TextOrientation = TextOrientation.Horizontal;
                        text_markup.TextColor = font_colour;
                        text_markup.TextFont = font;
                        text_markup.Text = text;

                        // Units are set to inches first so the image resolution read below counts
                        // dots per inch for the measurement.
                        image.ResolutionUnits = GraphicsUnit.Inch;
                        
                        Size image_text_size = GetImageTextSize(image.Resolution, text, font);
                        // The measured size is padded by 25% in width and 20% in height, rounded
                        // away from zero. Example: a measured 200 x 40 gives a box of 250 x 48.
                        Size annotation_text_size = new Size(Convert.ToInt32(Math.Round(image_text_size.Width * 1.25, MidpointRounding.AwayFromZero)), Convert.ToInt32(Math.Round(image_text_size.Height * 1.2, MidpointRounding.AwayFromZero)));

                        // Starts at the zone's top-left corner; an axis whose masked bits match
                        // none of the cases below keeps that coordinate.
                        Point annotation_location = target_zone.Location;
                        switch (GetHorizontalJustification(zone_justification))
                        {
                            case JustificationPositions.Left:
                                annotation_location.X = target_zone.Left;
                                break;
                            case JustificationPositions.Center:
                                // Centred: half the box width is taken from the X of the zone's
                                // Center(). Example: a center X of 1240 and width 250 give X =
                                // 1240 - 125 = 1115.
                                annotation_location.X = target_zone.Center().X - Convert.ToInt32(Math.Round((float)annotation_text_size.Width / 2));
                                break;
                            case JustificationPositions.Right:
                                // Right-aligned: the box ends at the zone's right edge, so a zone
                                // ending at 2465 and a 250-wide box give X = 2215.
                                annotation_location.X = target_zone.Right - annotation_text_size.Width;
                                break;
                        }
                        
                        switch (GetVerticalJustification(zone_justification))
                        {
                            case JustificationPositions.Top:
                                annotation_location.Y = target_zone.Top;
                                break;
                            case JustificationPositions.Middle:
                                // Middle mirrors the centred case on Y; Bottom below ends the box
                                // at the zone's bottom edge in the same way as Right.
                                annotation_location.Y = target_zone.Center().Y - Convert.ToInt32(Math.Round((float)annotation_text_size.Height / 2));
                                break;
                            case JustificationPositions.Bottom:
                                annotation_location.Y = target_zone.Bottom - annotation_text_size.Height;
                                break;
                        }
                        
                        text_markup.BoundingRectangle = new Rectangle(annotation_location, annotation_text_size);
                        text_markup.AutoSize = Drarivan.NotateXpressSdk.AutoSize.Horizontal;

                        layer.Elements.Add(text_markup);
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }


        /// <summary>
        /// Multiplies every size handed to NotateXpress by 0.75: 12 becomes 9 and 28 becomes 21.
        /// </summary>
        private static float ScaleFontSizeForNotateXpress(float font_size)
        {
            return font_size * 0.75f;
        }


        /// <summary>
        /// Decimal overload for configured sizes; it converts to float and applies the same 0.75
        /// factor.
        /// </summary>
        private static float ScaleFontSizeForNotateXpress(decimal font_size)
        {
            return ScaleFontSizeForNotateXpress(Convert.ToSingle(font_size));
        }

        // Converts FontStyles to FontStyle.
        internal static FontStyle ConvertEnumToFontStyle(FontStyles font_style)
        {
            // Only the four flags are copied; any other bit of the source is dropped. Example:
            // Bold|Underline gives FontStyle.Bold|FontStyle.Underline.
            FontStyle return_style = FontStyle.Regular;
            if (font_style.HasFlag(FontStyles.Bold))
                return_style |= FontStyle.Bold;

            if (font_style.HasFlag(FontStyles.Italic))
                return_style |= FontStyle.Italic;

            if (font_style.HasFlag(FontStyles.Strikeout))
                return_style |= FontStyle.Strikeout;

            if (font_style.HasFlag(FontStyles.Underline))
                return_style |= FontStyle.Underline;
           
            return return_style;
        }

        // Converts the FontStyle enum to the FontStyles enum.
        internal static FontStyles ConvertFontStyleToEnum(FontStyle font_style)
        {
            // Inverse of ConvertEnumToFontStyle over the same four flags, so a round trip keeps
            // Bold, Italic, Strikeout and Underline.
            FontStyles return_value = FontStyles.Regular;
            if (font_style.HasFlag(FontStyle.Bold))
                return_value |= FontStyles.Bold;

            if (font_style.HasFlag(FontStyle.Italic))
                return_value |= FontStyles.Italic;

            if (font_style.HasFlag(FontStyle.Strikeout))
                return_value |= FontStyles.Strikeout;

            if (font_style.HasFlag(FontStyle.Underline))
                return_value |= FontStyles.Underline;
            
            return return_value;
        }

        /// <summary>
        /// Returns the layer at index 0, first adding a new layer when the control has none, so a
        /// non-null control always yields a layer; a null control returns null. Callers wrap the
        /// result in a using block.
        /// </summary>
        internal static Drarivan.NotateXpressSdk.Layer GetTopOrNewLayer(NotateXpress notate_control)
        {
            if (notate_control == null) return null;

            if (notate_control.Layers.Count == 0)
                notate_control.Layers.Add(new Drarivan.NotateXpressSdk.Layer());

            return notate_control.Layers[0];
        }

        /// <summary>
        /// Gives every layer of the control the same visibility, through SetLayerVisible.
        /// </summary>
        internal static void SetAllLayersVisible(NotateXpress notate_control, bool visible)
        {
            foreach (Drarivan.NotateXpressSdk.Layer layer in notate_control.Layers)
            {
                SetLayerVisible(layer, visible);
            }
        }

        /// <summary>
        /// A null layer is ignored rather than raising an error.
        /// </summary>
        internal static void SetLayerVisible(Drarivan.NotateXpressSdk.Layer layer, bool visible)
        {
            if (layer != null)
            {
                layer.Visible = visible;
            }
        }

        /// <summary>
        /// Clears the selection in every layer of the control.
        /// </summary>
        internal static void UnselectAllElements(NotateXpress notate_control)
        {
            foreach (Drarivan.NotateXpressSdk.Layer layer in notate_control.Layers)
            {
                UnselectLayerElements(layer);
            }
        }

        internal static void UnselectLayerElements(Drarivan.NotateXpressSdk.Layer layer)
        {
            // check layer exists
            if (layer != null)
            {
                // ToArray collects the selected elements before any flag is changed, so the Where
                // filter is fully evaluated first.
                Array.ForEach(layer.Elements.Cast<Element>().Where(e => e.Selected).ToArray(), e => e.Selected = false);
            }
        }

        /// <summary>
        /// White maps to "White"; every other value, Transparent included, maps to "Transparent".
        /// </summary>
        internal static string BackColourToName(MarkupBackColours colour)
        {
            if (colour == MarkupBackColours.White)
            {
                return "White";
            }
            return "Transparent";
        }

        /// <summary>
        /// Compared case-insensitively under the current culture; anything else, null included,
        /// gives Transparent, so this and BackColourToName round-trip.
        /// </summary>
        internal static MarkupBackColours BackColourFromName(string name)
        {
            if (String.Equals(name, "White", StringComparison.CurrentCultureIgnoreCase))
            {
                return MarkupBackColours.White;
            }
            return MarkupBackColours.Transparent;
        }

        // Converts a configured font colour name into a colour object.
        internal static Color FontColourFromName(string colour_name)
        {
            // Names are exact and case-sensitive; any other name, null included, falls back to
            // Red, the same colour as "Red" itself.
            switch (colour_name)
            {
                case "Red":
                    return Color.Red;
                case "Green":
                    return Color.Green;
                case "Blue":
                    return Color.Blue;
                case "Cyan":
                    return Color.Cyan;
                case "Yellow":
                    return Color.Yellow;
                case "Magenta":
                    return Color.Magenta;
                case "Black":
                    return Color.Black;
                case "White":
                    return Color.White;
                default:
                    return Color.Red;
            }
        }

        /// <summary>
        /// Stamps one line of text at the top-left of the selected pages, reading text, font,
        /// colour and background from the job and handing the work to ApplyMarkupToTif. A progress
        /// item is shown meanwhile; any exception ends in the catch, which logs and returns false.
        /// </summary>
        internal static bool ApplyBasicMarkup(string image_path, int markup_page, int page_number_offset_for_text, Job job, ReplacePlaceholderSettings replace_settings, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                using (var progress = progress_manager.Attach(new ItemProgress("", "Adding Basic Markup ... Please Wait", 1, owner)))
                {
                    // With AddAuditStamp the text is "Scanned By: <user>   On: <current date and
                    // time>" followed by three spaces and the comment; TrimEnd drops those spaces
                    // when the comment is null or empty. Without it the text is the comment alone,
                    // or empty.
                    var full_markup_text = "";
                    if (job.AddAuditStamp)
                        full_markup_text = String.Format("Scanned By: {0}   On: {1}{2}", Environment.UserName, DateTime.Now, (@"   " + job.AuditComment).TrimEnd());
                    else
                        full_markup_text = (job.AuditComment == null ? "" : job.AuditComment);

                    // The font setting is semicolon-separated as name;size;styles, and a null
                    // setting is split as an empty string. Example: "Arial;10;Bold Italic" gives
                    // name Arial, size 10 and Bold|Italic; 12 is the second argument passed for
                    // the size conversion.
                    var markup_font = (job.MarkupFontSettings == null ? "" : job.MarkupFontSettings).Split(';');
                    var markup_font_name = markup_font[0];
                    var markup_font_size = CommonFunctions.ForceConvertToDecimal(markup_font[1], 12);
                    var markup_font_style = FontStyles.Regular;
                    // Styles are found by case-insensitive substring search, so "bold" also
                    // matches; only Bold and Italic are read here, unlike FontStyleFromName.
                    if (markup_font[2].Contains(BOLD_STYLE, StringComparison.CurrentCultureIgnoreCase))
                        markup_font_style |= FontStyles.Bold;

                    if (markup_font[2].Contains(ITALIC_STYLE, StringComparison.CurrentCultureIgnoreCase))
                        markup_font_style |= FontStyles.Italic;

                    var markup_font_colour = FontColourFromName(job.OutputMarkupColour);
					// OpaqueAuditStamp puts a white box behind the text; otherwise it is
					// transparent.
					var markup_back_colour = job.OpaqueAuditStamp ? MarkupBackColours.White : MarkupBackColours.Transparent;

					// Justification is fixed at Top|Left, and markup_page 0 stamps every page.
					var result = MarkupUtil.ApplyMarkupToTif(image_path, full_markup_text, markup_font_name, markup_font_size, markup_font_style, markup_font_colour, markup_back_colour, markup_page, JustificationPositions.Top | JustificationPositions.Left, replace_settings, page_number_offset_for_text);

                    progress.Complete("Markup completed");

                    return result;
                }
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);

                return false;
            }
        }

        /// <summary>
        /// Builds the advanced audit stamp on chosen pages: each page may first be shrunk or pasted
        /// onto a larger or paper-sized canvas, then gets a column of letters A to Z, a line of
        /// user text or a barcode, and is written back. Returns true when no page needs marking,
        /// false on a page-count mismatch or any exception.
        /// </summary>
        internal static bool ApplyAdvancedMarkup(string image_path, AppContext context, Job job, int document_page_count, ReplacePlaceholderSettings replace_settings, IProgressManager progress_manager, IWin32Window owner)
        {
            try
            {
                // Check if a markup is possible given the document page count and page count of the source
                // file. This probably shouldn't ever be true, but if it is we could encounter nasty corruption
                // when markup off the end of the file.
                if (ImageUtil.GetPageCount(image_path) < document_page_count)
                {
                    MireTo.DebugMessage("AddAuditStampToImages_Advanced: Document page count is greater than source file page count", MessageSeverity.ErrorSevere);
                    return false;
                }

                // Font and colour are read once and used for every page.
                var markup_font = MarkupFont.Extract(job.MarkupFontSettings);
                var markup_colour = FontColourFromName(job.OutputMarkupColour);

                using (var imagxpress = ImageUtil.CreateImagXpressControl())
                using (var proc = new Processor(imagxpress))
                using (var image_view = new ImageXView(imagxpress) { Visible = false })
                using (var notate_control = new NotateXpress())
                {
                    // All four controls live for the whole call and are reused page after page;
                    // the view stays hidden and serves only as the image holder and the window
                    // handle for NotateXpress.
                    notate_control.ClientWindow = image_view.Handle;
                    notate_control.FontScaling = Drarivan.NotateXpressSdk.FontScaling.Screen;
                    notate_control.LineScaling = Drarivan.NotateXpressSdk.LineScaling.Screen;
                    // One paper object for the whole call; SwapDimensions below changes it in
                    // place, so later pages compare their orientation against the swapped
                    // dimensions.
                    var paper_size = ScanningUtil.GetPaperDetailsFromName(job.ForceAuditPaperSize);
                    // AuditStampPages 0 means every page. With batch scanning a page must also be
                    // in the selected page set. Example: 5 pages, AuditStampPages 0 and a
                    // selection of {2,4} give pages 2 and 4.
                    bool all_pages = job.AuditStampPages == 0;
                    var pages_to_markup = Enumerable.Range(1, document_page_count).Where(p => (all_pages || p == job.AuditStampPages) && (!job.UseBatchScanning || context.PageSets.SelectedPages.HasPage(p)));
                    // Having nothing to mark counts as success, not failure.
                    if (!pages_to_markup.Any())
                    {
                        MireTo.DebugMessage($"No pages found to markup in '{image_path}'", MessageSeverity.WarnNormal);
                        return true;
                    }

                    // pages_to_markup is a lazy query; it is evaluated again for Count and again
                    // for the loop.
                    using (var progress = progress_manager.Attach(new ItemProgress("", "", pages_to_markup.Count(), owner)))
                    {
                        // One clone for the whole loop; only its PageNumber is changed for each
                        // page.
                        var private_replace_settings = replace_settings.Clone();
                        foreach (int page in pages_to_markup)
                        {
                            progress.StatusMessage = $"Adding advanced markup to page {page} ... please wait";

                            var image_info = ImageUtil.GetImageInfo(imagxpress, image_path, page);

                            // original_image_size is where the page will be pasted;
                            // image_canvas_size is the blank page it is pasted onto. Both start at
                            // the page's own size.
                            Rectangle original_image_size = new Rectangle(0, 0, image_info.ImageWidth, image_info.ImageHeight);
                            Rectangle image_canvas_size = new Rectangle(0, 0, image_info.ImageWidth, image_info.ImageHeight);
                            var process_on_a_separate_canvas = true;
                            // Reduction above 100 enlarges the canvas and keeps the page; below
                            // 100 it shrinks the page and keeps the canvas. Example: a 2000 x 3000
                            // page at 120 gives a 2400 x 3600 canvas; at 80 the page becomes 1600
                            // x 2400 on a 2000 x 3000 canvas.
                            if (job.AuditStampReduction != 100)
                            {
                                double audit_stamp_reduction = job.AuditStampReduction / 100.0;
                                if (job.AuditStampReduction > 100)
                                    image_canvas_size = new Rectangle(0, 0, Convert.ToInt32(Math.Round(image_canvas_size.Width * audit_stamp_reduction)), Convert.ToInt32(Math.Round(image_canvas_size.Height * audit_stamp_reduction)));
                                else
                                    original_image_size = new Rectangle(0, 0, Convert.ToInt32(Math.Round(original_image_size.Width * audit_stamp_reduction)), Convert.ToInt32(Math.Round(original_image_size.Height * audit_stamp_reduction)));
                            }
                            else if (paper_size.PaperSize != PaperSizes.Undefined)
                            {
                                // With no reduction but a paper size set, the paper is turned to
                                // match the page's orientation, and the canvas becomes the paper
                                // size in pixels. Example: 8.5 x 11 inches at 200 dpi gives 1700 x
                                // 2200.
                                if (paper_size.Orientation != PriraTor.Drawing.PaperDetails.GetOrientation(image_info.ImageWidth, image_info.ImageHeight))
                                {
                                    paper_size.SwapDimensions();
                                }

                                // canvas size will be calculated based on current image and paper size
                                image_canvas_size = new Rectangle(0, 0, Convert.ToInt32(Math.Round((double)paper_size.PaperWidthInches * image_info.ResolutionX)), Convert.ToInt32(Math.Round((double)paper_size.PaperLengthInches * image_info.ResolutionY)));
                            }
                            else
                                process_on_a_separate_canvas = false;

                            // Declared outside the try so the finally disposes whatever image the
                            // variable holds last, including images swapped in by
                            // SetImageReference.
                            Image image = null;
                            try
                            {
                                image = Image.FromFile(imagxpress, image_path, page);
                                image.ResolutionUnits = GraphicsUnit.Inch;

                                // Merge audit stamp with image
                                if (process_on_a_separate_canvas)
                                {
                                    // Only a reduction below 100 resizes the page, to the smaller
                                    // size computed above; the Processor is detached afterwards.
                                    if (job.AuditStampReduction < 100)
                                    {
                                        proc.Image = image;
                                        proc.Resize(original_image_size.Size, ResizeType.Quality);
                                        ImageUtil.SetImageReference(ref image, proc.Image);
                                        
                                        proc.Image = null;
                                    }

                                    // Placing the page on the canvas leaves room for the stamps.
                                    // With letters on (bit 1) and AuditStampPosition1 2, the page
                                    // moves to the right edge, and the letters are later
                                    // left-justified into the freed strip. With text on (bit 2)
                                    // and AuditStampPosition2 0, the page moves to the bottom,
                                    // freeing the top where that text goes.
                                    if ((job.AuditStampTextType & 1) == 1 &&
                                        job.AuditStampPosition1 == 2)
                                    {
                                        original_image_size.Location = new Point(
                                            image_canvas_size.Width - original_image_size.Width,
                                            original_image_size.Location.Y);
                                    }

                                    if ((job.AuditStampTextType & 2) == 2 &&
                                        job.AuditStampPosition2 == 0)
                                    {
                                        original_image_size.Location = new Point(
                                            original_image_size.Location.X,
                                            image_canvas_size.Height - original_image_size.Height);
                                    }

                                    // The vertical offset is given per 200 dpi and scaled to the
                                    // page: 50 at 300 dpi moves the page down round(75.0) = 75
                                    // pixels.
                                    if (job.AuditStampVerticalPageOffset != 0)
                                    {
                                        original_image_size.Location = new Point(
                                            original_image_size.Location.X, 
                                            original_image_size.Location.Y + Convert.ToInt32(Math.Round(job.AuditStampVerticalPageOffset * (image_info.ResolutionY / (double)200)))
                                        );
                                    }

                                    // A white canvas with the page's bit depth and resolution
                                    // becomes the Processor's image, and the page is merged into
                                    // the area set on it.
                                    proc.Image = new Image(imagxpress, image_canvas_size.Width, image_canvas_size.Height, image_info.ImageBPP, Color.White);
                                    
                                    var image_resolution = new SizeF((float)image_info.ResolutionX, (float)image_info.ResolutionY);
                                    proc.Image.Resolution.Units = GraphicsUnit.Inch;
                                    proc.Image.Resolution.Dimensions = image_resolution;

                                    var paste_area = new RectangleF(original_image_size.Left, original_image_size.Top, original_image_size.Width, original_image_size.Height);
                                    proc.EnableArea = true;
                                    proc.SetArea(paste_area);
                                    
                                    MireTo.DebugMessage("Executing Merge on new image");
                                    proc.Merge(ref image, MergeSize.OrigSize, MergeStyle.Normal, false, Color.Black, 100, 0);
                                    // Area mode is switched off again and the merged canvas
                                    // replaces image; the Processor is then detached so it no
                                    // longer holds the canvas.
                                    proc.EnableArea = false;
                                    ImageUtil.SetImageReference(ref image, proc.Image);
                                    proc.Image = null;
                                }

                                // Units are set again because image may now be the canvas or the
                                // resized page.
                                image.ResolutionUnits = GraphicsUnit.Inch;
                                image_view.Image = image;
                                using (
                                    var notate_layer = GetTopOrNewLayer(notate_control)
                                    )
                                {
                                    // Bit 1 of AuditStampTextType adds the letters A to Z down one
                                    // side of the page. The side margins are 0.25 inch and the top
                                    // and bottom margins 0.83 inch.
                                    if ((job.AuditStampTextType & 1) == 1)
                                    {
                                        int margin_x = Convert.ToInt32(Math.Round(0.25 * image_view.Image.HorizontalResolution));
                                        int margin_y = Convert.ToInt32(Math.Round(0.83 * image_view.Image.VerticalResolution));
                                        var margins = new Padding(margin_x, margin_y, margin_x, margin_y);

                                        var letters = Enumerable.Range(0, 26).Select(i => Convert.ToChar('A' + i));
                                        // Each letter's top margin is its row number times (height
                                        // - margin_y) / 26. Example: a height of 2200 at 200 dpi
                                        // gives margin_y 166 and a step of 2034 / 26 = 78.23, so A
                                        // sits at 78, B at 156 and Z at 2034.
                                        double target_margin = (Convert.ToDouble(image_view.Image.Height - margin_y) / letters.Count());
                                        JustificationPositions letters_justification = JustificationPositions.Top;
                                        // AuditStampPosition1 2 puts the letters on the left; any
                                        // other value puts them on the right.
                                        if (job.AuditStampPosition1 == 2)
                                            letters_justification |= JustificationPositions.Left;
                                        else
                                            letters_justification |= JustificationPositions.Right;

                                        foreach (char letter in letters)
                                        {
                                            int row_number = letter - letters.First() + 1;
                                            margins.Top = Convert.ToInt32(Math.Round((double)row_number * target_margin));
                                            AddTextAnnotation(image_view.Image, notate_layer, letter.ToString(), letters_justification, margins, markup_font, markup_colour, MarkupBackColours.Transparent);

                                        }
                                    }
                                    // Bit 2 adds one line of user text, or a barcode, at the top
                                    // or bottom. AuditStampPosition2 0 means top and any other
                                    // value bottom; AuditStampJustify 0, 1 and 2 give left, center
                                    // and right, and any other value leaves only the vertical
                                    // part.
                                    if ((job.AuditStampTextType & 2) == 2)
                                    {
                                        var justification = JustificationPositions.Top;
                                        if (job.AuditStampPosition2 != 0)
                                            justification = JustificationPositions.Bottom;

                                        switch (job.AuditStampJustify)
                                        {
                                            case 0:
                                                justification |= JustificationPositions.Left;
                                                break;
                                            case 1:
                                                justification |= JustificationPositions.Center;
                                                break;
                                            case 2:
                                                justification |= JustificationPositions.Right;
                                                break;
                                        }

                                        var markup_text = job.AuditStampAdvUserDefinedText.NonNull();
                                        MireTo.DebugMessage($"Markup value before replace placeholders = '{markup_text}'");

                                        // The page number for placeholders counts from the current
                                        // document's first output page. Example: page 7 with first
                                        // output page 5 gives 3.
                                        private_replace_settings.PageNumber = page - JobUtil.CurrentDocumentFirstOutputPage(job) + 1;
                                        markup_text = KfiUtil.ReplacePlaceholders(markup_text, private_replace_settings);
                                        MireTo.DebugMessage($"Markup value after replace placeholders = '{markup_text}'");

                                        // The barcode is merged into image through the ref
                                        // parameter, so image is transferred back to the view
                                        // before branding.
                                        if (job.UseAuditStampTextAsBarcodeValue)
                                        {
                                            AddBarcodeAuditStampToImage(imagxpress, proc, ref image, job, context, markup_text, justification);
                                            ImageUtil.TransferImageToImageXView(image, image_view);
                                        }
                                        else
                                        {
                                            // Text margins are 0.5 inch on the sides and 0.05 inch
                                            // at the top and bottom.
                                            int margin_x = Convert.ToInt32(Math.Round(0.5 * image_view.Image.HorizontalResolution));
                                            int margin_y = Convert.ToInt32(Math.Round(0.05 * image_view.Image.VerticalResolution));
                                            var margins = new Padding(margin_x, margin_y, margin_x, margin_y);
                                            AddTextAnnotation(image_view.Image, notate_layer, markup_text, justification, margins, 
                                                markup_font, markup_colour, MarkupBackColours.Transparent);
                                        }
                                    }

                                    //must set brand depth at deepest colour
                                    int brand_depth = image_view.Image.BitsPerPixel;
                                    // Same depth rule as ApplyMarkupToTif: Black and White keep
                                    // the page's depth, a grey needs at least 8 and other colours
                                    // at least 24.
                                    if ((markup_colour != Color.Black) && (markup_colour != Color.White))
                                    {
                                        if ((markup_colour.R == markup_colour.G) && (markup_colour.G == markup_colour.B))
                                            brand_depth = Math.Max(brand_depth, 8);
                                        else
                                            brand_depth = Math.Max(brand_depth, 24);
                                    }
                                    notate_control.Layers.Brand(brand_depth);

                                    // Layers are cleared after branding so the next page starts
                                    // without this page's annotations.
                                    notate_control.Layers.Clear();
                                }


                                ImageUtil.FixInvalidResolution(image);


                                var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(image, false);

                                // The page is written back into image_path at its own page number.
                                ImageUtil.ReplacePage(imagxpress, image, save_options, image_path, page);
                            }
                            finally
                            {
                                // Disposes the page, canvas or resized image the variable holds at
                                // the end of this page, even if a step threw.
                                image?.Dispose();
                            }
                            // Progress advances by one per marked page, matching the count given
                            // when the progress item was made.
                            progress.StatusValue = progress.StatusValue + 1;
                        }
                        progress.Complete("Markup completed");
                    }
                }

                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }


        /// <summary>
        /// Makes a barcode from the job's named barcode definition and merges it into image at
        /// stamp_position; image is replaced through ref by the Processor's result. Returns false
        /// when the name is unknown, the barcode cannot be made or anything throws.
        /// </summary>
        internal static bool AddBarcodeAuditStampToImage(ImagXpress imagxpress, Processor processor, ref Image image, Job job, AppContext context, String barcode_value, JustificationPositions stamp_position)
        {
            try
            {
                // Check barcode name is valid
                String barcode_name = job.AuditStampBarcodeName.NonNull();
                UserSettings user_settings = context.Settings.UserSettings;

                // An unknown name logs a severe message and returns false before any image work.
                if (!user_settings.Barcodes.ContainsName(barcode_name))
                {
                    MireTo.DebugMessage("Audit barcode '" + barcode_name + "' does not exist or is invalid", MessageSeverity.ErrorSevere);
                    return false;
                }

                PriraTor.Models.Barcode barcode = user_settings.Barcodes[barcode_name];
                IntPtr image_ptr;
                String error_message;
                // Create barcode image
                using (var barcode_control = new BarcodeXpress())
                {
                    LicenseUtil.UnlockBarcodeXpressControl(barcode_control);
                    // check if barcode value is populated, if blank use barcode value settings value 
                    if (String.IsNullOrEmpty(barcode_value))
                        barcode_value = barcode.BarcodeValue;
                    barcode_value = barcode_value + barcode.BarcodeSuffix; // concat barcode suffix
                    // Include Checksum on Barcode Value in Preview Image
                    if (!String.IsNullOrWhiteSpace(barcode.ModuloValue))
                    {
                        int checksum_modulo = CommonFunctions.ForceConvertToInt32(barcode.ModuloValue, 11);
                        barcode_value = barcode_value +
                            ChecksumUtil.GetChecksum(ChecksumValidationTypes.ThreeOfNine, barcode_value, checksum_modulo, barcode.ModuloWeightingMask).ToString();
                    }
                    // create barcode options and set resolution
                    var options = BarcodeUtil.CreateOptionsFromBarcode(barcode, barcode_value);
                    image.Resolution.Units = GraphicsUnit.Inch;
                    // The barcode is requested at the page's horizontal and vertical resolution,
                    // read after the units are set to inches.
                    options.TargetResolution = new System.Drawing.Size(Convert.ToInt32(image.HorizontalResolution), Convert.ToInt32(image.VerticalResolution));

                    // A failed creation returns false before the page has been changed.
                    if (!BarcodeUtil.CreateBarcode(barcode_control, options, out image_ptr, out error_message))
                    {
                        return false;
                    }
                }

                // get source image and image containing barcode information
                var image_info = ImageUtil.GetImageInfo(image);
                var original_image_size = new Rectangle(0, 0, image_info.ImageWidth, image_info.ImageHeight);
                    
                Image audit_stamp_image = null;
                try
                {
                    audit_stamp_image = Image.FromHdib(imagxpress, image_ptr, true);

                    // Set Audit Stamp's Resolution to Source Image's Resolution, otherwise, the image will be treated as Dots Per Inch 
                    audit_stamp_image.ResolutionUnits = image.ResolutionUnits;
                    audit_stamp_image.Resolution.Dimensions = image.Resolution.Dimensions;

                    var audit_stamp_info = ImageUtil.GetImageInfo(audit_stamp_image);
                    var audit_stamp_image_size = new Rectangle(0, 0, audit_stamp_info.ImageWidth, audit_stamp_info.ImageHeight);

                    // calculate where we need to place barcode
                    audit_stamp_image_size = GeometryUtil.AlignRectangle(audit_stamp_image_size, original_image_size, stamp_position);

                    // should we shift it vertically on the page?
                    if (job.AuditStampVerticalPageOffset != 0)
                    {
                        var vertical_offset = Convert.ToInt32(Math.Round(job.AuditStampVerticalPageOffset * (image_info.ResolutionY / (double)200)));
                        if ((stamp_position & JustificationPositions.Bottom) == JustificationPositions.Bottom)
                        {
                            // bottom, move up
                            audit_stamp_image_size.Offset(0, -vertical_offset);
                        }
                        else if ((stamp_position & JustificationPositions.Top) == JustificationPositions.Top)
                        {
                            // top, move down
                            audit_stamp_image_size.Offset(0, vertical_offset);
                        }
                    }

                    // paste the barcode onto destination image
                    processor.Image = image;
                    var paste_area = new RectangleF(audit_stamp_image_size.Left, audit_stamp_image_size.Top, audit_stamp_image_size.Width, audit_stamp_image_size.Height);
                    processor.EnableArea = true;
                    processor.SetArea(paste_area);

                    MireTo.DebugMessage("Executing Merge on new image");
                    processor.Merge(ref audit_stamp_image, MergeSize.OrigSize, MergeStyle.Normal, false, Color.White, 100, 0);
                    processor.EnableArea = false;
                    ImageUtil.SetImageReference(ref image, processor.Image);
                }
                finally
                {
                    // The barcode image is disposed even if the merge throws.
                    audit_stamp_image?.Dispose();
                }
                return true;
            }
            catch (Exception exception)
            {
               MireTo.DebugError(exception);
               return false;
            }
        }

        /// <summary>
        /// Convenience overload that takes dots per inch on each axis.
        /// </summary>
        internal static Size GetImageTextSize(int resolution_x, int resolution_y, string text, Font font)
        {
            return GetImageTextSize(new Drarivan.ImagXpressSdk.Resolution(resolution_x, resolution_y, GraphicsUnit.Inch), text, font);
        }


        /// <summary>
        /// Measures text in pixels as GDI+ would draw it on an image of the given resolution, using
        /// a 1 x 1 bitmap set to that resolution. Empty or null text gives 0 x 0. ToSize truncates,
        /// so a width of 120.9 becomes 120.
        /// </summary>
        internal static Size GetImageTextSize(Drarivan.ImagXpressSdk.Resolution resolution, string text, Font font)
        {
            if (string.IsNullOrEmpty(text))
                return new Size(0, 0);

            using (Bitmap bmp_image = new Bitmap(1, 1))
            {
                bmp_image.SetResolution(resolution.Dimensions.Width, resolution.Dimensions.Height);
                using (Graphics graphics = Graphics.FromImage(bmp_image))
                {
                    return graphics.MeasureString(text, font).ToSize();
                }
            }
        }
        
        /// <summary>
        /// Redacts one page or the whole document. If any profile applies to all pages, pages 1 to
        /// page_count are visited; otherwise only current_page is. Each visited page runs the
        /// profiles that apply to it through ApplyRedactionsToPage. The first page failure stops
        /// the run and copies its message, and a user cancel stops it after the current page.
        /// </summary>
        internal static DocumentRedactionResult ApplyRedactionsToDocument(
            List<SearchProfile> search_profiles, 
            ImageGearRecognitionOptions recognition_options, 
            ExtractPdfTextModes extract_pdf_text_mode,
            string file_path, 
            int current_page, 
            int page_count, 
            bool brand_annotations, 
            bool allow_branding_in_colour, 
            PriraTorImagingOptions image_options,
            IProgressManager progress_manager, 
            IWin32Window owner, 
            AppContext context)
        {
            var redact_document_result = new DocumentRedactionResult();

            try
            {
                var start_page = 0;
                var end_page = 0;

                // if any profile has a Pages setting of All then we need to go through all pages of the 
                // document even though we have been passed over a single page to process.
                if (search_profiles.Any(p => p.Pages == RedactPages.AllPages))
                {
                    start_page = 1;
                    end_page = page_count;
                }
                else
                {
                    start_page = current_page;
                    end_page = current_page;
                }

                MireTo.DebugMessage($"Starting redaction from page {start_page}", MessageSeverity.InfoNormal);

                // One set of controls and one OCR engine serve the whole run and are shared by
                // every page; the progress total is the number of pages visited.
                using (var imagxpress = ImageUtil.CreateImagXpressControl())
                using (var image_view_control = new ImageXView(imagxpress))
                using (var notate_control = new NotateXpress())
                using (var ocr_toolkit = new ImageGearOcr(ApplicationInstance.OcrLibFolder))
                using (var progress = progress_manager.Attach(new ItemProgress("Redacting Document", null, end_page - start_page + 1, owner)))
                {
                    LicenseUtil.UnlockImagXpressControl(imagxpress);

                    notate_control.ClientWindow = image_view_control.Handle;
                    notate_control.FontScaling = Drarivan.NotateXpressSdk.FontScaling.Screen;
                    notate_control.LineScaling = Drarivan.NotateXpressSdk.LineScaling.Screen;

                    image_view_control.Visible = false;

                    for (int page_number = start_page; page_number <= end_page; page_number++)
                    {
                        // process any profiles that either need all pages, or match the current page number.
                        var profiles_to_use = search_profiles.Where(p =>
                            p.Pages == RedactPages.AllPages ||
                            (p.Pages == RedactPages.CurrentPage && page_number == current_page)
                            );

                        // Pages with no applicable profile are skipped but still advance progress.
                        // Example: with current page 3 and one all-pages profile, page 3 runs both
                        // kinds of profile and every other page only the all-pages ones.
                        if (profiles_to_use.Any())
                        {
                            progress.StatusMessage = $"Redacting page {page_number}";
                            PageRedactionResult page_result = ApplyRedactionsToPage(profiles_to_use.ToList(), imagxpress, image_view_control, notate_control, ocr_toolkit, recognition_options, extract_pdf_text_mode, file_path, page_number, brand_annotations, allow_branding_in_colour, image_options, progress, context);
                            redact_document_result.Pages.Add(page_result);
                            if (!page_result.Succeeded)
                            {
                                redact_document_result.ErrorMessage = page_result.ErrorMessage;
                                return redact_document_result;
                            }
                        }
                        // Cancel is checked after every visited page, whether or not that page was
                        // redacted, and returns the pages finished so far.
                        if (progress.UserCancelled)
                        {
                            progress.Complete("Redaction cancelled");
                            MireTo.DebugMessage("Redaction Cancelled by User", MessageSeverity.WarnNormal);
                            return redact_document_result;
                        }
                        progress.StatusValue = page_number - start_page + 1;
                    }
                    progress.Complete("Redaction completed");
                }
                return redact_document_result;
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
                // An exception is reported through ErrorMessage rather than thrown; Pages keeps
                // the results gathered before it.
                redact_document_result.ErrorMessage = exc.Message;
                return redact_document_result;
            }
        }

        /// <summary>
        /// Searches an image file for words that match any of a set of search pattern
        /// that are associated with user-specified annotation text and colour,
        /// in order to apply a redaction annotation. Also replaces any redaction
        /// annotations in the image with new annotations based on the supplied
        /// annotation text and colour.
        /// </summary>
        /// <param name="search_profiles">The search profiles to use for finding the text to redact</param>
        /// <param name="imagxpress">The ImagXpress control to use to manipulate the image</param>
        /// <param name="imagex_view">The Image View control to display the changes to a image</param>
        /// <param name="notate_xpress">The NotateXpress control to manipulate annotations in the image</param>
        /// <param name="ocr_toolkit">Initialised ImageGear OCR toolkit</param>
        /// <param name="file_path">The full path of the image to redact.</param>
        /// <param name="page_number">The number of the image page to redact from 1 to the page count</param>
        /// <param name="brand_annotations">Should NotateXpress brand the annotations onto
        /// the image rather than saving them as annotations.</param>
        /// <param name="image_options">Options representing how we should re-save the image tiff after redacting the image</param>
        /// <param name="item_progress">The progress indicator representing PriraTor progress</param>
        internal static PageRedactionResult ApplyRedactionsToPage(
            List<SearchProfile> search_profiles,
            ImagXpress imagxpress, 
            ImageXView imagex_view, 
            NotateXpress notate_xpress, 
            ImageGearOcr ocr_toolkit,
            ImageGearRecognitionOptions recognition_options, 
            ExtractPdfTextModes extract_pdf_text_mode,
            string file_path, 
            int page_number, 
            bool brand_annotations, 
            bool allow_branding_in_colour,
            PriraTorImagingOptions image_options, 
            ItemProgress item_progress, 
            AppContext context)
        {
            // Failures set ErrorMessage before returning; a user cancel during annotation returns
            // without one.
            var result = new PageRedactionResult(page_number);

            // perform OCR recognition on the image and search for results
            Image image_x = null;
            try
            {
                // image_x is passed by ref to the OCR call and may come back as a different image;
                // the finally disposes whatever it then holds.
                image_x = ImageX.FromFile(imagxpress, file_path, page_number);

                var image_info = ImageUtil.GetImageInfo(image_x);

                RecognitionWord[] recognition_results;
                if (!ocr_toolkit.PerformOcrRecognitionOnImageXDestructive(imagxpress, ref image_x, recognition_options, out recognition_results))
                {
                    result.ErrorMessage = $"Failed to OCR page {page_number} for redaction";
                    MireTo.DebugMessage(result.ErrorMessage, MessageSeverity.ErrorSevere);
                    return result;
                }


                // PDF words are read only when the mode makes PDF text the primary source, at the
                // page resolution rounded to even; otherwise this stays null and OCR words are
                // used alone.
                List<RecognitionWord> pdf_words = (extract_pdf_text_mode == ExtractPdfTextModes.UseAsPrimaryTextSource) ? PdfUtil.ExtractRecognitionWordsFromPdf(context?.CurrentBatch?.Pages[page_number], new Size(Convert.ToInt32(Math.Round(image_info.ResolutionX, mode: MidpointRounding.ToEven)), Convert.ToInt32(Math.Round(image_info.ResolutionY, mode: MidpointRounding.ToEven))), RecognitionWordSortMode.LooseXY, true) : null;
                // A null or empty PDF list skips the merge and keeps the OCR words as they are.
                if (pdf_words?.Count > 0)
                {
                    // extract redundant data that also exists in PDF text
                    var merged_words = PdfUtil.MergeOcrAndPdfRecognitionWords(recognition_results, pdf_words);

                    recognition_results = merged_words.ToArray();
                }

                // Create a single set of associated lines from the image text to speed up the redaction process.
                var screen_resolution = new Size(Convert.ToInt32(Math.Round(image_info.ResolutionX)), Convert.ToInt32(Math.Round(image_info.ResolutionY)));
                // Lines are grouped with a 2.5 cm vertical tolerance at the page's resolution.
                double vertical_occurrence_tollerance_cm = 2.5;

                var associated_text = new OcrLineList(recognition_results, screen_resolution, vertical_occurrence_tollerance_cm);

                // With no recognised words the page is left unchanged and the result has no
                // snippets.
                if (ArrayUtil.Length(recognition_results) > 0)
                {
                    // Use the settings of each search profile to adjust what we find.

                    foreach (SearchProfile search_profile in search_profiles ?? new List<SearchProfile>())
                    {
                        // Each matched word of a search result is recorded, so that a match spanning
                        // several words redacts all of them.
                        var pattern_results = new List<PatternRedactionResult>();
                        // Blank patterns are skipped; each remaining pattern is a regex searched
                        // downwards over the grouped lines, and a null result counts as no
                        // matches.
                        foreach (var search_pattern in search_profile.SearchPatterns.Where(search_pattern => !string.IsNullOrWhiteSpace(search_pattern)))
                        {
                            var search_results = DiscoveryRecognition.FindSearchResultsUsingRegex(associated_text, 
                                search_pattern, 
                                SearchDirections.Down, 
                                null, 
                                null) ?? new DiscoverResult[0];

                            foreach (var discover_result in search_results)
                            {
                                var pattern_result = new PatternRedactionResult(page_number, search_pattern);
                                pattern_result.RedactedWords.AddRange(
                                    discover_result.MatchedWords.Select(matched_word => new RedactionWordResult(search_profile, matched_word, page_number))
                                    );
                                pattern_results.Add(pattern_result);
                            }
                        }

                        // If we have pattern results then we need to apply any pattern filter requested.
                        // This will remove or modifiy the pattern results returned.
                        if (pattern_results.Any() &&
                            (search_profile.PatternResultFilter != null))
                        {

                            // A failing filter fails the whole page before any annotation is
                            // added.
                            var patten_filter_result = search_profile.PatternResultFilter.Filter(pattern_results);
                            if (patten_filter_result.IsSuccess)
                            {
                                pattern_results = patten_filter_result.Results.ToList();
                            }
                            else
                            {
                                // An error occurred with the pattern filter therefore this
                                // redact has failed.
                                result.ErrorMessage = patten_filter_result.ErrorMessage;
                                return result;
                            }
                        }

                        // Snippets from all profiles are gathered before any annotation is drawn.
                        result.RedactedSnippets.AddRange(pattern_results);
                    }

                    // If there are any redacted words to markup then do so here.
                    if (result.RedactedSnippets.Any())
                    {
                        // completely reload image from file to remove prior annotations
                        using (Image image_x_temp = ImageX.FromFile(imagxpress, file_path, page_number))
                        {
                            // Binds the view and the annotation control to the freshly loaded
                            // page; the branding and saving below both work on the view's image.
                            LoadAnnotations(imagex_view, notate_xpress, image_x_temp);

                            using (Layer notate_layer = GetTopOrNewLayer(notate_xpress))
                            {
                                // Depth starts at the page's own bit depth and only rises.
                                int notate_brand_depth = imagex_view.Image.BitsPerPixel;
                                foreach (var pattern_result in result.RedactedSnippets)
                                {
                                    // A cancel here returns before saving, so the page in the file
                                    // keeps its previous content.
                                    if (item_progress.UserCancelled)
                                    {
                                        return result;
                                    }

                                    // We have redacted words that we need to markup.
                                    var redacted_words_enumerator = pattern_result.RedactedWords.GetEnumerator();
                                    // Walks the words of one snippet in order, grouping each run
                                    // of consecutive words on the same line as its first word into
                                    // one rectangle. Example: words A and B on one line and C on
                                    // the next give A∪B, then C. When the inner loop stops on a
                                    // word of another line, that word is already current and
                                    // starts the next group; when words run out, the outer loop
                                    // ends.
                                    for (var redacted_words_available = redacted_words_enumerator.MoveNext(); redacted_words_available; )
                                    {
                                        // Get the current redacted word.
                                        var start_redaction_word = redacted_words_enumerator.Current;

                                        // Move on if the next redacted word is on the same line as the current and update
                                        // the rectangle each time until we reach the end of the redacted pattern matches.
                                        var consolidated_redactangle = start_redaction_word.TextArea;
                                        while ((redacted_words_available = redacted_words_enumerator.MoveNext()) && redacted_words_enumerator.Current.IsOnSameLineAs(start_redaction_word))
                                        {
                                            consolidated_redactangle = Rectangle.Union(consolidated_redactangle, redacted_words_enumerator.Current.TextArea);
                                        }

                                        // Add a redaction for the consolidated rectangle of the redacted words.
                                        if (AddRedactionAnnotation(imagex_view, notate_layer,
                                                consolidated_redactangle, start_redaction_word.SearchProfile.ReasonCode,
                                                start_redaction_word.SearchProfile.Colour, brand_annotations))
                                        {

                                            //must set brand depth at deepest colour
                                            if (brand_annotations & allow_branding_in_colour)
                                            {
                                                // Colour according to the true colour, no auto-complementing.
                                                Color colour = start_redaction_word.SearchProfile.Colour;
                                                // Depth is raised only when colour branding is
                                                // allowed: a grey needs 8 and other colours except
                                                // Black and White need 24. Otherwise it stays at the
                                                // page's depth.
                                                if ((start_redaction_word.SearchProfile.Colour != Color.Black) && (start_redaction_word.SearchProfile.Colour != Color.White))
                                                {
                                                    if ((colour.R == colour.G) && (colour.G == colour.B))
                                                        notate_brand_depth = Math.Max(notate_brand_depth, 8);
                                                    else
                                                        notate_brand_depth = Math.Max(notate_brand_depth, 24);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A failed annotation marks both the word and the page
                                            // as failed and stops before anything is saved.
                                            result.ErrorMessage = start_redaction_word.ErrorMessage = "Failed to add annotation";
                                            return result;
                                        }
                                    }
                                }

                                // Brand the annotations with the NotateXpress control if requested to markup the image.
                                if (brand_annotations)
                                {
                                    // Branding and then clearing leaves no annotations to save
                                    // with the page.
                                    notate_xpress.Layers.Brand(notate_brand_depth);
                                    notate_xpress.Layers.Clear();
                                }

                                ImageUtil.FixInvalidResolution(imagex_view.Image);

                                // if annotations were not burned to image then instruct ImagXpress to save
                                // them to the output image
                                var save_options = ImageUtil.CreateImagXpressTiffSaveOptions(imagex_view.Image, image_options, false, false);
                                // Unbranded annotations are saved with the page instead, through
                                // the same save options.
                                if (!brand_annotations)
                                {
                                    TurnAnnotationSavingOn(notate_xpress, save_options);
                                }

                                // Replace the image file in the document with the updated image.
                                ImageUtil.ReplacePage(imagxpress, imagex_view.Image, save_options, file_path, page_number);

                                // since image is shared template object, clear them (but only after the annotations are saved)
                                // prevents blown up size in width and height.
                                if (!brand_annotations) // only do this if we haven't branded them, otherwise there aren't any annotations to clear
                                {
                                    notate_xpress.Layers.Clear();
                                }
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception exc)
            {
                MireTo.DebugError(exc);
                result.ErrorMessage = exc.Message;
                return result;
            }
            finally
            {
                image_x?.Dispose();
            }
        }

        /// <summary>
        /// Turns on annotation saving on both sides: the ImagXpress save options and NotateXpress,
        /// which is set to write all layers in its own format. It must run before the page is saved
        /// with these options.
        /// </summary>
        public static void TurnAnnotationSavingOn(NotateXpress notate_xpress, Drarivan.ImagXpressSdk.SaveOptions save_options)
        {
            // set ImagXpress Saving properties
            save_options.Annotations.Save = true;

            // Turn on saving using NotateXpress
            notate_xpress.ImagXpressSave = true;

            var notate_save_options = new Drarivan.NotateXpressSdk.SaveOptions();
            notate_save_options.AnnType = AnnotationType.NotateXpress;
            notate_save_options.AllLayers = true;
            notate_xpress.Layers.SetSaveOptions(notate_save_options);
        }


        /// <summary>
        /// Shrinks font in 2-point steps until the measured text fits bounds or the minimum is
        /// reached; the step is capped so the last size is exactly the minimum. Example: 21 with
        /// minimum 4.5 goes 19, 17 and so on down to 5, then 4.5. Null arguments throw before the
        /// loop; later exceptions are logged and font keeps its last value.
        /// </summary>
        private static void ReduceFontSizeToFitText(Drarivan.ImagXpressSdk.Resolution resolution, string text, Rectangle bounds, ref Font font, float minimum_font_size)
        {
            if (resolution == null) throw new ArgumentNullException("resolution");
            if (font == null) throw new ArgumentNullException("font");

            try
            {
                Size text_size = GetImageTextSize(resolution, text, font);
                while ((text_size.Width > bounds.Width || text_size.Height > bounds.Height) && font.Size > minimum_font_size)
                {
                    // Reduce by 2, capped at the minimum font size.
                    using (var old_font = font)
                    {
                        var new_font_size = Math.Max(minimum_font_size, font.Size - 2.0f);
                        font = new Font(old_font.FontFamily, new_font_size, old_font.Style);
                    }
                    text_size = GetImageTextSize(resolution, text, font);
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }


        internal static bool AddRedactionAnnotation(ImageXView imagex_view, Layer layer, Rectangle text_bounds, string reason_code, Color colour, bool is_branding)
        {
            try
            {
                // The box is padded by 10 pixels on the left and 5 on the other sides. Example:
                // text at (100,200) sized 50 x 20 gives (90,195)-(155,225).
                var area_bounds = Rectangle.FromLTRB(
                    text_bounds.Left - 10,
                    text_bounds.Top - 5,
                    text_bounds.Right + 5,
                    text_bounds.Bottom + 5);

                // Without a reason code the redaction is a filled box, opaque for White or Black
                // and translucent for other colours, with its border in the fill colour.
                if (string.IsNullOrEmpty(reason_code))
                {
                    var rectangle_markup = new RectangleTool();
                    rectangle_markup.FillColor = colour;
                    if (colour == Color.White || colour == Color.Black)
                    {
                        rectangle_markup.BackStyle = Drarivan.NotateXpressSdk.BackStyle.Opaque;
                    }
                    else
                    {
                        rectangle_markup.BackStyle = Drarivan.NotateXpressSdk.BackStyle.Translucent;
                    }
                    rectangle_markup.PenColor = rectangle_markup.FillColor;
                    rectangle_markup.PenWidth = 0;
                    rectangle_markup.BoundingRectangle = area_bounds;
                    layer.Elements.Add(rectangle_markup);
                }
                else
                {
                    // Use a TextTool so the font size can be reduced to fit the Reason Code annotation into bounds
                    using (var text_markup = new TextTool())
                    {
                        // Since we can not use hardcoded value as Font size when doing annotation, 
                        // we currently use 28 as the default value to comply with the old document.

                        // Need to scale the point size because notate xpress is working differently.
                        float sizeInPoints = ScaleFontSizeForNotateXpress(28.0f);
                        // Starts at 28 points scaled to 21 and may shrink down to 6 points scaled
                        // to 4.5.
                        float minimumFontSizePoints = ScaleFontSizeForNotateXpress(6.0f);
                        // Created here and disposed in the finally; ReduceFontSizeToFitText may
                        // replace it, and the finally disposes whichever font is current.
                        Font text_font = new Font("Times New Roman", sizeInPoints, FontStyle.Regular);
                        try
                        {
                            // Units are set to inches so the measurement uses dots per inch.
                            imagex_view.Image.ResolutionUnits = GraphicsUnit.Inch;

                            // Reduce font size if Reason Code will not fit in bounds
                            ReduceFontSizeToFitText(imagex_view.Image.Resolution, reason_code, area_bounds, ref text_font, minimumFontSizePoints);

                            // Choose complementing colour
                            if (colour == Color.White)
                            {
                                text_markup.TextColor = Color.Black;
                            }
                            else
                            {
                                text_markup.TextColor = Color.White;
                            }

                            text_markup.BackStyle = Drarivan.NotateXpressSdk.BackStyle.Opaque;
                            // The box is filled with the profile colour, and the reason code is
                            // centred in it.
                            text_markup.BackColor = colour;

                            text_markup.PenWidth = 0;
                            text_markup.TextOrientation = TextOrientation.Horizontal;
                            text_markup.TextJustification = TextJustification.Center;

                            text_markup.BoundingRectangle = area_bounds;

                            text_markup.TextFont = text_font;
                            text_markup.Text = reason_code;

                            layer.Elements.Add(text_markup);
                        }
                        finally
                        {
                            // Need to make sure font is disposed so file isn't being locked by resource usage.
                            text_font?.Dispose();
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                MireTo.DebugError(exception);
                return false;
            }
        }


    }
}
