/*
 * One entry in an upload task's history: its event type, date and detail text.
 */
using System;

namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class UploadTaskEvent
    {
        public UploadTaskEventTypes EventType { get; set; }
        public DateTime EventDate { get; set; }
        public string EventInfo { get; set; }
    }
}
