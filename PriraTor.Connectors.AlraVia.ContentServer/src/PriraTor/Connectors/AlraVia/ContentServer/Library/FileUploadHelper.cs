/*
 * Computes an upload request timeout from the content length: 25 seconds per whole MiB, and never
 * less than 60 seconds.
 */
using System;
using PriraTor.Connectors.Sdk.Core;

namespace PriraTor.Connectors.AlraVia.ContentServer.Library
{
    internal static class FileUploadHelper
    {
        private const int MINIMUM_REQUEST_TIMEOUT = 60000;
        private const int TIMEOUT_PER_MEGABYTE = 25000;

        public static TimeSpan CalculateRequestTimeout(long content_length)
        {
            return TimeSpan.FromMilliseconds(CalculateRequestTimeoutInternal(content_length));
        }

        static double CalculateRequestTimeoutInternal(long content_length)
        {
            if (content_length == 0)
            {
                return MINIMUM_REQUEST_TIMEOUT;
            }

            // Integer division drops partial megabytes. For 10485760 bytes, 10 * 25000 = 250000
            // ms. For 1.5 MiB, 1 * 25000 = 25000 ms, which is raised to the 60000 ms minimum.
            return
                Math.Round(
                    Math.Max((double)((content_length / 1048576) * TIMEOUT_PER_MEGABYTE), MINIMUM_REQUEST_TIMEOUT) / 1000d, 0) *
                1000;
        }
    }
}
