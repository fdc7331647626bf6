using System.Collections.Generic;
using System.IO;

namespace PriraTor.Connectors.Sdk.Service.Actions.Download
{
    /// <summary>
    /// An opened document: its file name, length and content. The host reads and disposes
    /// ContentStream.
    /// </summary>
    public class GetContentStreamResult : ActionResult
    {
        public GetContentStreamResult()
        {
        }

        public GetContentStreamResult(StatusCodes status) : base(status)
        {
        }

        public GetContentStreamResult(StatusCodes status, string error) : base(status, error)
        {
        }

        public GetContentStreamResult(StatusCodes status, IEnumerable<string> errors) : base(status, errors)
        {
        }

        public string FileName { get; set; }
        public long ContentLength { get; set; }
        public Stream ContentStream { get; set; }
    }
}
