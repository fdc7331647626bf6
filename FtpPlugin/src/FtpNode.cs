using System.IO;
using Chilkat;

namespace FtpPlugin
{
    /// <summary>
    /// This class represents a directory listing entry.
    /// Used to return individual items to the outside world.
    /// </summary>
    public class FtpNode
    {
        /// <summary>
        /// Gets or sets name.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Size in bytes is not stated here; it is whatever the listing code stores, and is only
        /// meaningful for files.
        /// </summary>
        public long Size
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the full path (on the remote server) to the item.
        /// </summary>
        public string Path
        {
            get;
            set;
        }
        /// <summary>
        /// Directory and link flags are independent; Extension treats an item as a file only when
        /// both are false.
        /// </summary>
        public bool IsDirectory
        {
            get;
            set;
        }
        public bool IsSymbolicLink
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the extension of the item for the path when any of the following conditions are met:
        /// IsDirectory = false
        /// IsSymbolicLink = false
        /// Otherwise, NULL is returned.
        /// </summary>
        public string Extension
        {
            get
            {
                if (this.IsDirectory != true && this.IsSymbolicLink != true)
                {
                    // Returns an empty string when the path has no extension, and null only when
                    // Path itself is null.
                    return System.IO.Path.GetExtension(this.Path);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
