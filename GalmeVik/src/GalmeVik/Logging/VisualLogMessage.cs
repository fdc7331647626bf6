/*
 * Carries one event's text, severity and time from ScreenLogger to its form.
 */
using System;
using PriraTor.Models;

namespace GalmeVik.Logging
{
    internal class VisualLogMessage
    {
        public MessageSeverity Severity { get; set; }
        public string Description { get; set; }
        public DateTime EventTime { get; set; }
    }
}
