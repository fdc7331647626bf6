namespace ArchiverPlugin.Archiver
{
    /// <summary>
    /// A value type, so each copy holds its own settings; changing a copy does not change the
    /// original.
    /// </summary>
    public struct ArchiveSettings
    {
        /// <summary>
        /// Gets or sets whether to copy original files using their original file names
        /// </summary>
        public bool UseOriginalFilenames 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets or sets whether to copy the KFI's XML metadata file
        /// </summary>
        public bool StoreIndexes 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Custom search path for Original files.
        /// </summary>
        public string CustomSearchPath 
        { 
            get; 
            set; 
        }
        
        /// <summary>
        /// The maximum size of the Archive in bytes.
        /// </summary>
        public uint MaxArchiveSize 
        { 
            // Held as uint, so the limit can be at most about 4 GB.
            get; 
            set; 
        }

        /// <summary>
        /// The maximum number of Original file copies to store within a PriraTor Archive archive.
        /// </summary>
        public uint MaxFileCount 
        { 
            get; 
            set; 
        }
    }
}
