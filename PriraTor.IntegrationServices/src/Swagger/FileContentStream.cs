using Microsoft.AspNetCore.Mvc;
using System;
using System.IO;

namespace PriraTor.IntegrationServices.Swagger
{
    /// <summary>
    /// Provides a wrapper around the System.IO.Stream class
    /// </summary>
    /// <remarks>
    /// This is needed to bypass the Swagger swashbuckle json serialization for System.IO.Stream
    /// https://github.com/domaindrivendev/Swashbuckle.AspNetCore/issues/133
    /// </remarks>
    /// <seealso cref="System.IDisposable" />
    [ModelBinder(BinderType = typeof(FileContentStreamModelBinder))]
    public class FileContentStream : IDisposable
    {
        /// <summary>
        /// The wrapper takes over the stream, so disposing the wrapper disposes the stream. A null
        /// stream is rejected here rather than when it is first read.
        /// </summary>
        public FileContentStream(Stream stream)
        {
            Stream = stream ?? throw new ArgumentNullException(nameof(stream));
        }

        /// <summary>
        /// Gets the base stream.
        /// </summary>
        /// <value>The stream.</value>
        public Stream Stream { get; }

        public void Dispose()
        {
            Stream.Dispose();
        }
    }
}
