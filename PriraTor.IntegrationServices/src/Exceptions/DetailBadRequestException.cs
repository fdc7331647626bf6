using System;

namespace PriraTor.IntegrationServices.Exceptions
{
    /// <summary>
    /// An error returned to the caller as the response body, carrying the detail of what was wrong.
    /// </summary>
    public class DetailBadRequestException<TDetail> : Exception
    {
        public DetailBadRequestException(TDetail detail) : base(detail?.ToString())
        {
            Detail = detail;
        }

        public TDetail Detail { get; }
    }
}
