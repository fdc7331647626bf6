/*
 * Finds character boxes in one region of a DIB image by running a newly created, licence-unlocked
 * SmartZoneICR control over it. It uses the static helpers of SmartZoneIcr to load character sets
 * and the language. Each non-blank character the control recognises becomes an OmrBoxResult
 * holding its area and text, in line order and then character order. The method takes ownership of
 * the handle and releases it in the finally block whether recognition succeeds or throws, so
 * callers must not use the handle afterwards.
 */
using System;
using Drarivan.ImagXpressSdk;
using Drarivan.SmartZoneICRSdk;
using System.Drawing;
using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Recognition
{
    internal static class OmrRecognition
    {
        internal static OmrBoxResult[] FindOmrBoxes(IntPtr image_hdib, Rectangle search_area)
        {
            // Starts as an empty array rather than null, so a zero handle, no text lines or an
            // early exception still return an iterable result; any boxes gathered before an
            // exception are kept.
            OmrBoxResult[] result = new OmrBoxResult[0];
            try
            {
                if (image_hdib != IntPtr.Zero)
                {
                    // The using block disposes the control even when AnalyzeField throws; the
                    // image handle is released separately in finally.
                    using (var icr_control = SmartZoneIcr.CreateSmartZoneICRControl(MessageSeverity.InfoDetail))
                    {
                        // specific parameters for letter box recognition
                        icr_control.Reader.Segmentation.MinimumTextLineHeight = 8;
                        icr_control.Reader.Segmentation.DetectSpaces = true;
                        icr_control.Reader.Segmentation.MultipleTextLines = true;
                        SmartZoneIcr.LoadDefaultCharacterSets(icr_control);
                        SmartZoneIcr.LoadCharacterSetLanguage(icr_control, "ENGLISH");
                        icr_control.Reader.RejectionCharacter = '~';
                        icr_control.Reader.MinimumCharacterConfidence = 1;

                        icr_control.Reader.Area = search_area;

                        TextBlockResult text_block_result = icr_control.Reader.AnalyzeField(image_hdib);
                        // To get all text, loop through each text line
                        MireTo.DebugMessage(string.Format("Shape recognition: Found {0} text lines", text_block_result.NumberTextLines), MessageSeverity.InfoNormal);
                        if (text_block_result.NumberTextLines > 0)
                        {
                            for (int i = 0; i < text_block_result.NumberTextLines; i++)
                            {
                                var text_line_result = text_block_result.TextLine(i);
                                for (int k = 0; k < text_line_result.NumberCharacters; k++)
                                {
                                    var character_result = text_line_result.Character(k);
                                    // Blank characters such as detected spaces are dropped; a '~'
                                    // rejection character is not blank, so it is kept as a box.
                                    if (!String.IsNullOrWhiteSpace(character_result.Text))
                                    {
                                        // NewLine is true only for index 0 of a line, so if that
                                        // character is blank, no box from the line carries the
                                        // flag.
                                        ArrayUtil.Append(ref result, new OmrBoxResult()
                                        {
                                            Area = character_result.Area,
                                            Text = character_result.Text,
                                            NewLine = (k == 0) // first character of text line
                                        });
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
            finally
            {
                if (image_hdib != IntPtr.Zero)
                {
                    MireTo.DebugMessage("Disposing image hDIB", MessageSeverity.InfoDetail);
                    ImageX.DisposeHdib(image_hdib);
                }
            }

            return result;
        }
    }
}
