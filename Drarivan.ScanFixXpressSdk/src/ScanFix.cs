using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace Drarivan.ScanFixXpressSdk
{
    /// <summary>
    /// Stands in for the SDK's ScanFix component, whose native clean-up engine is not here: it holds only what
    /// Resolution and the application call (image resolution in pixels per meter, the worker log and the
    /// licensing calls). Licensing accepts the unlock calls and turns nothing on.
    /// </summary>
    public class ScanFix : Component
    {
        internal GraphicsUnit resolutionUnits = GraphicsUnit.Inch;
        internal float horizontalPixelsPerMeter;
        internal float verticalPixelsPerMeter;
        private readonly Licensing licensing = new Licensing();
        private Resolution resolution;

        public ScanFix()
        {
            ScanFix self = this;
            resolution = new Resolution(ref self);
        }

        public Licensing Licensing
        {
            get { return licensing; }
        }

        public Resolution Resolution
        {
            get { return resolution; }
        }

        public ErrorLevel ErrorLevel { get; set; }

        internal void SetDibHorizontalResolution(float value)
        {
            horizontalPixelsPerMeter = Resolution.ToPixelsPerMeter(resolutionUnits, value);
        }

        internal void SetDibVerticalResolution(float value)
        {
            verticalPixelsPerMeter = Resolution.ToPixelsPerMeter(resolutionUnits, value);
        }

        /// <summary>Writes a message to the trace log when the component's error level is at least the given one.</summary>
        internal void WriteToWorkerLog(ErrorLevel level, string message)
        {
            if (level <= ErrorLevel)
                Trace.WriteLine("ScanFix: " + message);
        }
    }

    /// <summary>Stands in for the SDK's licensing object: it takes the unlock calls and unlocks nothing.</summary>
    public class Licensing
    {
        internal Licensing()
        {
        }

        public void SetSolutionName(string solutionName)
        {
        }

        public void SetSolutionKey(int key1, int key2, int key3, int key4)
        {
        }

        public void SetOEMLicenseKey(string licenseKey)
        {
        }
    }
}
