/*
 * Loads and unloads a native recognition module with a reference count, and declares P/Invoke
 * entry points into that module. Each call to LoadWorkerDllFromResource raises a shared count
 * under a lock on the type, and only the first call creates and initializes the loader.
 * UnloadWorkerDll lowers the count and terminates the loader at zero, so every successful load
 * needs exactly one unload. The loader is given the same module name that every import names,
 * together with an embedded resource chosen by process bitness. WorkerInitialize produces a
 * workspace handle that WorkerInitialize2 and WorkerInitializeSmartZone take. String arguments go
 * out as UTF-16, and returned text comes back as a raw IntPtr.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Drarivan.Loader.Net;
using System.IO;
using System.Threading;
using System.Resources;
using Microsoft.Win32;

namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// All members are static. The Type object of this class is the lock that serializes loading
    /// against unloading.
    /// </summary>
    class WorkerImports
    {

        #region Worker Dll Management
        /// <summary>
        /// Passed unchanged as the second argument of WorkerLoaderInitialize.
        /// </summary>
        private const string GUID = "{76740DB5-6F4B-4b61-BFA1-52DEC0240FE3}";
        /// <summary>
        /// Kept const because attribute arguments must be compile-time constants. Every DllImport
        /// below names this module.
        /// </summary>
        private const string AccDLLversion = "Drarivan.SmartZoneICR4.Common.4.0.1.17.ssm";
        /// <summary>
        /// Created by the first successful load and used by UnloadWorkerDll to terminate. It is
        /// never cleared; a later load after termination replaces it.
        /// </summary>
        private static WorkerLoader workerLoader;
        /// <summary>
        /// Number of load calls not yet undone. A failed load takes back its own increment. For
        /// example, two successful loads give 2, and one unload then leaves 1 with the module still
        /// loaded.
        /// </summary>
        private static int _Instance = 0;
        /// <summary>
        /// True from a successful WorkerLoaderInitialize until the matching WorkerLoaderTerminate.
        /// IsWorkerDllLoaded reads it without taking the lock.
        /// </summary>
        private static bool workerDllLoaded = false;

        /// <summary>
        /// Returns the same text as AccDLLversion. This keeps the name handed to the loader
        /// identical to the name the imports resolve, so changing one without the other breaks that
        /// match.
        /// </summary>
        private static string GetWorkerDllName()
        {
            return "Drarivan.SmartZoneICR4.Common.4.0.1.17.ssm";
        }

        private static string GetWorkerDllResourceName()
        {
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. Native code only loads
            // into a process of matching bitness, so the matching embedded resource is picked
            // here.
            if (IntPtr.Size == 8)
            {
                // Manifest resource names are the default namespace followed by the file name.
                // Only the 64-bit resource adds 64 to the base name; the module name passed to the
                // loader is the same for both.
                return  "Drarivan.SmartZoneICRSdk.Drarivan.SmartZoneICR4.Common64.4.0.1.17.ssm";
            }
            else
            {
                return  "Drarivan.SmartZoneICRSdk.Drarivan.SmartZoneICR4.Common.4.0.1.17.ssm";
            }
        }

        /// <summary>
        /// Counts every call, even when the module is already loaded, and initializes the loader
        /// only when workerDllLoaded is false. On any exception it restores the count before
        /// throwing. If the lock ensures the first caller's initialization finishes before others
        /// run, later callers return without touching the loader.
        /// </summary>
        internal static void LoadWorkerDllFromResource()
        {
            // Holding the type lock means two threads cannot both see workerDllLoaded as false and
            // initialize twice. It also keeps the load from interleaving with UnloadWorkerDll.
            lock (typeof(WorkerImports))
            {
                // Incremented before the attempt so that both catch blocks can undo it.
                Interlocked.Increment(ref _Instance);
                try
                {
                    if (!workerDllLoaded)
                    {
                        workerLoader = new WorkerLoader();
                        workerLoader.WorkerLoaderInitialize(GetWorkerDllName(), GUID, GetWorkerDllResourceName());
                        // Set only after initialization returns. If initialization throws, the
                        // flag stays false and the next call tries again.
                        workerDllLoaded = true;
                    }
                }
                catch (WorkerLoaderException e)
                {
                    // Gives back this call's increment, so a failed load does not leave the count
                    // above the number of successful loads.
                    Interlocked.Decrement(ref _Instance);
                    // If a file exists at the loader's extraction path, the failure is reported as
                    // an InternalException asking whether the required files are present.
                    // Otherwise the loader's own exception propagates.
                    if (File.Exists(workerLoader.GetExtractionNameAndPath()))
                        throw new InternalException("Could not initialize SmartZoneICR.  Are all of the correct files on this PC?");
                    else
                        throw e;
                }
                catch (Exception e)
                {
                    // Any other failure also gives back the increment before rethrowing.
                    Interlocked.Decrement(ref _Instance);
                    throw e;
                }
            }
        }

        /// <summary>
        /// Does nothing while the module is not loaded, so an unmatched unload cannot push the
        /// count below zero. Example: after two loads the count is 2. The first unload leaves 1 and
        /// keeps the module; the second reaches 0 and calls WorkerLoaderTerminate.
        /// </summary>
        internal static void UnloadWorkerDll()
        {
            
            // The same type lock as loading, so termination cannot run while another thread is in
            // the middle of a load.
            lock (typeof(WorkerImports))
            {
                if (workerDllLoaded == true)
                    if (Interlocked.Decrement(ref _Instance) == 0)
                    {
                        workerLoader.WorkerLoaderTerminate();
                        // Cleared so that a later LoadWorkerDllFromResource builds and initializes
                        // a fresh loader.
                        workerDllLoaded = false;
                    }
            }
        }

        /// <summary>
        /// Reads the flag outside the lock, so the answer can be out of date by the time the caller
        /// acts on it.
        /// </summary>
        internal static Boolean IsWorkerDllLoaded()
        {
            return workerDllLoaded;
        }

        #endregion

        #region Global

        /// <summary>
        /// Signature of the callback passed to WorkerInitialize as pfnDR, alongside pUser. If the
        /// native side keeps the pointer, the caller must keep this delegate instance referenced
        /// for as long, because the unmanaged thunk becomes invalid once the delegate is collected.
        /// </summary>
        internal delegate Boolean DesignRunProc(IntPtr worker);


        /// <summary>
        /// Returns the workspace handle through the out parameter. componentDLLName is marshalled
        /// as UTF-16, and controlType is a plain Int32.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerInitialize(out IntPtr workspace, String componentDLLName, Int32 controlType, DesignRunProc pfnDR, IntPtr pUser);

        /// <summary>
        /// Consumes the workspace from WorkerInitialize and returns another handle through dwPegID.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerInitialize2(IntPtr workspace, out IntPtr dwPegID);

        /// <summary>
        /// Like WorkerInitialize2, takes the workspace and returns a further handle, here through
        /// smartzoneID.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerInitializeSmartZone(IntPtr workspace, out IntPtr smartzoneID);

        /// <summary>
        /// Takes no handle. The Boolean result has no MarshalAs, so the runtime reads it as a
        /// 4-byte Win32 BOOL.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Boolean WorkerCanDestroy();

        /// <summary>
        /// Handles here are bare IntPtr values. Nothing on the managed side tracks or frees them,
        /// so releasing them goes through this call and WorkerDestroySmartZone.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDestroyWorkspace(IntPtr workspace);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDestroySmartZone(IntPtr worker);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetDebug(IntPtr worker, out Int32 pVal);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetDebug(IntPtr worker, Int32 newVal);

        /// <summary>
        /// The path comes back as a raw pointer rather than a managed string. Because the import is
        /// declared Unicode, the caller reads it as UTF-16 text, for example with
        /// Marshal.PtrToStringUni.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetDebugLogFile(IntPtr worker, out IntPtr pVal);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetDebugLogFile(IntPtr worker, String newVal);

        /// <summary>
        /// The level is a plain Int32. ErrorLevelInfo values cast to it directly; for example,
        /// Detailed passes 2.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetErrorLevel(IntPtr worker, out Int32 pVal);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetErrorLevel(IntPtr worker, Int32 newVal);

        /// <summary>
        /// msg goes out as UTF-16 together with a separate Int32 value.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerLogMessage(IntPtr worker, String msg, Int32 val);

        /// <summary>
        /// Reading takes a managed String. WorkerWriteToStream, below, hands back a raw pointer
        /// instead, which the caller must turn into text before passing it here.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerReadFromStream(IntPtr worker, String stream);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerWriteToStream(IntPtr worker, out IntPtr stream);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetRunTime(IntPtr worker, Int32 dwMode);

        /// <summary>
        /// The getter yields an Int32, while the setter below takes EvaluationMode, which marshals
        /// as its underlying int. A value read back is cast to compare it: 0 is TrialDialog and 1
        /// is Timeout.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetEvalMode(IntPtr worker, out Int32 pVal);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetEvalMode(IntPtr worker, EvaluationMode mode);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetLicenseEdition(IntPtr worker, out Int32 pVal);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetOEMLicenseKey(IntPtr worker, String unlockString);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSolutionName(IntPtr worker, String solutionName);

        /// <summary>
        /// The key goes in as four separate unsigned 32-bit words, starting with dw1.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSolutionKey(IntPtr worker, UInt32 dw1, UInt32 dw2, UInt32 dw3, UInt32 dw4);

        #endregion

        #region Field

        /// <summary>
        /// Takes a handle to a device-independent bitmap. The Bitmap1bpp variant below takes raw
        /// pixels instead.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerAnalyzeField(IntPtr worker, IntPtr hDIB);

        /// <summary>
        /// Raw pixels at 1 bit per pixel. stride is the byte length of one row including any
        /// padding: a 100-pixel row needs at least 13 bytes (100/8 rounded up), or 16 when rows are
        /// padded to 4 bytes. pPixels must not move during the call, for example by pinning the
        /// buffer.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerAnalyzeFieldBitmap1bpp(IntPtr worker, Int32 height, Int32 Width, Int32 stride, Int32 color, IntPtr pPixels);

        #endregion

        #region Characters

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerAnalyzeCharacter(IntPtr worker, IntPtr hDIB);

        /// <summary>
        /// Follows the same stride and pixel-pointer rules as WorkerAnalyzeFieldBitmap1bpp, applied
        /// to a single character image.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerAnalyzeCharacterBitmap1bpp(IntPtr worker, Int32 height, Int32 Width, Int32 stride, Int32 color, IntPtr pPixels);

        /// <summary>
        /// trainChar and trainType are plain Int32 values. WorkerTrainAccent and WorkerTrainCluster
        /// share this exact signature and differ only in entry point.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerTrainCharacter(IntPtr worker, IntPtr hDIB, Int32 trainChar, Int32 trainType);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerTrainAccent(IntPtr worker, IntPtr hDIB, Int32 trainChar, Int32 trainType);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerTrainCluster(IntPtr worker, IntPtr hDIB, Int32 trainChar, Int32 trainType);

        /// <summary>
        /// The cluster comes back as an out Int32 for the given bitmap handle.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerClusterCharacter(IntPtr worker, IntPtr hDIB, out Int32 pCluster);

        /// <summary>
        /// The order is x, y, width, height for both get and set. The TextBlock, TextLine and
        /// Character area getters use the same order.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetArea(IntPtr worker, out Int32 pX, out Int32 pY, out Int32 pWidth, out Int32 pHeight);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetArea(IntPtr worker, Int32 newX, Int32 newY, Int32 newWidth, Int32 newHeight);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetMinimumCharacterConfidence(IntPtr worker, out Int32 confidence);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetMinimumCharacterConfidence(IntPtr worker, Int32 confidence);

        /// <summary>
        /// The reject character travels as an Int32 rather than a char, and
        /// WorkerSetRejectCharacter takes it the same way.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetRejectCharacter(IntPtr worker, out Int32 rejectChar);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetRejectCharacter(IntPtr worker, Int32 rejectChar);

        /// <summary>
        /// An out Boolean without MarshalAs marshals as a 4-byte BOOL, the same as the explicit
        /// UnmanagedType.Bool on the segmentation calls.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerCharacterSetIsKnown(IntPtr worker, out Boolean isKnown);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetCharacterSetType(IntPtr worker, out Int32 charSet);

        /// <summary>
        /// The LPWStr attribute repeats the UTF-16 choice that CharSet.Unicode already makes for
        /// this string.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerCharacterSetIsContained(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)] String charSet, out Boolean isContained);

        /// <summary>
        /// The character set can be set as a string here or as an Int32 through
        /// WorkerSetCharacterSetLong. WorkerGetCharacterSetType reads back only an Int32.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetCharacterSetString(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)] String charSet);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetCharacterSetLong(IntPtr worker, Int32 charSet);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetCharacterSetLanguage(IntPtr worker, out Int32 language);

        /// <summary>
        /// Takes an Int32: casting Language.German passes 5, and Language.WesternEuropean or its
        /// alias WestEurope passes 255.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetCharacterSetLanguage(IntPtr worker, Int32 language);

        #endregion

        #region Segmentation

        /// <summary>
        /// UnmanagedType.Bool marshals each flag in this region as a 4-byte BOOL, in both the get
        /// and set directions.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationSplitOverlappingChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out Boolean split);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationSplitOverlappingChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] Boolean split);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationSplitMergedChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out Boolean split);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationSplitMergedChars(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] Boolean split);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationDetectSpaces(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out Boolean detect);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationDetectSpaces(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] Boolean detect);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationMultipleTextLines(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] out Boolean multiple);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationMultipleTextLines(IntPtr worker, [MarshalAs(UnmanagedType.Bool)] Boolean multiple);

        /// <summary>
        /// Size limits and heights in this region are plain Int32 values, read through out
        /// parameters and written by value.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationMaximumBlobSize(IntPtr worker, out Int32 size);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationMaximumBlobSize(IntPtr worker, Int32 size);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationMinimumTextLineHeight(IntPtr worker, out Int32 height);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationMinimumTextLineHeight(IntPtr worker, Int32 height);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationCharacterBaseline(IntPtr worker, out Int32 pBaseline);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationCharacterBaseline(IntPtr worker, Int32 baseline);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetSegmentationCharacterAscenderHeight(IntPtr worker, out Int32 pHeight);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetSegmentationCharacterAscenderHeight(IntPtr worker, Int32 height);

        #endregion

        #region TextBlock

        /// <summary>
        /// Reports the text block area in the same x, y, width, height order as WorkerGetArea.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetTextBlockArea(IntPtr worker, out Int32 areaX, out Int32 areaY, out Int32 areaWidth, out Int32 areaHeight);

        /// <summary>
        /// The count here bounds the index passed to WorkerSelectTextLine.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetTextBlockNumberTextLines(IntPtr worker, out Int32 numTextLines);

        #endregion

        #region TextLine

        /// <summary>
        /// The two text-line getters below take no index, so they report on whichever line was
        /// selected here most recently.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSelectTextLine(IntPtr worker, Int32 index);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetTextLineArea(IntPtr worker, out Int32 areaX, out Int32 areaY, out Int32 areaWidth, out Int32 areaHeight);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetTextLineNumberCharacters(IntPtr worker, out Int32 numCharacters);

        #endregion

        #region Character

        /// <summary>
        /// Likewise selects the character that WorkerGetCharacterArea and
        /// WorkerGetCharacterNumberResults report on. WorkerGetTextLineNumberCharacters bounds the
        /// index.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSelectCharacter(IntPtr worker, Int32 index);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetCharacterArea(IntPtr worker, out Int32 areaX, out Int32 areaY, out Int32 areaWidth, out Int32 areaHeight);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetCharacterNumberResults(IntPtr worker, out Int32 numResults);

        /// <summary>
        /// resultIndex chooses among the results counted by WorkerGetCharacterNumberResults, and
        /// the text comes back as a raw pointer.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetCharacterText(IntPtr worker, Int32 resultIndex, out IntPtr text);

        /// <summary>
        /// No string is marshalled here, so CharSet.Unicode has no effect. The confidence comes
        /// back as a plain Int32.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetCharacterConfidence(IntPtr worker, Int32 resultIndex, out Int32 resultConfidence);

        #endregion

        #region FieldRegexAndList

        /// <summary>
        /// Takes a plain Int32, so a FieldType is cast: Date passes 40, and its alias
        /// DateRecognition passes the same 40.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetFieldType(IntPtr worker, Int32 newFieldType);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetFieldType(IntPtr worker, out Int32 fieldType);

        /// <summary>
        /// The regular expression is set as a UTF-16 string. WorkerGetRegularExpression, below,
        /// returns it as a raw pointer.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetRegularExpression(IntPtr worker, String newRegex);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetRegularExpression(IntPtr worker, out IntPtr regex);

        /// <summary>
        /// Entries are added and removed by value as UTF-16 strings. WorkerDataValidationListCount
        /// bounds the index for WorkerDataValidationListGetAt, which returns each entry as a raw
        /// pointer.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDataValidationListAddEntry(IntPtr worker, String newEntry);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDataValidationListRemoveEntry(IntPtr worker, String entry);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDataValidationListClear(IntPtr worker);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDataValidationListCount(IntPtr worker, out Int32 count);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerDataValidationListGetAt(IntPtr worker, Int32 index, out IntPtr entry);

        #endregion

        #region SmartZoneCalls
        /// <summary>
        /// Returns the field type of the text block as an Int32, which a caller can cast to
        /// FieldType.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetTextBlockFieldType(IntPtr worker, out Int32 textBlockFieldType);

        /// <summary>
        /// fieldType selects which type's expression is set here, read by
        /// WorkerGetFieldRegularExpression, or removed by WorkerClearFieldRegularExpression.
        /// </summary>
        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetFieldRegularExpression(IntPtr worker, Int32 fieldType, String regex);

        [DllImport(
        AccDLLversion,
                CharSet = CharSet.Unicode, ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetFieldRegularExpression(IntPtr worker, Int32 fieldType, out IntPtr regex);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerClearFieldRegularExpression(IntPtr worker, Int32 fieldType);

        /// <summary>
        /// The Boolean has no MarshalAs, so it crosses as a 4-byte BOOL, matching the out parameter
        /// of the getter below.
        /// </summary>
        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerSetRegularExpressionCaseInSensitivity(IntPtr worker, Boolean caseInsensitive);

        [DllImport(
        AccDLLversion,
                ExactSpelling = false,
                CallingConvention = CallingConvention.Winapi)]
        internal static extern Int32 WorkerGetRegularExpressionCaseInSensitivity(IntPtr worker, out Boolean caseInsensitive);
        #endregion
    }
}
