// Stand-in for the vendor MICR (cheque line) recognition SDK (MicrXpress). No MICR reading engine is available here:
// the reader takes the image and reports that it found no text lines. Licensing takes the unlock call and unlocks nothing.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Drarivan.MicrXpressSdk
{
    public class Licensing
    {
        public void UnlockRunTime(int key1, int key2, int key3, int key4) { }
    }

    public class CharacterResult
    {
        public Rectangle Area { get; internal set; }
        public string Text { get; internal set; }
        public int Confidence { get; internal set; }
    }

    public class TextLineResult
    {
        private readonly CharacterResult[] characters;
        internal TextLineResult(CharacterResult[] characters) { this.characters = characters; }
        public int NumberCharacters { get { return characters.Length; } }
        public CharacterResult Character(int index) { return characters[index]; }
    }

    public class TextBlockResult
    {
        private readonly TextLineResult[] lines;
        internal TextBlockResult(TextLineResult[] lines) { this.lines = lines; }
        public int NumberTextLines { get { return lines.Length; } }
        public TextLineResult TextLine(int index) { return lines[index]; }
    }

    public class Reader
    {
        /// <summary>Reads the MICR line of a packed DIB; with no engine present no line is found.</summary>
        public TextBlockResult AnalyzeField(IntPtr hdib)
        {
            if (hdib == IntPtr.Zero)
                throw new ArgumentException("The DIB handle is zero.", "hdib");
            return new TextBlockResult(new TextLineResult[0]);
        }
    }

    public class MicrXpress : Component
    {
        public Licensing Licensing { get; } = new Licensing();
        public Reader Reader { get; } = new Reader();
    }
}
