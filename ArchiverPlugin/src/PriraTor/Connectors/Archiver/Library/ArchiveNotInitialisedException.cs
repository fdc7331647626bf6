/*
 * Exception with the fixed message "Archive not initialised", visible only inside this assembly.
 */
using System;

namespace PriraTor.Connectors.Archiver.Library
{
    internal class ArchiveNotInitialisedException : Exception
    {
        internal ArchiveNotInitialisedException() : base("Archive not initialised")
        {
            
        }
    }
}
