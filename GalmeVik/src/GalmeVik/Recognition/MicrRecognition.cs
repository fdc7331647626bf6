/*
 * Runs MICR character recognition on a DIB handle and returns its text lines with one overall
 * confidence. The constructor creates and unlocks a MicrXpress instance and an ImagXpress
 * instance, which this object owns. PerformRecognition loads the DIB into an image through
 * ImagXpress, analyses it with the MicrXpress reader, and keeps only characters whose height lies
 * strictly between the configured limits. Dispose releases both runtimes, so PerformRecognition
 * must be called between construction and Dispose.
 */
using System;
using GalmeVik.Common;
using Drarivan.MicrXpressSdk;
using System.Drawing;
using Drarivan.ImagXpressSdk;

namespace GalmeVik.Recognition
{
    internal class MicrRecognition: IDisposable
    {
        /// <summary>
        /// Owned by this instance, and null if its creation failed or after Dispose.
        /// </summary>
        MicrXpress _micrXpress;
        ImagXpress _imagXpress;

        /// <summary>
        /// Initialises the MICR runtime and unlocks it.
        /// </summary>
        private void InitialiseAndUnlockRuntimes()
        {
            // Errors are logged and swallowed, so the object still constructs when a step fails
            // and later fields stay unset. A null _micrXpress makes PerformRecognition throw
            // inside its try and return false.
            try
            {
                MireTo.DebugMessage("Initialising MicrXpress", PriraTor.Models.MessageSeverity.InfoDetail);
                _micrXpress = new MicrXpress();

                MireTo.DebugMessage("Unlocking MicrXpress runtime", PriraTor.Models.MessageSeverity.InfoDetail);
                _micrXpress.Licensing.UnlockRunTime(0, 0, 0, 0);


                MireTo.DebugMessage("Initialising ImagXpress", PriraTor.Models.MessageSeverity.InfoDetail);
                _imagXpress = new ImagXpress();

                MireTo.DebugMessage("Unlocking ImagXpress runtime", PriraTor.Models.MessageSeverity.InfoDetail);
                LicenseUtil.UnlockImagXpressControl(_imagXpress);
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// Constructor; init runtimes
        /// </summary>
        public MicrRecognition()
        {
            InitialiseAndUnlockRuntimes();
        }

        /// <summary>
        /// Recognises an hDIB and returns the recognition result in the specified MicrRecognitionResult.
        /// </summary>
        /// <param name="hdib">Handle of the DIB to OCR</param>
        /// <param name="recognition_options">Character height limits to apply</param>
        /// <param name="recognition_result">Result of the recognition</param>
        /// <returns>True if the recognition was performed successfully and data in recognition_result can be serialised</returns>
        public bool PerformRecognition(int hdib, MicrRecognitionOptions recognition_options, ref MicrRecognitionResult recognition_result)
        {
            bool success = false;
            ImageX image = null;
            // A fresh result replaces whatever the caller passed in, even when recognition fails.
            recognition_result = new MicrRecognitionResult();

            try
            {
                MireTo.DebugMessage("Loading hDIB: " + hdib, PriraTor.Models.MessageSeverity.InfoNormal);
                image = ImageX.FromHdib(_imagXpress, new IntPtr(hdib), true);

                MireTo.DebugMessage("Performing MICR recognition on hDIB", PriraTor.Models.MessageSeverity.InfoNormal);
                Drarivan.MicrXpressSdk.TextBlockResult ocr_result = _micrXpress.Reader.AnalyzeField(image.ToHdib(false));

                if (ocr_result != null && ocr_result.NumberTextLines > 0)
                {
                    MireTo.DebugMessage(string.Format("{0} text lines detected", ocr_result.NumberTextLines), PriraTor.Models.MessageSeverity.InfoNormal);
                    // Confidence starts at 100 and can only fall: it ends as the lowest confidence
                    // of any accepted character across all lines. For example, accepted
                    // confidences of 95, 80 and 90 give 80. If no character passes the height
                    // filter, Confidence stays 100 and every line is an empty string.
                    recognition_result.TextLines = new string[ocr_result.NumberTextLines];
                    recognition_result.Confidence = 100;

                    for (var i = 0; i < ocr_result.NumberTextLines; i++)
                    {
                        TextLineResult text_line = ocr_result.TextLine(i);
                        recognition_result.TextLines[i] = string.Empty;

                        for (var j = 0; j < text_line.NumberCharacters; j++)
                        {
                            // Both height bounds are exclusive. With a minimum of 10 and a maximum
                            // of 40, heights 10 and 40 are dropped and 25 is kept.
                            CharacterResult text_char = text_line.Character(j);

                            //Here we retrieve the Text Character Height:
                            if (text_char.Area.Height > recognition_options.MinimumCharacterHeight)
                            {
                                if (text_char.Area.Height < recognition_options.MaximumCharacterHeight)
                                {
                                    // A null character in the reader's text is replaced by '@' in
                                    // the line.
                                    recognition_result.TextLines[i] += text_char.Text.Replace(Convert.ToChar(0), '@');
                                    recognition_result.Confidence = Math.Min(recognition_result.Confidence, text_char.Confidence);
                                }
                            }
                        }
                    }
                }
                else
                {
                    MireTo.DebugMessage("No text lines detected", PriraTor.Models.MessageSeverity.InfoNormal);
                    // Finding no lines still counts as success. TextLines is then null rather than
                    // empty, and Confidence is 0.
                    recognition_result.TextLines = null;
                    recognition_result.Confidence = 0;
                }

                success = true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);

                success = false;
            }
            finally
            {
                // The loaded image is disposed whether recognition succeeded or threw.
                if (image != null)
                {
                    MireTo.DebugMessage("Disposing Image", PriraTor.Models.MessageSeverity.InfoDetail);
                    image.Dispose();
                    image = null;
                }
            }

            return success;
        }

        /// <summary>
        /// Dispose instance
        /// </summary>
        public void Dispose()
        {
            // Each field is nulled after disposal, so a second Dispose call does nothing.
            if (_micrXpress != null)
            {
                MireTo.DebugMessage("Disposing MicrXpress instance", PriraTor.Models.MessageSeverity.InfoDetail);
                _micrXpress.Dispose();
                _micrXpress = null;
            }

            if (_imagXpress != null)
            {
                MireTo.DebugMessage("Disposing ImagXpress instance", PriraTor.Models.MessageSeverity.InfoDetail);
                _imagXpress.Dispose();
                _imagXpress = null;
            }
        }
    }
}
