/*
 * Extracts the OCR engine's data files and executables from this assembly's embedded resources
 * into a per-version folder, then writes an ini that points the engine at that folder.
 * LoadTocrFromResource works out the folder and passes it to the worker. It then opens a shared
 * lock file and unpacks each resource through LoadAssemblyResource, which decompresses with
 * SSMUnpack or checks an existing copy with VerifyExistingFile, and writes TOCRR.ini last.
 * TocrLoaderTerminate closes the lock file and, unless fast loading is asked for, deletes the
 * folder once the lock file can be removed. Both entry points hold a monitor on the TocrLoader
 * type, which guards the static count, flag, buffer size and path fields shared by every instance.
 */
using System;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;
using System.IO;
using System.Threading;


namespace Drarivan.SmartZoneOCRSdk
{
    /// <summary>
    /// SmartZone engine loader component.
    /// </summary>
    internal class TocrLoader
	{
		#region "Embedded file handlers.  Must match IWML3.H"
#pragma warning disable 3019
		/// <summary>
		/// Header in front of a packed resource. LoadAssemblyResource fills it field by field with
		/// BinaryReader in declaration order: 4+12+2+2+4+4 = 28 bytes, so the field order and sizes
		/// must match the stream, not the struct's memory layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		[CLSCompliant(false)]
        private struct _SSMHEAD
		{
			public UInt32 Sig;
            public  byte[] Name;
			public UInt16 Date;
			public UInt16 Time;
			/// <summary>
			/// Unpacked size: the exact length SSMUnpack must produce, and the minimum size an
			/// existing extracted file needs before it is verified.
			/// </summary>
			public UInt32 UPSize;
			public Int32  WinSize;
			public _SSMHEAD(int iNameSize)
			{
				Name = new byte[iNameSize];
				Sig = 0;
				Date = 0;
				Time = 0;
				UPSize = 0;
				WinSize = 0;
			}
		}
#pragma warning restore 3019
		/// <summary>
		/// SSMUnpack maps each literal code below 0xC0 to its output byte by indexing this table,
		/// so changing any entry changes the bytes decoded for that code.
		/// </summary>
		static private byte[] SSMInverseFreq = 
		{   
            0, 255, 139, 1, 69, 3, 128, 232, 2, 102, 137, 8, 38, 4, 103, 5, 131,
			119, 16, 80, 195, 205, 10, 118, 15, 203, 6, 144, 12, 192, 11, 235,
			133, 183, 233, 161, 85, 71, 199, 20, 117, 240, 116, 70, 9, 32, 24,
			136, 7, 76, 86, 236, 138, 141, 196, 193, 28, 94, 49, 224, 14, 184,
			248, 59, 64, 63, 254, 208, 194, 114, 125, 129, 68, 82, 106, 182,
			36, 228, 87, 216, 31, 13, 93, 30, 142, 95, 22, 252, 52, 229, 17,
			160, 210, 48, 250, 51, 18, 200, 140, 101, 148, 43, 198, 126, 83,
			220, 50, 53, 26, 100, 21, 25, 124, 56, 78, 244, 176, 81, 211, 115,
			91, 163, 41, 40, 77, 61, 130, 88, 246, 201, 202, 54, 44, 57, 120,
			247, 226, 132, 209, 112, 90, 19, 104, 212, 251, 154, 108, 243, 189,
			33, 204, 180, 105, 62, 46, 96, 66, 60, 152, 110, 29, 84, 179, 164,
			219, 37, 178, 165, 111, 45, 225, 97, 73, 149, 92, 89, 109, 234, 242,
			23, 214, 188, 74, 168, 218, 239, 58, 55, 253, 34, 134, 42, 65, 99,
			123, 156, 238, 249, 72, 127, 146, 67, 227, 107, 122, 185, 186, 98,
			230, 121, 79, 241, 217, 47, 222, 167, 191, 75, 245, 206, 113, 215,
			237, 150, 174, 172, 162, 157, 207, 197, 27, 175, 170, 190, 177, 135,
			181, 187, 223, 166, 153, 145, 39, 231, 221, 158, 35, 169, 147, 
            173,143, 213, 155, 159, 171, 151
		};
		#endregion "Embedded file handlers.  Must match IWML3.H"

		#region "Private data and member functions."
		/// <summary>
		/// Serves both as the number of attempts in each file loop (100) and as the sleep in
		/// milliseconds between attempts.
		/// </summary>
		private const int iLoopSleepTime        =  100;
		private const int _SSMHEAD_SIZEOF_NAME  =   12;
		/// <summary>
		/// The first four bytes of a resource, read little-endian by BinaryReader, must equal this
		/// for the resource to be treated as packed with a header; any other value means the bytes
		/// are copied as they are.
		/// </summary>
		private const UInt32 _SSM_SIGNATURE     = 5067603;
		/// <summary>
		/// Capacity, 516 characters, of every StringBuilder handed to the Win32 calls below.
		/// </summary>
		private const UInt32 MAX_PATH_AND_FILENAME              = 260 + 256; // Covers longest UNC plus TOCR.tmp
		        
		/// <summary>
		/// Set at most once, by the first TocrLoaderInitialize call, and never cleared; decides
		/// whether LoadTocrFromResource extracts anything.
		/// </summary>
		private static bool m_bInitialized      = false;						// Initialized 'attribute'.
		/// <summary>
		/// Starts at zero and rises on every TocrLoaderInitialize call; nothing in this class
		/// lowers it, so only the first call in a process runs the debug-file check.
		/// </summary>
		private static int  m_iRefCount         = false ? 1:0;					// Tocr component Instance Reference Counter.
		/// <summary>
		/// Chunk size for copying unpacked resources. It is static and is lowered to a resource's
		/// length when that is smaller, e.g. a 40000-byte resource leaves it at 40000 for every
		/// later copy.
		/// </summary>
		private static int  m_iReadWriteBufferSize  = 512*1000;					// Default size of buffer to read from virtual SDD Stream.
		/// <summary>
		/// Path of the resource file handled most recently, overwritten by each
		/// LoadAssemblyResource call.
		/// </summary>
		private static string m_strTocrNameAndPath = null;
		/// <summary>
		/// Per-instance handle on the lock file, held open from CreateLockFile until
		/// TocrLoaderTerminate.
		/// </summary>
		private FileStream    m_LockFile;

		#region "Symbols and structures for win32 external functions used in managed API calls only."
        [DllImport("kernel32.dll")]
		static extern private UInt32 GetACP();
        [DllImport("kernel32.dll")]
        static extern private UInt32 GetModuleFileName(IntPtr hModule, [Out] StringBuilder sbModuleFilename, UInt32 dwFilenameSize);
        [DllImport("kernel32.dll")]
        static extern private UInt32 GetPrivateProfileString(string strSectionName, string strKeyName, string strDefaulValue, [Out] StringBuilder sbValue, UInt32 dwValueSize, string strIniName);
        [DllImport("kernel32.dll")]
        static extern private UInt32 GetLongPathName(string strShortPath,[Out] StringBuilder sbLongPath,UInt32 nBufferLength);
        [DllImport("kernel32.dll")]
        static extern private UInt32 GetSystemDirectory([Out] StringBuilder sbSystemDir, UInt32 nBufferLength);
        [DllImport("kernel32.dll")]
        static extern private UInt32 GetWindowsDirectory([Out] StringBuilder sbWindowsDir, UInt32 nBufferLength);
        [DllImport("kernel32.dll", CharSet=CharSet.Auto)]
        static extern private int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);
		#endregion "Symbols and structures for win32 external functions used in managed API calls only."

		#endregion "Private data and member functions."


		#region "Constructors."

        /// <summary>
        /// Default constuctor.
		/// </summary>
		internal TocrLoader() 
		{
		}
		#endregion "Constructors."

        /// <summary>
        /// Instance method, <see cref="TocrLoader.LoadTocrFromResource"/> - This method will initialize the virtual file system and load the TOCRR3 specified DDNs,
		/// if not already loaded.
		/// </summary>
        internal void LoadTocrFromResource(IntPtr instanceId)
        {
            // Taken before the initialization check so the static count and flags change on one
            // thread at a time; the finally block releases it even when extraction throws.
            monitor_entry_TocrLoader();
            try
            {
                // Returns false only when the first call in the process found the debug marker
                // file; after that no call in the process extracts anything.
                if (TocrLoaderInitialize())
                {

                    String strDirectorySeparatorCharacter = new String(Path.DirectorySeparatorChar, 1);

                    String strTempDir = "";
                    try
                    {
                        StringBuilder sbIniPath = null;
                        sbIniPath = new StringBuilder((int)(MAX_PATH_AND_FILENAME));
                        // With a null module handle this yields the running executable's path; the
                        // ini is looked for beside it, e.g. C:\App\run.exe becomes
                        // C:\App\smartzoneengineloader.ini.
                        UInt32 GMFN_Length = GetModuleFileName(IntPtr.Zero, sbIniPath, MAX_PATH_AND_FILENAME);

                        if (GMFN_Length > 0)
                        {
                            int lastIndexOfDirChar = sbIniPath.ToString().LastIndexOf(Path.DirectorySeparatorChar);
                            // Needs a separator past position 0; otherwise the ini lookup is
                            // skipped and the fallback folder below is used.
                            if (lastIndexOfDirChar > 0)
                            {
                                int iLength = sbIniPath.Length;
                                sbIniPath.Remove(lastIndexOfDirChar, iLength - lastIndexOfDirChar);
                                sbIniPath.Append(@"\smartzoneengineloader.ini");
                                // Note: Under .Net (unlike native), you *must* create a fixed size buffer for out parms like StringBuilder or StringBuilder.Append() will fail.

                                StringBuilder sbTempDir = new StringBuilder((int)(MAX_PATH_AND_FILENAME));
                                // A zero return or an empty value means the key is absent, and the
                                // fallback below applies.
                                if ((GetPrivateProfileString("smartzoneengineloader", "tempdir", "", sbTempDir, MAX_PATH_AND_FILENAME, sbIniPath.ToString()) > 0) && sbTempDir.Length > 0)
                                {
                                    // Strips one trailing separator so the later append adds
                                    // exactly one, e.g. D:\Ocr\ becomes D:\Ocr.
                                    if (sbTempDir[sbTempDir.Length - 1] == Path.DirectorySeparatorChar)
                                    {
                                        sbTempDir.Remove(sbTempDir.Length - 1, 1);
                                    }
                                    strTempDir = sbTempDir.ToString();
                                }
                            }
                        }
                    }
                    catch
                    {
                        //Throwing away any potential native errors here to 
                        // progress to below.
                    }

                    // Fallback path only; unlike a configured tempdir, it gets a Drarivan
                    // subfolder appended.
                    if (strTempDir == null || strTempDir.Length == 0)
					{
						bool bIsWinNT = false;
						try
						{
							// The NT platform with a major version above 4 uses the temp path;
							// other platforms use the common application data folder.
							bIsWinNT = (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major > 4);
							// Windows 2000 and NT6+
							if (bIsWinNT)
							{
								strTempDir = System.IO.Path.GetTempPath();
                            }
							else
							{
								strTempDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
							}
						}
						catch
						{
						}
						// If the lookup above threw or returned empty, the Windows directory is
						// the last resort.
						if (strTempDir.Length == 0)
						{
							StringBuilder sbTempDir = new StringBuilder((int)(MAX_PATH_AND_FILENAME));
							GetWindowsDirectory(sbTempDir, MAX_PATH_AND_FILENAME);
							strTempDir = sbTempDir.ToString();
						}

						if (bIsWinNT)
						{
							// This will use _resolved_ path names to accomadate Windows 2000 Terminal Servies.
							StringBuilder sbTempDir = new StringBuilder((int)(MAX_PATH_AND_FILENAME));
							// Expands any 8.3 short names so the folder is passed on in long form.
							GetLongPathName(strTempDir, sbTempDir, MAX_PATH_AND_FILENAME);
							strTempDir = sbTempDir.ToString();
                        }

                        strTempDir = Path.Combine(strTempDir, "Drarivan");
                    }

                    if (!(strTempDir.EndsWith(strDirectorySeparatorCharacter)))
                    {
                        strTempDir += strDirectorySeparatorCharacter;
                    }

                    // The folder name is SmartZone followed directly by this assembly's version,
                    // with no separator, so different assembly versions extract into different
                    // folders.
                    strTempDir += "SmartZone";
                    Assembly currentAsm = Assembly.GetExecutingAssembly();
                    strTempDir += currentAsm.GetName().Version.ToString();

                    // The worker is told the folder before any file is written into it.
                    WorkerImports.WorkerSetEngineFilesPath(instanceId, strTempDir);
                    // Opened before extraction, so the folder exists and is held while files are
                    // written; TocrLoaderTerminate takes the folder to delete from this file.
                    CreateLockFile(strTempDir);

                    // Each call extracts or verifies one resource; a throw here stops the
                    // remaining files and the ini.
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCR3.GAR");
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCR3.N3S");
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCR3.QNP");
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCR3.TEH");
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCRRDLL.DLL");
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCRRSERVICE.EXE");
                    LoadAssemblyResource("Drarivan.SmartZoneOCRSdk", strTempDir, "TOCRHOST.EXE");

                    // Written last, and only if absent, so an existing TOCRR.ini is kept.
                    CreateTocrIniFile(strTempDir);
                }
            }
            finally
            {
                monitor_exit_TocrLoader();
            }
        }
        

        /// <summary>
        /// Checks the platform, which throws on an unsupported pointer size. On the first call
        /// only, it sets the flag unless PicWorkerLoaderDebug.txt exists in the system directory,
        /// then returns the flag; later calls read it unchanged.
        /// </summary>
        private bool TocrLoaderInitialize()
        {
            CheckSupportedPlatform();

            // Each call raises the count by one, so this block runs only when the count goes from
            // 0 to 1.
            if ((m_iRefCount = ++m_iRefCount) == 1)
            {
                StringBuilder sbIniPath = new StringBuilder((int)(MAX_PATH_AND_FILENAME));
                GetSystemDirectory(sbIniPath, MAX_PATH_AND_FILENAME);

                String strDirectorySeparatorCharacter = new String(Path.DirectorySeparatorChar, 1);
                if (!(sbIniPath.ToString().EndsWith(strDirectorySeparatorCharacter)))
                {
                    sbIniPath.Append(strDirectorySeparatorCharacter);
                }

                sbIniPath.Append("PicWorkerLoaderDebug.txt");

                // If this file exists on the first call, the flag stays false for the rest of the
                // process.
                if (!File.Exists(sbIniPath.ToString()))
                {
                    if (!m_bInitialized)
                    {
                        m_bInitialized = true;
                    }
                }
            }
            return m_bInitialized;
        }

		/// <summary>
        /// Private function that reads the component's embedded resources and writes them 
		/// out to the correct path, per .Net guidelines.
		/// </summary>
		/// <param name="strComponentName">The assembly name</param>
		/// <param name="strBaseDirPath">The directory path to write the files to</param>
		/// <param name="strResourceName">The DDN name (if null then will use the second portion of the assmeblies dll-less name)</param>
		private void LoadAssemblyResource(string strComponentName, string strBaseDirPath, string strResourceName)
		{
			// Resources are always read from this assembly's manifest, whichever assembly called
			// in.
			Assembly assem = Assembly.GetExecutingAssembly();

			// If the resource name is not specified via the API parameter, get the second portion of the assemblies dll-less name.
			if (strResourceName == null)
			{
				int iLastDot = assem.GetName().Name.LastIndexOf(".");
				if (iLastDot > -1)
				{
					strResourceName = assem.GetName().Name.Remove(0, iLastDot + 1);
				}
				else
				{
					strResourceName = assem.GetName().Name;
				}
				// E.g. Drarivan.SmartZoneOCRSdk becomes DRARIVAN.SMARTZONEOCRSDK and then
				// DRARIVAN.ssm, because ChangeExtension replaces the text after the last dot.
				String strExtension = strComponentName.ToUpper(CultureInfo.CurrentCulture);
				strExtension = System.IO.Path.ChangeExtension(strExtension, ".ssm");
				strResourceName += "." + strExtension;
			}

			// For example, "Drarivan.SmartZoneOCRSdk" with "TOCR3.GAR" gives the resource name
			// "Drarivan.SmartZoneOCRSdk.TOCR3.GAR.SSM".
			String strResourceString = strComponentName + "." + strResourceName + ".SSM";
			// The manifest lookup matches this exact name, e.g.
			// Drarivan.SmartZoneOCRSdk.TOCR3.GAR.SSM.
			Stream resourceStream = assem.GetManifestResourceStream(strResourceString);
			
			// Check for valid resource reference.
			if (resourceStream == null)
			{
				String strException = "No resource found by the name of ";
				strException += strResourceString;
				// Missing or empty resources throw before any file is touched.
				throw new LoadingDataFilesException(strException);
			}
			
			// Check for valid resource length.
			if (0 == resourceStream.Length)
			{
				String strException = "Zero length resource found by the name of ";
				strException += strResourceString;
				throw new LoadingDataFilesException(strException);
			}

			// ISA-NT3 resource header.
			BinaryReader br = new BinaryReader (resourceStream);
			_SSMHEAD ssmhdr = new _SSMHEAD (_SSMHEAD_SIZEOF_NAME);
			bool bIsResourceCompressed = false;
			
			ssmhdr.Sig = br.ReadUInt32 ();
            // On a signature match the whole header is consumed, leaving the stream at the packed
            // data; VerifyExistingFile and the unpack path depend on that position.
            if (_SSM_SIGNATURE == ssmhdr.Sig)
			{
				bIsResourceCompressed = true;
				ssmhdr.Name = br.ReadBytes (_SSMHEAD_SIZEOF_NAME);
				ssmhdr.Date = br.ReadUInt16 ();
				ssmhdr.Time = br.ReadUInt16 ();
				ssmhdr.UPSize = br.ReadUInt32 ();
				ssmhdr.WinSize = br.ReadInt32 ();
			}
			else
			{
				// We didn't read a sig, so back up to offset zero.
				resourceStream.Seek (0, SeekOrigin.Begin);
			}


		    // Attempt to acquire a sharing lock.
		    String strDirectorySeparatorCharacter = new String(Path.DirectorySeparatorChar, 1);
		    // The target is the resource name directly under the base folder, e.g.
		    // <folder>\TOCR3.GAR.
		    m_strTocrNameAndPath = strBaseDirPath + strDirectorySeparatorCharacter + strResourceName;
            FileStream fs = null;
            FileStream fsw = null;
            // Up to 100 attempts. Each one either breaks (file verified or written) or creates the
            // folder or sleeps and retries. If every attempt fails, the method returns without
            // throwing.
            for (int i = 0; i < iLoopSleepTime; i++)
            {
                try
                {
                    // Read access with read sharing lets several processes verify the same file at
                    // once; while a writer holds FileShare.None, this open fails and is retried.
                    fs = File.Open(m_strTocrNameAndPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (!bIsResourceCompressed)
                    {
                        // A shorter file is treated as still being written; wait and reopen.
                        if (fs.Length >= resourceStream.Length)
                        {
                            // File already exists; its content must match the resource.
                            VerifyExistingFile(fs, resourceStream, false, 0, strResourceName);
                            break;
                        }
                        Thread.Sleep(iLoopSleepTime);
                    continue;
                }
                    // Need to check resource UP size, as well.
                    else if (fs.Length < (long)ssmhdr.UPSize)
                    {
                        Thread.Sleep(iLoopSleepTime);
                        continue;
                    }
                    // Else it exists and the appropriate size; its content must match the resource.
                    VerifyExistingFile(fs, resourceStream, true, ssmhdr.UPSize, strResourceName);
                    break;
                }
                catch (DirectoryNotFoundException)
                {
				try
				{
					// The folder is created and the open retried, which then reports the file as
					// not found.
					Directory.CreateDirectory (strBaseDirPath);
					continue;
				}
                    catch (IOException)
                    {
                        Thread.Sleep(iLoopSleepTime);
                        // Another process may have created the folder meanwhile; retry if it now
                        // exists, otherwise rethrow.
                        if (Directory.Exists(strBaseDirPath))
						{
							continue;
						}
						throw;
					}
                }
                catch (FileNotFoundException)
                {
                    try
                    {
                        // CreateNew with no sharing lets only one process create and fill the
                        // file. Another process gets an IOException, sleeps, and on its next
                        // attempt opens and verifies the finished file.
                        fsw = File.Open(m_strTocrNameAndPath, FileMode.CreateNew, FileAccess.Write, FileShare.None);

                        if (!bIsResourceCompressed)
						{
                            if (m_iReadWriteBufferSize > resourceStream.Length)
							{
                                m_iReadWriteBufferSize = (int)resourceStream.Length;
							}
                            byte[] baBuffer = new byte[m_iReadWriteBufferSize];

                            for (; ; )
                            {
                                // Copies from offset zero, since the stream was rewound when no
                                // signature matched.
                                int iReadCount = resourceStream.Read(baBuffer, 0, m_iReadWriteBufferSize);
                                if (iReadCount == 0)
								{
									// Nothing more to read, so EOF.
									break;
                                }
                                fsw.Write(baBuffer, 0, iReadCount);
                            }
                        } // Else resource is compressed.
                        else
						{
							// Sized to the whole resource but filled only with the bytes after the
							// header; the read loop ends on a zero-byte read.
							byte[] baCompBuffer = new byte[(int)resourceStream.Length];
							byte[] baOutBuffer = new byte[(int)ssmhdr.UPSize];

							// Read entire resource in...
							int iRemainingReadBytes = (int)resourceStream.Length;
							int iOffsetIntoBuffer = 0;
                                while (0 < iRemainingReadBytes)
                                {
                                int iBytesRead = resourceStream.Read(baCompBuffer, iOffsetIntoBuffer, iRemainingReadBytes);

                                if (0 == iBytesRead)
                                {
                                    // We read less than the remaining bytes, so EOF.
                                    break;
                                }
                                iOffsetIntoBuffer += iBytesRead;
                                iRemainingReadBytes -= iBytesRead;
								}

							// Decompress the resource.
							if (!SSMUnpack(baCompBuffer, baOutBuffer))
							{
								StringBuilder sbErrorMessage = new StringBuilder(2056);
								sbErrorMessage.Append("Error occurred decompressing resource: ");
								sbErrorMessage.Append(strResourceName);
								// Corrupt packed data throws here instead of writing any output.
								throw new InternalException(sbErrorMessage.ToString());
                                }

                            // Writes exactly UPSize bytes; SSMUnpack has already confirmed it
                            // filled the buffer.
                            fsw.Write(baOutBuffer, 0, (int)ssmhdr.UPSize);
						}
                    }
                    catch (IOException)
                    {
                        // Includes losing the CreateNew race; the next attempt reopens the file
                        // for verification.
                        Thread.Sleep(iLoopSleepTime);
                        continue;
                    }
                }
                catch (IOException)
                {
                    // Other I/O failures, such as a sharing violation while another process writes
                    // the file, are retried after a sleep.
                    Thread.Sleep(iLoopSleepTime);
                    continue;
                }
			
                finally
                {
                    // Both handles are closed on every exit from an attempt, including continue
                    // and break.
                    if (fs != null)
                    {
                        fs.Close();
                    }
                    if (fsw != null)
                    {
                        fsw.Close();
                    }
                }
                if (fsw != null)
			{
                    fsw.Close();
                }

				// Reached after the write path finishes.
				break;
            } // End 1st for() loop for file locks.
		}

		/// <summary>
		/// Compares an extracted file byte for byte with what the resource yields, unpacking it
		/// first when it is packed. A difference in length or content closes fs and throws
		/// InvalidDataException. The stream's position is restored, so the caller's reads are
		/// unaffected.
		/// </summary>
		private void VerifyExistingFile(FileStream fs, Stream resourceStream, bool bIsResourceCompressed, UInt32 uiUPSize, string strResourceName)
		{
			long lResourcePosition = resourceStream.Position;
			byte[] baResource = new byte[(int)resourceStream.Length];
			// Reads only from the current position on, so a packed resource's 28-byte header is
			// skipped, e.g. a 1000-byte packed resource gives 972 data bytes in a 1000-byte
			// buffer.
			int iRemaining = (int)(resourceStream.Length - lResourcePosition);
			int iOffset = 0;
			while (0 < iRemaining)
			{
				int iRead = resourceStream.Read(baResource, iOffset, iRemaining);
				if (0 == iRead)
				{
					break;
				}
				iOffset += iRead;
				iRemaining -= iRead;
			}
			resourceStream.Seek(lResourcePosition, SeekOrigin.Begin);

			byte[] baExpected = baResource;
			// For a resource that is not packed, the expected length is the count actually read.
			int iExpectedLength = iOffset;
			if (bIsResourceCompressed)
			{
				baExpected = new byte[(int)uiUPSize];
				if (!SSMUnpack(baResource, baExpected))
				{
					throw new InternalException("Error occurred decompressing resource: " + strResourceName);
				}
				iExpectedLength = baExpected.Length;
			}

			// Length is checked first, so a longer file, which passed the caller's size test,
			// fails without being read.
			bool bMatches = (fs.Length == iExpectedLength);
			if (bMatches)
			{
				fs.Seek(0, SeekOrigin.Begin);
				byte[] baExisting = new byte[iExpectedLength];
				int iExistingOffset = 0;
				while (iExistingOffset < iExpectedLength)
				{
					int iRead = fs.Read(baExisting, iExistingOffset, iExpectedLength - iExistingOffset);
					if (0 == iRead)
					{
						break;
					}
					iExistingOffset += iRead;
				}
				// A short read from fs also counts as a mismatch.
				bMatches = (iExistingOffset == iExpectedLength);
				for (int j = 0; bMatches && j < iExpectedLength; j++)
				{
					bMatches = (baExisting[j] == baExpected[j]);
				}
			}

			if (!bMatches)
			{
				fs.Close();
				throw new InvalidDataException("Existing file does not match resource: " + strResourceName);
			}
		}

		/// <summary>
		/// Writes TOCRR.ini into the base folder, creating the folder if needed. It holds fixed
		/// wait settings, and both the service path and the data path are set to the folder in
		/// quotes; an existing ini is never overwritten.
		/// </summary>
		private void CreateTocrIniFile(string strBaseDirPath)
		{
			StringBuilder sbTocrIni = new StringBuilder();

			sbTocrIni.Append(strBaseDirPath);

			String strDirectorySeparatorCharacter = new String(Path.DirectorySeparatorChar, 1);
			if (!(sbTocrIni.ToString().EndsWith(strDirectorySeparatorCharacter)))
			{
				sbTocrIni.Append(strDirectorySeparatorCharacter);
			}

			sbTocrIni.Append("TOCRR.ini");

            // Attempt to acquire a sharing lock.
            for (int i = 0; i < iLoopSleepTime; i++)
            {
				try
				{
                    if (!Directory.Exists(strBaseDirPath))
					{
                        Directory.CreateDirectory(strBaseDirPath);
						// A newly created folder is checked again on the next attempt.
						continue;
					}
				}
                catch (IOException)
                {
                    Thread.Sleep(iLoopSleepTime);
					continue;
				}

                try
                {
                    if (!File.Exists(sbTocrIni.ToString()))
					{
						// The ini text is encoded in the system ANSI code page returned by GetACP,
						// so non-ASCII characters in the folder path use that code page.
						UInt32 uiWinAnsiCP = GetACP();
                        using (StreamWriter IniWriter = new StreamWriter(sbTocrIni.ToString(), false, Encoding.GetEncoding(Convert.ToInt32(uiWinAnsiCP))))
                        {
                            IniWriter.WriteLine("[API]");
                            IniWriter.WriteLine("Error Mode=0");
                            IniWriter.WriteLine("Mutex Wait=20000");
                            IniWriter.WriteLine("Event Wait=20000");
                            IniWriter.WriteLine(" ");
                            IniWriter.WriteLine("[Service]");
                            IniWriter.WriteLine("Error Mode=0");
                            IniWriter.WriteLine("Mutex Wait=20000");
                            IniWriter.Write("Service Path= \"");
                            IniWriter.Write(strBaseDirPath.ToString());
                            IniWriter.Write("\"");
                            IniWriter.WriteLine();
                            IniWriter.Write("Data Path= \"");
                            IniWriter.Write(strBaseDirPath.ToString());
                            IniWriter.Write("\"");
                            IniWriter.WriteLine();
                            IniWriter.Close();
                        }
				    continue;
				}
				}
				catch (IOException)
				{
				// A write or sharing failure sleeps, then the next attempt checks again.
				Thread.Sleep(iLoopSleepTime);
				}
            } // End 1st for() loop for file locks.
        }

        /// <summary>
        /// Opens ~~~.lck in the base folder, creating it if needed, and keeps the handle in
        /// m_LockFile. Read access with read-write sharing lets several processes hold it at once,
        /// and the retry loop waits for the folder to exist.
        /// </summary>
        private void CreateLockFile(string strBaseDirPath)
        {
            StringBuilder sbFileLock = new StringBuilder();

            sbFileLock.Append(strBaseDirPath);

            String strDirectorySeparatorCharacter = new String(Path.DirectorySeparatorChar, 1);
            if (!(sbFileLock.ToString().EndsWith(strDirectorySeparatorCharacter)))
            {
                sbFileLock.Append(strDirectorySeparatorCharacter);
            }

            sbFileLock.Append("~~~.lck");

            for (int i = 0; i < iLoopSleepTime; i++)
            {
                try
                {
                    if (!Directory.Exists(strBaseDirPath))
                    {
                        Directory.CreateDirectory(strBaseDirPath);
                        continue;
                    }
                }
                catch (IOException)
                {
                    Thread.Sleep(iLoopSleepTime);
                    continue;
                }

                try
                {
                    m_LockFile = File.Open(sbFileLock.ToString(), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                    // stay locked until termination
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(iLoopSleepTime);
                    continue;
                }
            }
        }

        /// <summary>
        /// TocrLoaderTerminate(): releases the lock file and removes the OCR support files.
        /// </summary>
        /// <param name="fastLoad">
        ///     true  = leave OCR support files in place for fast loading on successive runs
        ///     false = delete OCR support files (default)
        /// </param>
        /// <returns>True if the OCR support files were deleted.</returns>
		public bool TocrLoaderTerminate(bool fastLoad)
		{
            monitor_entry_TocrLoader();

			try
			{
				// No lock file was opened by this instance, so nothing is released and false is
				// returned.
				if (m_LockFile != null)
				{
                    String fileToDelete = m_LockFile.Name;
                    String folderToDelete = null;

                    try
                    {
                        // Closes this instance's handle first; if another handle is still open,
                        // File.Delete fails with IOException and nothing is removed.
                        m_LockFile.Close();

                        if (File.Exists(fileToDelete))
                        {
                            folderToDelete = Path.GetDirectoryName(fileToDelete);
                            File.Delete(fileToDelete);
                        }
                    }
                    catch (IOException)
                    {
                        // one or more files are in use
                        // do not delete anything
                        return false;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // file or folder are read-only
                        // do not delete anything
                        return false;
                    }

                    try
                    {
                        // Checked again so the folder is deleted only when the lock file is really
                        // gone.
                        if (!File.Exists(fileToDelete))
                        {
                            // the lock file is gone
                            // delete all OCR support files and folders unless we're fast loading
                            if (!fastLoad && folderToDelete != null)
                            {
                                // Recursive delete of every extracted file and the folder itself;
                                // a file still in use makes it throw, returning false.
                                Directory.Delete(folderToDelete, true);
                                return true;
                            }
                        }
                    }
                    catch (IOException)
                    {
                        return false;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        return false;
                    }
				}
			}
			finally
			{
                monitor_exit_TocrLoader();
			}
            // Reached when no lock file is held, when fastLoad keeps the files, or when the lock
            // file no longer existed at close.
            return false;
		}

        private bool CheckSupportedPlatform()
        {
            bool bSupported = CheckSupportedPlatform(true);
            return bSupported;
        }

        /// <summary>
        /// Accepts a 4- or 8-byte pointer size. Any other size returns false, or throws
        /// PlatformNotSupportedException naming this assembly when bThrowException is set.
        /// </summary>
        private bool CheckSupportedPlatform(bool bThrowException)
        {
            bool bSupported = false;

            if (IntPtr.Size == 4)
            {
                // Valid 32 bit vector support.
                bSupported = true;
            }
            else if (IntPtr.Size == 8)
            {
                // Valid 64 bit vector support.
                bSupported = true;
            }
            else if (bThrowException)
            {
                Assembly execAssembly = Assembly.GetExecutingAssembly();
                AssemblyName thisAssemblyName = execAssembly.GetName();
                string strMessage = "The " + thisAssemblyName.Name;
                strMessage += " component does not support ";

                if (IntPtr.Size == 8)
                {
                    strMessage += "a 64 bit environment.";
                }
                else
                {
                    strMessage += "this environment.";
                }
                throw new PlatformNotSupportedException(strMessage);
            }

            return bSupported;
        }
		
		/// <summary>
		/// Private helper to descompress the ISA-PIC chunks and data lump.  This function will
		/// throw an exception on the imbedded Strings overflowing the input or output buffers.
		/// </summary>
		/// <param name="InBuffer">The imput buffer.</param>
		/// <param name="OutBuffer">The out buffer (containing the decompressed data).</param>
		/// <returns>True on success, false on detecting corrupted data.</returns>
		private bool SSMUnpack(byte[] InBuffer, byte[] OutBuffer)
		{
			// Decodes three kinds of token until an 0xFF 0xFF end marker: codes below 0xC0 are
			// literals mapped through the table, 0xF0 to 0xFE start a run of raw bytes, and 0xC0
			// to 0xEF copy from output already written. Reading or writing past either buffer
			// throws IndexOutOfRangeException rather than returning false.
			uint e;
			uint len;
			uint off;

			byte c;
			int i = 0;
			int o = 0;

			for (;;)
			{
				c = InBuffer[i++];

				if (c < 0xC0)
				{
					OutBuffer[o++] = SSMInverseFreq[c];
					continue;
				}
				if (c >= 0xF0)
				{
					if (c != 0xFF)
					{
						// The low nibble n copies n+1 raw bytes, because the do-while tests c--
						// after each copy; e.g. 0xF2 copies the next 3 input bytes.
						c &= 0x0F;
						do
						{
							OutBuffer[o++] = InBuffer[i++];
						} while ((0 != c--));
						continue;
					}
					else
					{
						// 0xFF ends the data only when followed by another 0xFF; any other second
						// byte marks the data as corrupt.
						if (InBuffer[i++] == 0xFF)
						{
							break; // End of data?
						}
						else
						{
							return false;
						}
					}
				}
				// The first byte joins the next one into a 16-bit token. Bit 0x2000 is bit 5 of
				// the first byte, so 0xC0 to 0xDF give the short form and 0xE0 to 0xEF the long
				// form.
				e = (uint)((c << 8) + InBuffer[i++]);

				if ((e & 0x2000) == 0)
				{
					// Short form: length 3 to 10 and distance 0 to 1023, e.g. 0xC4 0x05 gives e =
					// 0xC405, len = 1 + 3 = 4 and off = 5.
					len = ((e >> 10) & 7) + 3;
					off = e & 0x3FF;
				}
				else
				{
					// Long form reads a third byte: length 4 to 67 and a 14-bit distance of up to
					// 16383.
					len = ((e >> 6) & 63) + 4;
					off = (uint)(((e & 63) << 8) + InBuffer[i++]);
				}

				// The copy starts off+1 bytes back, e.g. off 5 at o = 20 starts at 15. Copying
				// byte by byte lets a distance shorter than the length repeat a pattern.
				int iCopyIndex = o - ((int)off + 1);
				while (0 != len--)
				{
					OutBuffer[o++] = OutBuffer[iCopyIndex++];
				}
			} // End for() to decompress resource.

			// Check some simple conditions.
			if ((i > InBuffer.Length) || (OutBuffer.Length != o))
			{
				// Success also requires the output to be filled exactly, so data that ends early
				// returns false.
				return false;
			}

			return (true);
		}

        void monitor_entry_TocrLoader()
        {
            // Locks on the TocrLoader type object, so all instances in the process share one lock;
            // every Enter must be paired with Exit, as the try/finally blocks above do.
            System.Threading.Monitor.Enter(typeof(TocrLoader));
        }

        void monitor_exit_TocrLoader()
        {
            System.Threading.Monitor.Exit(typeof(TocrLoader));
        }

    } // end TocrLoader class
}
