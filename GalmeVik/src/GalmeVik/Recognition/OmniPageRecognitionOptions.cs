/*
 * Groups recognition settings: output types, engine, language string, correction and silent
 * switches, an auto-zone value and a parent window handle. In a default instance the handle is
 * IntPtr.Zero and the language is null.
 */
using PriraTor.Models;
using System;

namespace GalmeVik.Recognition
{
    internal struct OmniPageRecognitionOptions
    {
        public OmniPageOutputTypes TargetFileTypes;
        public OcrEngines OcrEngine;
        public string OcrLanguage;
        public bool CorrectOcrText;
        public bool UseSilentMode;
        public int AutoZoneImage;
        public IntPtr ParentWindowHandle;
    }
}
