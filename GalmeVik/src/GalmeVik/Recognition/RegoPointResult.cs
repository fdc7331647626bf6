/*
 * Property bag for one recognition search within a rectangular area: success flag, text found,
 * location, size, confidence, match percentage and a 180-degree rotation flag.
 */
using System.Drawing;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;

namespace GalmeVik.Recognition
{
    internal class RegoPointResult
    {
        public bool Success { get; set; }
        public Rectangle SearchArea { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Confidence { get; set; }
        public bool IsRotated180 { get; set; }
        public decimal MatchPercentage { get; set; }
    }
}
