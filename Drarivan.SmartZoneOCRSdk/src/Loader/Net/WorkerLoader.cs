/*
 * Extracts a native worker dll stored as a manifest resource in the executing assembly, writes it
 * to a folder shared between processes, loads it with LoadLibrary and arranges for it to be freed
 * and deleted when the process exits. WorkerLoaderInitialize is the entry point: under a type-wide
 * lock it checks the processor architecture and counts references. On the first reference only, it
 * runs LoadWorkerDllFromAssemblyResource and hands the path and module handle to WorkerCleanUp.
 * The resource is either copied raw or, when it starts with the SSM signature, unpacked by
 * SSMUnpack into a buffer sized from its header. All loader state is static, so every WorkerLoader
 * instance shares one handle, one path and one count.
 */
namespace Drarivan.Loader.Net
{
    using System;
    using System.IO;
    using System.Globalization;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Extracts the worker dll embedded in this assembly to a shared temporary
    /// folder, loads it and registers its cleanup on process exit.
    /// </summary>
    internal class WorkerLoader
    {
        public enum Platform
        {
            X86,
            X64,
            Unknown
        }

        /// <summary>
        /// Module handle from LoadLibrary; stays zero until a load succeeds, and is then copied
        /// into WorkerCleanUp, which frees it at process exit.
        /// </summary>
        static IntPtr m_hWorkerLib = IntPtr.Zero;
        /// <summary>
        /// Set once the first successful load has registered cleanup. A later first reference,
        /// after the count has fallen back to zero, skips extraction because of it, and
        /// WorkerLoaderInitialize returns it.
        /// </summary>
        private static bool m_bInitialized = false;
        /// <summary>
        /// WorkerLoaderInitialize calls minus WorkerLoaderTerminate calls; changed only under the
        /// lock on the WorkerLoader type.
        /// </summary>
        private static int m_iRefCount = 0;
        /// <summary>
        /// Chunk size, in bytes, used when FileContentEquals reads the extracted file back.
        /// </summary>
        private static int m_iReadWriteBufferSize = 512000;

        // Header of a compressed SSM resource
        [CLSCompliant(false)]
        private struct _SSMHEAD
        {
            /// <summary>
            /// The first four bytes of the resource, read little-endian by BinaryReader; the
            /// remaining header fields are read only when this equals _SSM_SIGNATURE.
            /// </summary>
            public uint  Sig;
            public byte[]  Name;
            public ushort Date;
            public ushort Time;
            /// <summary>
            /// Uncompressed size; SSMUnpack must produce exactly this many bytes or the load fails.
            /// </summary>
            public uint UPSize;
            public int  WinSize;

            /// <summary>
            /// Allocates the name array and zeroes the other fields; in the resource the header
            /// occupies 4 + 12 + 2 + 2 + 4 + 4 = 28 bytes.
            /// </summary>
            public _SSMHEAD(int iNameSize)
            {
                this.Name = new byte[iNameSize];
                Sig = 0;
                Date = 0;
                Time = 0;
                UPSize = 0;
                WinSize = 0;
            }
        }

        private const int _SSMHEAD_SIZEOF_NAME = 12;
        /// <summary>
        /// Compared with the first four bytes of the resource; any other value means the resource
        /// holds the dll uncompressed.
        /// </summary>
        private const uint _SSM_SIGNATURE = 0x004d534d;

        #region Imports

        /// <summary>
        /// Returns zero on failure, which the retry loop treats as a sign that another process may
        /// have removed the file.
        /// </summary>
        [DllImport( "kernel32.dll" )]
        private static extern IntPtr LoadLibrary(string strDllName);

        [DllImport( "kernel32.dll" )]
        private static extern uint GetLongPathName(string strShortPath, 
            [Out] StringBuilder sbLongPath, uint nBufferLength );

        [DllImport( "kernel32.dll" )]
        private static extern uint GetSystemDirectory([Out] StringBuilder sbSystemDir, uint nBufferLength); 

        [DllImport( "kernel32.dll" )]
        private static extern uint GetWindowsDirectory([Out] StringBuilder sbWindowsDir, uint nBufferLength);

        [DllImport( "kernel32.dll" )]
        private static extern uint GetPrivateProfileString( string strSectionName, 
                        string strKeyName,
                        string strDefaulValue,
                        [Out] StringBuilder sbValue,
                        uint dwValueSize,
                        string strIniName );

        [DllImport( "kernel32.dll" )]
        private static extern uint GetModuleFileName( IntPtr hModule,
            [Out] StringBuilder sbModuleFilename, uint dwFilenameSize );

        // Structure filled in by GetNativeSystemInfo
        public struct SYSTEM_INFO
        {
            /// <summary>
            /// The only field CheckSupportedPlatform inspects.
            /// </summary>
            public ushort processorArchitecture;
            /// <summary>
            /// Padding that keeps the following fields at the offsets of the native structure.
            /// </summary>
            ushort reserved;
            public uint pageSize;
            public IntPtr minimumApplicationAddress;
            public IntPtr maximumApplicationAddress;
            public IntPtr activeProcessorMask;
            public uint numberOfProcessors;
            public uint processorType;
            public uint allocationGranularity;
            public ushort processorLevel;
            public ushort processorRevision;
        }

        [DllImport( "kernel32.dll" )]
        internal static extern void GetNativeSystemInfo(ref SYSTEM_INFO lpSystemInfo);

        // Processor architecture values from winnt.h
        internal const ushort PROCESSOR_ARCHITECTURE_INTEL = 0;
        internal const ushort PROCESSOR_ARCHITECTURE_AMD64 = 9;
        /// <summary>
        /// Not among the accepted cases, so CheckSupportedPlatform rejects it.
        /// </summary>
        internal const ushort PROCESSOR_ARCHITECTURE_X86_WIN64 = 10;
        internal const ushort PROCESSOR_ARCHITECTURE_UNKNOWN = 0xffff;

        /// <summary>
        /// Capacity in characters given to every StringBuilder passed to the kernel32 calls, and
        /// the matching buffer length argument.
        /// </summary>
        private const uint MAX_PATH_AND_FILENAME = 516;
        #endregion

        /// <summary>
        /// Full path of the extracted dll: the temp folder, an optional x64 subfolder and the dll
        /// name. It is set before the file is opened, so it holds the path even when the load later
        /// throws.
        /// </summary>
        private static string m_strWorkerLibNameAndPath;

        /// <summary>
        /// Instances carry no state of their own; every member works on the static fields.
        /// </summary>
        internal WorkerLoader()
        {
        }

        internal int WorkerLoaderRefCount()
        {
            return m_iRefCount;
        }

        internal static bool CheckSupportedPlatform()
        {
            return CheckSupportedPlatform(true);
        }
        /// <summary>
        /// Apart from the Windows 5.0 shortcut, only the Intel and AMD64 architectures are
        /// accepted. Any other value, including PROCESSOR_ARCHITECTURE_X86_WIN64 and
        /// PROCESSOR_ARCHITECTURE_UNKNOWN, either throws PlatformNotSupportedException or returns
        /// false, depending on bThrowException.
        /// </summary>
        internal static bool CheckSupportedPlatform(bool bThrowException)
        {
            // Windows 2000 is accepted without querying the native system info.
            if (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.
                Version.Minor == 0)
            {
                return true;
            }

            SYSTEM_INFO si = new SYSTEM_INFO();

            // GetNativeSystemInfo reports the machine's architecture even for a 32-bit process on
            // 64-bit Windows, so such a process on AMD64 is accepted.
            WorkerLoader.GetNativeSystemInfo(ref si);

            switch (si.processorArchitecture)
            {
                case PROCESSOR_ARCHITECTURE_INTEL:
                    return true;
                case PROCESSOR_ARCHITECTURE_AMD64:
                    return true;
                default:
                    if (bThrowException)
                    {
                        Assembly pAssembly;
                        AssemblyName aName;
                        string strError;
                        
                        // Not supported.
                        pAssembly = Assembly.GetExecutingAssembly();
                        aName = pAssembly.GetName();
                        strError = "The " + aName.Name + " component does not support this environment." + si.processorArchitecture.ToString();

                        throw new PlatformNotSupportedException(strError);
                    }
                    return false;
            }
        }

        /// <summary>
        /// Only the call that raises the count from 0 to 1 does any work; other calls just add a
        /// reference and return the current m_bInitialized. The platform check runs before the
        /// count changes, so an unsupported platform throws without taking a reference. When the
        /// debug marker file exists in the system folder, nothing is loaded, the reference is kept
        /// and false is returned.
        /// </summary>
        internal bool WorkerLoaderInitialize( string strWorkerDllName, string strGUID, string strResourceName )
        {
            // Locking on the type object serialises every loader in the process, which matters
            // because all the state is static.
            lock(typeof(WorkerLoader))
            {
                CheckSupportedPlatform();
                // The reference count and the initialization are guarded together
                // so no thread sees the count set before initialization is complete.

                if( ++m_iRefCount == 1 )
                {
                    // The system directory is used only to look for the debug marker file.
                    StringBuilder  sbSystemPath =  new StringBuilder( (int)MAX_PATH_AND_FILENAME );
                            
                    GetSystemDirectory( sbSystemPath, MAX_PATH_AND_FILENAME );

                    string strPathSeparator = new string( Path.DirectorySeparatorChar, 1 );
                    if (!sbSystemPath.ToString().EndsWith(strPathSeparator))
                    {
                        sbSystemPath.Append(strPathSeparator);
                    }
                    
                    // If the specified file exists in the system folder, don't
                    // load the extraction library from assembly.
                    sbSystemPath.Append( "PicWorkerLoaderDebug.txt" );
                    // The m_bInitialized test covers a count that fell back to zero after a
                    // successful load: the dll stays loaded until process exit, so it is not
                    // extracted a second time.
                    if( !File.Exists( sbSystemPath.ToString() ) &&
                        !m_bInitialized )
                    {
                        try
                        {
                            LoadWorkerDllFromAssemblyResource( strWorkerDllName, strGUID, strResourceName );
                        }
                        catch
                        {
                            // A failed load does not keep its reference, so a later call retries.
                            m_iRefCount--;
                            throw;
                        }

                        // Registers the process-exit handler; this line runs only after a
                        // successful first load, so the handler is subscribed once per process.
                        WorkerCleanUp.Initialize( GetExtractionNameAndPath(), m_hWorkerLib ); 
                        m_bInitialized = true;
                    }
                }
            }
            return m_bInitialized;
        }

        internal bool WorkerLoaded()
        {
            // The worker dll was successfully loaded
            return WorkerCleanUp.WorkerLoaded();
        }

        /// <summary>
        /// Only drops a reference; the dll is not freed here but by WorkerCleanUp at process exit.
        /// </summary>
        internal bool WorkerLoaderTerminate()
        {
            bool bLastRef = false;

            // Decrement ref counter
            lock(typeof(WorkerLoader))
            {
                m_iRefCount--;
            }

            return bLastRef;
        }

        internal string GetExtractionNameAndPath()
        {
            return m_strWorkerLibNameAndPath; 
        }

        /// <summary>
        /// Use the reflection API to extract the worker dll from this assembly,
        /// write it to a shared location and load it from there.
        /// </summary>
        /// 
        private void LoadWorkerDllFromAssemblyResource(string strWorkerDllName, string strGUID, string strResourceName )
        {
            // get a reference to the current assembly
            Assembly pCurrentlyExecutingAssembly = 
                Assembly.GetExecutingAssembly();
            // With no resource name given, the name is built from the last dot-separated part of
            // the assembly name plus the upper-cased dll name with an .ssm extension. For example,
            // assembly A.B.Ocr and worker.dll give Ocr.WORKER.ssm, because the extension is
            // changed after the upper-casing.
            if( null == strResourceName )
            {
                int iIndex = pCurrentlyExecutingAssembly.GetName().Name.LastIndexOf( "." );

                if( iIndex > -1 )
                {
                    strResourceName = pCurrentlyExecutingAssembly.GetName().Name.Remove(0, iIndex + 1);
                }
                else
                {
                    strResourceName = pCurrentlyExecutingAssembly.GetName().Name;
                }

                string strExtractionDll = strWorkerDllName.ToUpper( CultureInfo.InvariantCulture );
                strExtractionDll = Path.ChangeExtension( strExtractionDll, ".ssm" );

                strResourceName = strResourceName + "." + strExtractionDll;
            }

            // get a reference to the embedded extraction dll 
            Stream        isWorkerStream =
                pCurrentlyExecutingAssembly.GetManifestResourceStream(
                strResourceName );

            // A missing or empty resource is reported as a WorkerLoaderException before any file
            // is touched.
            if( null == isWorkerStream )
            {
                String strException = "No resource found by the name of ";
                strException += strResourceName;
                throw new WorkerLoaderException( strException );
            }

            if( 0 == isWorkerStream.Length )
            {
                String strException = "Zero length resource found by the name of ";
                strException += strResourceName;
                throw new WorkerLoaderException( strException );
            }

            BinaryReader  br = new BinaryReader( isWorkerStream );
            _SSMHEAD      ssmHead = new _SSMHEAD(_SSMHEAD_SIZEOF_NAME);
            bool          bCompressedResource = false;
            
            // The first four bytes decide the format. The SSM signature means a 28-byte header
            // comes before the compressed data; otherwise the stream is rewound and its contents
            // are used as is.
            ssmHead.Sig = br.ReadUInt32();
            if (_SSM_SIGNATURE == ssmHead.Sig)
            {
                bCompressedResource = true;
                ssmHead.Name = br.ReadBytes(_SSMHEAD_SIZEOF_NAME);
                ssmHead.Date = br.ReadUInt16();
                ssmHead.Time = br.ReadUInt16();
                ssmHead.UPSize = br.ReadUInt32();
                ssmHead.WinSize = br.ReadInt32();
            }
            else
            {
                // Reset to beginning of stream so the whole resource is copied as is.
                isWorkerStream.Seek(0, SeekOrigin.Begin);
            }

            string strPathSeparator = new string( Path.DirectorySeparatorChar, 1 );
            string strTempDir = "";

            // Check for a temp directory override in an ini file placed in the
            // same folder as the process executable.
            try
            {
                // GetModuleFileName with a null module gives the path of the process executable;
                // its folder plus the ini name locates an optional override. For example,
                // C:\App\run.exe gives C:\App\pegasusworkerloader.ini.
                StringBuilder sbModuleName = new StringBuilder( (int)MAX_PATH_AND_FILENAME );
                if( GetModuleFileName( IntPtr.Zero, sbModuleName, MAX_PATH_AND_FILENAME ) > 0 )
                {
                    int iDirSeparator = sbModuleName.ToString().LastIndexOf(Path.DirectorySeparatorChar);
                    // Requiring iDirSeparator > 0 skips a path whose only separator is at index 0.
                    if( iDirSeparator > 0 )
                    {
                        int iLen = sbModuleName.Length;
                        sbModuleName.Remove(iDirSeparator, iLen - iDirSeparator );
                        sbModuleName.Append( "\\pegasusworkerloader.ini" );

                        StringBuilder sbTempPath = new StringBuilder( (int)MAX_PATH_AND_FILENAME );
                        // A non-empty tempdir value in section pegasusworkerloader is used as the
                        // extraction folder as given, minus a trailing separator. Unlike the
                        // default, no Drarivan or GUID subfolder is added, so D:\Cache\ yields
                        // D:\Cache, plus \x64 in a 64-bit process.
                        if( 0 < GetPrivateProfileString( "pegasusworkerloader", "tempdir", "",
                            sbTempPath, MAX_PATH_AND_FILENAME, sbModuleName.ToString() ) &&
                            sbTempPath.Length > 0 )
                        {
                            if (sbTempPath[sbTempPath.Length - 1] == Path.DirectorySeparatorChar)
                            {
                                sbTempPath.Remove(sbTempPath.Length - 1, 1);
                            }
                            strTempDir = sbTempPath.ToString();
                        }
                    }
                }
            }
            catch{}

            
            // Without an override, the folder is the temp path on NT 5 and later, otherwise common
            // application data, and the Windows directory if both come back empty; Drarivan\<GUID>
            // is then appended beneath it.
            if( 0 == strTempDir.Length )
            {
                bool bGetEnvironmentString = false;
                try
                {
                    bGetEnvironmentString =
                        ( Environment.OSVersion.Platform == PlatformID.Win32NT ) &&
                        Environment.OSVersion.Version.Major > 4;

                    // On NT-based systems later than NT 4.0 use the temp path,
                    // otherwise the common application data folder.
                    if( bGetEnvironmentString )
                    {
                        strTempDir = Path.GetTempPath();
                    }
                    else
                    {
                        strTempDir = 
                            Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData );
                    }
                }
                catch{} // GetTempPath could fail on some operating systems. 

                // If neither folder was found, default to the windows directory.
                if( 0 == strTempDir.Length )
                {
                   StringBuilder  sbSystemDir = 
                        new StringBuilder( (int)MAX_PATH_AND_FILENAME );

                    GetWindowsDirectory( sbSystemDir, MAX_PATH_AND_FILENAME );

                    strTempDir = sbSystemDir.ToString();
                }

                // Expand short path names to long names.
                if( bGetEnvironmentString )
                {
                    StringBuilder sbLongPath = new StringBuilder( (int)MAX_PATH_AND_FILENAME );
                    // Expands 8.3 short names, such as those GetTempPath can return, so the final
                    // path uses long names.
                    GetLongPathName( strTempDir, sbLongPath, MAX_PATH_AND_FILENAME );
                    strTempDir = sbLongPath.ToString();
                }

                // Example: temp path C:\Temp\ and GUID {G} give C:\Temp\Drarivan\{G}.
                strTempDir = Path.Combine( strTempDir, "Drarivan" );

                // Check for ending directory separator
                if (!strTempDir.EndsWith( strPathSeparator ) )
                {
                    strTempDir += strPathSeparator;
                }

                strTempDir = strTempDir + strGUID;
            }

            // A 64-bit process (8-byte pointers) gets its own x64 subfolder, so the 32-bit and
            // 64-bit dlls never share one file name.
            if( IntPtr.Size == 8 )
                strTempDir += strPathSeparator + "x64";

            // Store information as needed for cleanup later.
            m_strWorkerLibNameAndPath = strTempDir + strPathSeparator + strWorkerDllName;

            // Read the worker dll from the resource, decompressing it if needed.
            byte[] workerBytes;
            {
                // Sized to the whole resource. For a compressed resource the 28 header bytes are
                // already consumed, so reading ends early and the tail of the buffer stays zero;
                // SSMUnpack stops at its end marker rather than at the buffer length.
                byte[] cmpBuf = new byte[ (int)isWorkerStream.Length ];

                // Loop read until no bytes are remaining.
                int RemainingBytes = (int)(isWorkerStream.Length);
                int AlreadyReadBytes = 0;
                // Stream.Read may return fewer bytes than asked, so reading repeats until the
                // count is met or Read returns 0 at the end of the stream.
                while( RemainingBytes > 0 )
                {
                    int readBytes = isWorkerStream.Read(
                        cmpBuf, AlreadyReadBytes, RemainingBytes );

                    if( readBytes == 0 )
                        break;
                    else
                    {
                        AlreadyReadBytes = AlreadyReadBytes + readBytes;
                        RemainingBytes = RemainingBytes - readBytes;
                    }
                }

                if( !bCompressedResource )
                {
                    // For an uncompressed resource only the bytes actually read are kept.
                    workerBytes = new byte[ AlreadyReadBytes ];
                    Array.Copy( cmpBuf, workerBytes, AlreadyReadBytes );
                }
                else
                {
                    // The output buffer holds the uncompressed size from the header.
                    byte[] decompBuf = new byte[ ssmHead.UPSize ];

                    // SSMUnpack returns false on a bad end marker or on a size other than UPSize;
                    // an index past either buffer throws an exception instead.
                    if( false == SSMUnpack(cmpBuf,decompBuf) )
                    {
                        StringBuilder sbStr = new StringBuilder(2056);
                        
                        sbStr.Append("Error occurred decompressing resource: ");

                        sbStr.Append(strResourceName);

                        throw new WorkerLoaderException( sbStr.ToString() );
                    }
                    workerBytes = decompBuf;
                }
            }

            // Load the worker dll from a shared path based on the GUID.
            FileStream loadWorkerFileStream = null;
            FileStream tempWorkerFileStream = null;
            // Up to 100 passes with 100 ms pauses allow about 10 seconds of waiting for other
            // processes working on the same file.
            int iMinTimeSlice = 100; /*ms*/

            // Each pass does one of three things: it opens the existing copy for reading and loads
            // it; it creates and writes the copy and leaves the reopening to the next pass; or it
            // creates the folder and retries. The FileNotFound and DirectoryNotFound handlers must
            // stay ahead of the general IOException handler, because both derive from it.
            for( int iTryLoop = 0; iTryLoop < 100; iTryLoop++ )
            {
                loadWorkerFileStream = null;
                tempWorkerFileStream = null;
                try
                {
                    // Open an existing copy of the worker dll for shared reading.
                    loadWorkerFileStream = File.Open( m_strWorkerLibNameAndPath,
                        FileMode.Open, FileAccess.Read, FileShare.Read );
                }
                catch( FileNotFoundException )
                {
                    // FileMode.CreateNew with FileShare.None lets exactly one process create the
                    // file. Any other process gets an IOException, waits, and reaches the file
                    // through the read path on a later pass.
                    try
                    {
                        // Creating the file fails if another process is creating it
                        // at the same time.
                        tempWorkerFileStream = File.Open( m_strWorkerLibNameAndPath,
                            FileMode.CreateNew, FileAccess.Write, FileShare.None );

                        // Save worker dll to temporary path and filename
                        tempWorkerFileStream.Write( workerBytes, 0, workerBytes.Length );
                    }
                    catch( IOException )
                    {
                        // The stream is non-null only when this process created the file and the
                        // write then failed, so only its own partial file is deleted.
                        if( tempWorkerFileStream != null )
                        {
                            tempWorkerFileStream.Close();
                            tempWorkerFileStream = null;
                            try { File.Delete( m_strWorkerLibNameAndPath ); } catch( IOException ) {}
                        }
                        Thread.Sleep(iMinTimeSlice);
                        continue;
                    }
                }
                catch( DirectoryNotFoundException )
                {
                    try
                    {
                        // Once the folder exists, the pass restarts at the open attempt.
                        Directory.CreateDirectory( strTempDir );
                        continue;
                    }
                    catch( IOException )
                    {
                        Thread.Sleep( iMinTimeSlice );
                        // A failed creation is tolerated when the folder exists afterwards, for
                        // example because another process created it at the same moment.
                        if( !Directory.Exists( strTempDir ) )
                            throw;
                        continue;
                    }
                }
                catch( IOException )
                {
                    // Sleep until the file may be accessible.
                    Thread.Sleep(iMinTimeSlice);
                    continue;
                }

                // release the use of the file by either stream
                if (tempWorkerFileStream != null)
                {
                    tempWorkerFileStream.Close();

                    // Reopen the written copy for shared reading before loading it.
                    continue;
                }

                // The copy is held open for shared reading, so it cannot change
                // between comparing it with the resource and loading it.
                if( !FileContentEquals( loadWorkerFileStream, workerBytes ) )
                {
                    // Throws instead of retrying, so a file at this path that differs from the
                    // resource is never loaded; the file is left in place.
                    loadWorkerFileStream.Close();
                    String strMismatch = "Worker dll does not match the embedded resource: ";
                    strMismatch += m_strWorkerLibNameAndPath;
                    throw new WorkerLoaderException( strMismatch );
                }

                m_hWorkerLib = LoadLibrary( m_strWorkerLibNameAndPath );

                if( loadWorkerFileStream != null )
                {
                    loadWorkerFileStream.Close();
                }
               
                // If the library handle is zero, another process may have
                // removed the file, so try again.
                if( m_hWorkerLib != IntPtr.Zero )
                    break;
            }

            // If it is still zero, report the failure.
            if( m_hWorkerLib == IntPtr.Zero )
            {
                String strException = "Failed to load worker dll: ";
                strException += m_strWorkerLibNameAndPath;
                throw new WorkerLoaderException( strException );
            }
        }

        /// <summary>
        /// Compares lengths first, then reads from the stream's current position in chunks of
        /// m_iReadWriteBufferSize. A 1,200,000-byte file is read as 512,000, 512,000 and 176,000
        /// bytes. The final check catches a stream that ends early. The stream is not rewound, so
        /// it must be freshly opened at position 0.
        /// </summary>
        private static bool FileContentEquals( Stream sFile, byte[] expected )
        {
            if( sFile.Length != expected.Length )
                return false;

            byte[] buf = new byte[ m_iReadWriteBufferSize ];
            int offset = 0;
            for(;;)
            {
                int readBytes = sFile.Read( buf, 0, buf.Length );
                if( readBytes == 0 )
                    break;
                // Keeps the index into expected in range if the file grew after its length was
                // checked.
                if( offset + readBytes > expected.Length )
                    return false;
                for( int i = 0; i < readBytes; i++ )
                {
                    if( buf[i] != expected[offset + i] )
                        return false;
                }
                offset += readBytes;
            }
            return offset == expected.Length;
        }

        // SSMUnpack assumes OutBuffer is large enough to hold the resource being decompressed.
        private bool SSMUnpack( byte[] InBuffer, byte[] OutBuffer )
        {
            // Table of byte substitutions
            byte[] SSMInverseFreq =
                {
                    0, 255, 139,   1,  69,   3, 128, 232,   2, 102, 137,   8,  38,   4, 103,   5,
                    131, 119,  16,  80, 195, 205,  10, 118,  15, 203,   6, 144,  12, 192,  11, 235,
                    133, 183, 233, 161,  85,  71, 199,  20, 117, 240, 116,  70,   9,  32,  24, 136,
                    7,  76,  86, 236, 138, 141, 196, 193,  28,  94,  49, 224,  14, 184, 248,  59,
                    64,  63, 254, 208, 194, 114, 125, 129,  68,  82, 106, 182,  36, 228,  87, 216,
                    31,  13,  93,  30, 142,  95,  22, 252,  52, 229,  17, 160, 210,  48, 250,  51,
                    18, 200, 140, 101, 148,  43, 198, 126,  83, 220,  50,  53,  26, 100,  21,  25,
                    124,  56,  78, 244, 176,  81, 211, 115,  91, 163,  41,  40,  77,  61, 130,  88,
                    246, 201, 202,  54,  44,  57, 120, 247, 226, 132, 209, 112,  90,  19, 104, 212,
                    251, 154, 108, 243, 189,  33, 204, 180, 105,  62,  46,  96,  66,  60, 152, 110,
                    29,  84, 179, 164, 219,  37, 178, 165, 111,  45, 225,  97,  73, 149,  92,  89,
                    109, 234, 242,  23, 214, 188,  74, 168, 218, 239,  58,  55, 253,  34, 134,  42,
                    65,  99, 123, 156, 238, 249,  72, 127, 146,  67, 227, 107, 122, 185, 186,  98,
                    230, 121,  79, 241, 217,  47, 222, 167, 191,  75, 245, 206, 113, 215, 237, 150,
                    174, 172, 162, 157, 207, 197,  27, 175, 170, 190, 177, 135, 181, 187, 223, 166,
                    153, 145,  39, 231, 221, 158,  35, 169, 147, 173, 143, 213, 155, 159, 171, 151
                };

            // bits holds the two-byte copy code; distance is the back-offset minus one.
            uint bits, length, distance;
            byte rep;

            int InIndex = 0;
            int OutIndex = 0;

            // Each code byte selects a case by range. Below 192 it is one substituted byte; 192 to
            // 223 is a short back-reference and 224 to 239 a long one. 240 to 254 is a literal
            // run, and 255 starts the end marker.
            while( true )
            {
                // First, get a byte from the input stream.
                rep = InBuffer[InIndex++];

                if( rep >= 192 )
                {
                    // Copy rep as many times and then continue.
                    if( rep >= 240 )
                    {
                        // 0xFF must be followed by a second 0xFF; any other byte makes the unpack
                        // fail.
                        if( 0xFF == rep )
                        {
                            // Finished decompression. Only EOF should do this.
                            if( 0xFF == InBuffer[InIndex++] )
                                break;
                            return false;
                        }
                        // The low four bits give the run length minus one, because the do-while
                        // copies one more time than the count. So 0xF2 copies 3 literal bytes and
                        // 0xFE copies 15.
                        rep &= 0x0F;
                        do
                        {
                            OutBuffer[OutIndex++] = InBuffer[InIndex++];
                        }while( rep-- > 0 );
                        continue;
                    }

                    // Copy the pattern on demand.
                    bits = (uint)((rep << 8) + InBuffer[InIndex++]);

                    // Bit 0x2000 is bit 5 of the code byte: clear for 192 to 223, set for 224 to
                    // 239. Short form example: 0xC5 0x10 gives bits 0xC510, length ((0xC510 >> 10)
                    // & 7) + 3 = 4 and distance 0x110 = 272, so copying starts 273 bytes back.
                    if( 0 == (bits & 0x2000) )
                    {
                        length = (uint)(((bits >> 10) & 7) + 3);
                        distance = (uint)(bits & 0x3FF);
                    }
                    else
                    {
                        // The long form reads a third byte. For example, 0xE1 0x42 0x05 gives bits
                        // 0xE142, length ((0xE142 >> 6) & 0x3F) + 4 = 9 and distance (0x02 << 8) +
                        // 5 = 517.
                        length = (uint)(((bits >> 6) & 0x3F) + 4);
                       distance = (uint)(((bits & 0x3F) << 8) + InBuffer[InIndex++]);
                    }
                    
                    // Find the source index.
                    int SourceIndex = OutIndex - ((int)distance + 1);
                    
                    // Now copy as many bytes as the request asks for
                    while( length-- > 0 )
                    {
                        // Copying one byte at a time lets a distance shorter than the length
                        // repeat output it has just written. With distance 0 and length 5, the
                        // previous byte is copied five times.
                        OutBuffer[OutIndex++] = OutBuffer[SourceIndex++];
                    }
                }
                else
                {
                    // Substitute the byte and copy it to the output buffer.
                    OutBuffer[OutIndex++] = SSMInverseFreq[rep];
                }

            }

            // If we decompressed more or fewer bytes that we expected, return false
            return ( ( InIndex <= InBuffer.Length ) && 
                     ( OutBuffer.Length == OutIndex )  );  
            
        }
    }

    /// <summary>
    /// Static cleanup that frees the worker dll and deletes its extracted
    /// copy when the process exits.
    /// </summary>
    internal class WorkerCleanUp
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hModule);

        /// <summary>
        /// Asks the worker whether it may be unloaded; ProcessExitHandler frees the module and
        /// deletes the file only when this returns true.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm")]
        internal static extern bool WorkerCanDestroy();

		/// <summary>
		/// Zero means nothing is loaded or the module has been freed; the extracted file is deleted
		/// only in that state.
		/// </summary>
		public static IntPtr hWorkerLib = IntPtr.Zero;
        public static string strFilePath;

        public static bool WorkerLoaded()
        {
            return( hWorkerLib != IntPtr.Zero );  
        }
        /// <summary>
        /// Runs on AppDomain.ProcessExit. Collecting and waiting for finalizers first lets objects
        /// that still call into the worker finish before it is unloaded.
        /// </summary>
        public static void ProcessExitHandler(Object sender,EventArgs e)
        {
            // Release pending references before unloading the worker dll.
            GC.Collect();

            GC.WaitForPendingFinalizers();

            if( hWorkerLib != IntPtr.Zero )
            {
                bool bRet = false;

                bRet = WorkerCanDestroy();
                if( bRet )
                {
                    bool bFreeLibRet = false;
                    do
                    {
                        // FreeLibrary lowers the module's load count by one and fails once the
                        // module is unloaded. Repeating it drops every count the process holds,
                        // including counts taken by other LoadLibrary calls.
                        bFreeLibRet = FreeLibrary(hWorkerLib);
                    }while( bFreeLibRet ); // Loop until library is completely freed.
                    hWorkerLib = IntPtr.Zero;
                }
            }

            // Delete the extracted worker dll once it has been freed.
            try
            {
                if (strFilePath != null)
                {
                    // When WorkerCanDestroy refused, the handle is still set and the file stays on
                    // disk; nothing is deleted either when Initialize was never called.
                    if ( ( hWorkerLib == IntPtr.Zero ) && ( strFilePath.Length > 0 ) )
                    {
                        File.Delete( strFilePath );
                    }
                }
            }
            catch( IOException )
            {}
            catch( UnauthorizedAccessException )
            {}
        }
        /// <summary>
        /// Called from WorkerLoaderInitialize after a successful load. Stores the path and handle
        /// for the exit handler and subscribes it, ignoring any failure to subscribe.
        /// </summary>
        public static void Initialize(string FilePath, IntPtr WorkerLib )
        {
            strFilePath = FilePath;
            hWorkerLib = WorkerLib;

            try
            {
                AppDomain.CurrentDomain.ProcessExit += new EventHandler(ProcessExitHandler);
            }
            catch{}
        }

        static EventHandler eventH = new EventHandler(ProcessExitHandler);
    }
}
