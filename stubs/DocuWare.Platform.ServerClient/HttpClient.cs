// Stand-in for the DocuWare client's HTTP layer (DocuWare.Services.Http.Client) as the DocuWare connector's library
// (019) uses it: a failed request is an HttpClientRequestException with the status and the service's error,
// ErrorProcessing reads that error back, and IFileUploadInfo describes a file that a check-in sends.
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace DocuWare.Services.Http.Client
{
    public class Error
    {
        public string Message { get; set; }
        public int Status { get; set; }
    }

    public class HttpClientRequestException : Exception
    {
        public HttpStatusCode StatusCode { get; }
        public string Body { get; }

        public HttpClientRequestException(HttpStatusCode status_code, string body)
            : base(ReadError(body)?.Message ?? status_code.ToString())
        {
            StatusCode = status_code;
            Body = body;
        }

        internal static Error ReadError(string body)
        {
            try { return JsonConvert.DeserializeObject<Error>(body ?? ""); }
            catch (JsonException) { return null; }
        }
    }

    public static class ErrorProcessing
    {
        public static Error ExtractErrorMessage(HttpClientRequestException ex)
        {
            return HttpClientRequestException.ReadError(ex.Body) ?? new Error { Message = ex.Message, Status = (int)ex.StatusCode };
        }
    }

    public interface IFileUploadInfo
    {
        string ContentType { get; }
        string Name { get; }
        long Length { get; }
        DateTime LastWriteTimeUtc { get; }
        Stream CreateStream();
    }
}
