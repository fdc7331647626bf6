/*
 * Carries the outcome of parsing upload fields: a success flag, an error message, the parent
 * document link, document creation info and the tasks to create.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using System.Collections.Generic;

namespace PriraTor.Connectors.VelviNix.Ecm.Common
{
    internal class UploadFieldsParserResult
    {

        public bool Success { get; set; }
        public DocumentLink ParentDocument { get; set; }
        public CreateDocInfo CreateInfo { get; set; }
        public IEnumerable<CreateTaskOptions> CreateTasks { get; set; }
        public string ErrorMessage { get; set; }
    }
}
