using System;

namespace Drarivan.Loader.Net
{
    /// <summary>
    /// Thrown by WorkerLoader when the embedded worker library cannot be found, extracted or loaded.
    /// Shared source: compiled into every SDK assembly that compiles WorkerLoader.cs.
    /// </summary>
    internal class WorkerLoaderException : Exception
    {
        public WorkerLoaderException(string message) : base(message)
        {
        }
    }
}
