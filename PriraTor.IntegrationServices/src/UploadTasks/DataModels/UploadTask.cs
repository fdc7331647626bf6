/*
 * Data record of one upload task. It holds the task's ids, creation and modification times, target
 * integration and status, deletion flag and time, and the client authorisation with the settings,
 * fields and files to upload. From the upload response it also holds the uploaded item references
 * and task events.
 */
using PriraTor.IntegrationServices.Contracts.V1.Models;
using System;
using System.Collections.Generic;

namespace PriraTor.IntegrationServices.UploadTasks.DataModels
{
    internal class UploadTask
    {
        public long TaskId { get; set; }
        public string ActionId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string IntegrationId { get; set; }

        public StatusCodes StatusCode { get; set; }
        public string StatusMessage { get; set; }

        public DateTime ModifiedOn { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? DeletedOn { get; set; }

        public ClientAuthorisation ClientAuthorisation { get; set; }
        public IList<UploadSetting> UploadSettings { get; set; }
        public IList<UploadField> UploadFields { get; set; }
        public IList<UploadFile> UploadFiles { get; set; }

        // From response
        public IList<UploadedItemReference> UploadedItemReferences { get; set; }
        public IList<UploadTaskEvent> TaskEvents { get; set; }
    }
}
