/*
 * Declares P/Invoke bindings for a native OCR module and manages that module's load lifetime,
 * along with the public enums whose values cross into it. LoadWorkerDllFromResource hands a
 * WorkerLoader the module file name, a GUID and an embedded resource name picked by process width,
 * and UnloadWorkerDll terminates that loader once every load has been matched. The two share a
 * reference count and a loaded flag under one lock. The imports return int status codes and pass
 * results through out parameters, with a native worker or workspace pointer as the first argument
 * of nearly every call.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.IO;

using Drarivan.Loader.Net;

namespace Drarivan.SmartZoneOCRSdk
{
	//SmartZoneOCR PegID imports
	#region WorkerImports Class
	internal class WorkerImports
	{
		
		#region Required definitions
        
		/// <summary>
		/// Signature of the callback given to WorkerInitialize; the native side calls it with a
		/// worker pointer and receives a bool. Callers must keep the delegate instance referenced
		/// for as long as the native side may invoke it, because the garbage collector cannot see a
		/// reference held only in native code.
		/// </summary>
		internal delegate bool DesignRunProc(IntPtr worker);
		
		/// <summary>
		/// Passed unchanged as the second argument of WorkerLoaderInitialize; nothing else in this
		/// class reads it.
		/// </summary>
		private const string GUID = "{17F48AF9-9610-4c2f-9A76-33E23E22DDFB}";

		#endregion

		#region Import function definitions

		//-----------------------------------------------------------------------------
		// Status and error notification functions.
		//----	
       
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerInitialize"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerInitialize(out IntPtr workspace, string componentDLLName, int controlType
             , DesignRunProc pfnDR, IntPtr pUser);

        /// <summary>
        /// Takes the workspace produced by WorkerInitialize's out parameter and yields a second
        /// native pointer, so WorkerInitialize must succeed before this call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerInitialize2")]
        internal static extern int WorkerInitialize2(IntPtr workspace, out IntPtr dwPegID);

        /// <summary>
        /// Also consumes the workspace from WorkerInitialize. Its output is a separate pointer from
        /// the workspace, and the two have separate destroy calls below.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerInitializeSmartZone")]
        internal static extern int WorkerInitializeSmartZone(IntPtr workspace, out IntPtr smartzoneID);

        /// <summary>
        /// Takes no worker argument, so it answers for the native module as a whole. The bool
        /// return marshals as a 4-byte Win32 BOOL by default.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerCanDestroy")]
        internal static extern bool WorkerCanDestroy();

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerDestroyWorkspace")]
        internal static extern int WorkerDestroyWorkspace(IntPtr workspace);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerDestroySmartZone")]
        internal static extern int WorkerDestroySmartZone(IntPtr worker);

        /// <summary>
        /// CharSet.Unicode marshals the path as a null-terminated UTF-16 string for the length of
        /// the call.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetEngineFilesPath"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetEngineFilesPath(IntPtr worker, string path);

        /// <summary>
        /// Getter and setter pairs in this file follow one shape: the getter fills an out
        /// parameter, and the returned int is only a status code.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetDebug")]
        internal static extern int WorkerGetDebug(IntPtr worker, out int pVal);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetDebug")]
        internal static extern int WorkerSetDebug(IntPtr worker, int newVal);

        /// <summary>
        /// The log file name comes back as a raw pointer, not a string. The caller must convert it,
        /// for example with Marshal.PtrToStringUni to match the Unicode setter. Who frees that
        /// memory is not expressed here.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetDebugLogFile"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerGetDebugLogFile(IntPtr worker, out IntPtr pVal);

        /// <summary>
        /// Setter counterpart of the pointer-returning getter above; here the managed string is
        /// marshaled in as UTF-16.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetDebugLogFile"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetDebugLogFile(IntPtr worker, string newVal);

        /// <summary>
        /// The level travels as a plain int. Casting to and from ErrorLevelInfo therefore relies on
        /// that enum's implicit 0, 1, 2 ordering.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetErrorLevel")]
        internal static extern int WorkerGetErrorLevel(IntPtr worker, out int pVal);

        /// <summary>
        /// Accepts any int; the ErrorLevelInfo range is not enforced at this boundary.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetErrorLevel")]
        internal static extern int WorkerSetErrorLevel(IntPtr worker, int newVal);

        /// <summary>
        /// Sends a UTF-16 message together with an int value to the worker's logging.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerLogMessage"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerLogMessage(IntPtr worker, string msg, int val);

        /// <summary>
        /// Takes a whole state stream as one UTF-16 string, while WorkerWriteToStream returns its
        /// stream as a native pointer the caller must convert.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerReadFromStream"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerReadFromStream(IntPtr worker, string stream);

        /// <summary>
        /// The out pointer must be turned into a managed string by the caller; CharSet has no
        /// effect on an IntPtr parameter.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerWriteToStream"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerWriteToStream(IntPtr worker, out IntPtr stream);

        /// <summary>
        /// Takes the mode as an unchecked int.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetRunTime")]
        internal static extern int WorkerSetRunTime(IntPtr worker, int dwMode);

        /// <summary>
        /// Returns an int while the setter takes EvaluationMode, so a caller casts: 0 is
        /// TrialDialog and 1 is Timeout.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetEvalMode")]
        internal static extern int WorkerGetEvalMode(IntPtr worker, out int pVal);

        /// <summary>
        /// EvaluationMode marshals as its underlying int.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetEvalMode")]
        internal static extern int WorkerSetEvalMode(IntPtr worker, EvaluationMode mode);

        /// <summary>
        /// The edition is returned as a raw int, with no enum defined for it in this file.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetLicenseEdition")]
        internal static extern int WorkerGetLicenseEdition(IntPtr worker, out int pVal);

        /// <summary>
        /// The key string is marshaled as UTF-16.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetOEMLicenseKey"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetOEMLicenseKey(IntPtr worker, string unlockString);

        /// <summary>
        /// The name is marshaled as UTF-16.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSolutionName"
             , CharSet = CharSet.Unicode)]
        internal static extern int WorkerSetSolutionName(IntPtr worker, string solutionName);

        /// <summary>
        /// The key is passed as four separate 32-bit unsigned values in a fixed order.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSolutionKey")]
        internal static extern int WorkerSetSolutionKey(IntPtr worker, uint dw1, uint dw2, uint dw3, uint dw4);

        //-----------------------------------------------------------------------------
        // Analysis functions.
        //

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerAnalyzeField")]
        internal static extern int WorkerAnalyzeField(IntPtr worker, IntPtr hDIB);

        /// <summary>
        /// Takes raw pixel rows instead of a handle. Note the order: height comes before width.
        /// Stride is bytes per row including padding. For a 100-pixel-wide Format1bppIndexed
        /// Bitmap, LockBits reports a stride of 16: 100 bits need 13 bytes, rounded up to a 4-byte
        /// boundary. The pixel memory must stay locked or pinned until the call returns.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerAnalyzeFieldBitmap1bpp")]
        internal static extern int WorkerAnalyzeFieldBitmap1bpp(IntPtr worker, int height, int Width, int stride, int color, IntPtr pPixels);

        /// <summary>
        /// Same handle-based input as WorkerAnalyzeField, applied to a single character image.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerAnalyzeCharacter")]
        internal static extern int WorkerAnalyzeCharacter(IntPtr worker, IntPtr hDIB);

        /// <summary>
        /// Same argument order and stride rules as WorkerAnalyzeFieldBitmap1bpp.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerAnalyzeCharacterBitmap1bpp")]
        internal static extern int WorkerAnalyzeCharacterBitmap1bpp(IntPtr worker, int height, int Width, int stride, int color, IntPtr pPixels);

        //-----------------------------------------------------------------------------
        // Trainer tool functions.
        //

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerTrainCharacter")]
        internal static extern int WorkerTrainCharacter(IntPtr worker, IntPtr hDIB, int trainChar, int trainType);

        /// <summary>
        /// Shares WorkerTrainCharacter's signature: an image handle, the character as an int code,
        /// and an int training type.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerTrainAccent")]
        internal static extern int WorkerTrainAccent(IntPtr worker, IntPtr hDIB, int trainChar, int trainType);

        /// <summary>
        /// Same three-argument shape as the other train calls.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerTrainCluster")]
        internal static extern int WorkerTrainCluster(IntPtr worker, IntPtr hDIB, int trainChar, int trainType);

        /// <summary>
        /// Returns the cluster as an int through the out parameter and leaves the image untouched
        /// on the managed side.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerClusterCharacter")]
        internal static extern int WorkerClusterCharacter(IntPtr worker, IntPtr hDIB, out int pCluster);

        //-----------------------------------------------------------------------------
        // Area Handling functions.
        //

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetArea")]
        internal static extern int WorkerGetArea(IntPtr worker, out int pX, out int pY, out int pWidth, out int pHeight);

        /// <summary>
        /// Coordinates are given as x, y, width, height in that order, matching WorkerGetArea.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetArea")]
        internal static extern int WorkerSetArea(IntPtr worker, int newX, int newY, int newWidth, int newHeight);

        //-----------------------------------------------------------------------------
        // Control functions.
        //

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetMinimumCharacterConfidence")]
        internal static extern int WorkerGetMinimumCharacterConfidence(IntPtr worker, out int confidence);

        /// <summary>
        /// Confidence travels as an int; any range check is left to the native side.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetMinimumCharacterConfidence")]
        internal static extern int WorkerSetMinimumCharacterConfidence(IntPtr worker, int confidence);

        /// <summary>
        /// The reject character is exchanged as an int character code, not a char.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetRejectCharacter")]
        internal static extern int WorkerGetRejectCharacter(IntPtr worker, out int rejectChar);

        /// <summary>
        /// Setter for the int character code read by WorkerGetRejectCharacter.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetRejectCharacter")]
        internal static extern int WorkerSetRejectCharacter(IntPtr worker, int rejectChar);

        /// <summary>
        /// Out bool marshals as a 4-byte Win32 BOOL by default. The same applies to every bool
        /// parameter below.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerCharacterSetIsKnown")]
        internal static extern int WorkerCharacterSetIsKnown(IntPtr worker, out bool isKnown);

        /// <summary>
        /// The character set type is returned as an int.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetCharacterSetType")]
        internal static extern int WorkerGetCharacterSetType(IntPtr worker, out int charSet);

        /// <summary>
        /// The explicit LPWStr attribute matches what CharSet.Unicode already gives the string
        /// parameter.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerCharacterSetIsContained")]
        internal static extern int WorkerCharacterSetIsContained(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)]
             string charSet, out bool isContained);

        /// <summary>
        /// String form of the character set; WorkerSetCharacterSetLong sets it from an int instead.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerSetCharacterSetString")]
        internal static extern int WorkerSetCharacterSetString(IntPtr worker, [MarshalAs(UnmanagedType.LPWStr)] 
            string charSet);

        /// <summary>
        /// Int form of the character set, the counterpart of WorkerSetCharacterSetString.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetCharacterSetLong")]
        internal static extern int WorkerSetCharacterSetLong(IntPtr worker, int charSet);

        /// <summary>
        /// The language comes back as an int; the Language enum's values are what a caller casts it
        /// to.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetCharacterSetLanguage")]
        internal static extern int WorkerGetCharacterSetLanguage(IntPtr worker, out int language);

        /// <summary>
        /// Takes the Language value cast to int, so 255 selects WesternEuropean.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetCharacterSetLanguage")]
        internal static extern int WorkerSetCharacterSetLanguage(IntPtr worker, int language);

        /// <summary>
        /// Segmentation flags from here on are bool get and set pairs that share the marshaling
        /// rules noted above.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationSplitOverlappingChars")]
        internal static extern int WorkerGetSegmentationSplitOverlappingChars(IntPtr worker, out bool split);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationSplitOverlappingChars")]
        internal static extern int WorkerSetSegmentationSplitOverlappingChars(IntPtr worker, bool split);

        /// <summary>
        /// Get half of a bool pair; its setter follows.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationSplitMergedChars")]
        internal static extern int WorkerGetSegmentationSplitMergedChars(IntPtr worker, out bool split);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationSplitMergedChars")]
        internal static extern int WorkerSetSegmentationSplitMergedChars(IntPtr worker, bool split);

        /// <summary>
        /// Get half of a bool pair; its setter follows.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationDetectSpaces")]
        internal static extern int WorkerGetSegmentationDetectSpaces(IntPtr worker, out bool detect);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationDetectSpaces")]
        internal static extern int WorkerSetSegmentationDetectSpaces(IntPtr worker, bool detect);

        /// <summary>
        /// Get half of a bool pair; its setter follows.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationMultipleTextLines")]
        internal static extern int WorkerGetSegmentationMultipleTextLines(IntPtr worker, out bool multiple);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationMultipleTextLines")]
        internal static extern int WorkerSetSegmentationMultipleTextLines(IntPtr worker, bool multiple);

        /// <summary>
        /// Segmentation sizes and heights from here on are int get and set pairs.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationMaximumBlobSize")]
        internal static extern int WorkerGetSegmentationMaximumBlobSize(IntPtr worker, out int size);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationMaximumBlobSize")]
        internal static extern int WorkerSetSegmentationMaximumBlobSize(IntPtr worker, int size);

        /// <summary>
        /// Int get and set pair, like the size pair above.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationMinimumTextLineHeight")]
        internal static extern int WorkerGetSegmentationMinimumTextLineHeight(IntPtr worker, out int height);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationMinimumTextLineHeight")]
        internal static extern int WorkerSetSegmentationMinimumTextLineHeight(IntPtr worker, int height);

        /// <summary>
        /// Int get and set pair for the baseline value.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationCharacterBaseline")]
        internal static extern int WorkerGetSegmentationCharacterBaseline(IntPtr worker, out int pBaseline);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationCharacterBaseline")]
        internal static extern int WorkerSetSegmentationCharacterBaseline(IntPtr worker, int baseline);

        /// <summary>
        /// Int get and set pair for the ascender height value.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetSegmentationCharacterAscenderHeight")]
        internal static extern int WorkerGetSegmentationCharacterAscenderHeight(IntPtr worker, out int pHeight);

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetSegmentationCharacterAscenderHeight")]
        internal static extern int WorkerSetSegmentationCharacterAscenderHeight(IntPtr worker, int height);

        //-----------------------------------------------------------------------------
        // Primary OCR functions.
        //

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetTextBlockArea")]
        internal static extern int WorkerGetTextBlockArea(IntPtr worker, out int areaX, out int areaY, 
            out int areaWidth, out int areaHeight);


        /// <summary>
        /// Gives the count that bounds the index passed to WorkerSelectTextLine.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetTextBlockNumberTextLines")]
        internal static extern int WorkerGetTextBlockNumberTextLines(IntPtr worker, out int numTextLines);

        /// <summary>
        /// Takes an index, while the line getters that follow take none. The line they describe is
        /// therefore state held in the native worker and set by the latest call to this method.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSelectTextLine")]
        internal static extern int WorkerSelectTextLine(IntPtr worker, int index);

        /// <summary>
        /// Reports on whichever line WorkerSelectTextLine last chose.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetTextLineArea")]
        internal static extern int WorkerGetTextLineArea(IntPtr worker, out int areaX, out int areaY, out int areaWidth, out int areaHeight);

        /// <summary>
        /// Counts characters in the currently selected line; that count bounds
        /// WorkerSelectCharacter's index.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetTextLineNumberCharacters")]
        internal static extern int WorkerGetTextLineNumberCharacters(IntPtr worker, out int numCharacters);

        /// <summary>
        /// Sets the native current character. The character getters below take no index and act on
        /// this selection.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSelectCharacter")]
        internal static extern int WorkerSelectCharacter(IntPtr worker, int index);

        /// <summary>
        /// Area of the currently selected character, in the same x, y, width, height order as the
        /// other area calls.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetCharacterArea")]
        internal static extern int WorkerGetCharacterArea(IntPtr worker, out int areaX, out int areaY, out int areaWidth, out int areaHeight);
        

        /// <summary>
        /// A character can carry several results; this count bounds the resultIndex of the text and
        /// confidence getters.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetCharacterNumberResults")]
        internal static extern int WorkerGetCharacterNumberResults(IntPtr worker, out int numResults);

        /// <summary>
        /// Result text comes back as a native pointer that the caller converts; resultIndex picks
        /// among the character's results.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerGetCharacterText")]
        internal static extern int WorkerGetCharacterText(IntPtr worker, int resultIndex, out IntPtr text);

        /// <summary>
        /// Only int parameters, so the CharSet setting here has no effect.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerGetCharacterConfidence")]
        internal static extern int WorkerGetCharacterConfidence(IntPtr worker, int resultIndex, out int resultConfidence);

        // Field
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetFieldType")]
        internal static extern int WorkerSetFieldType(IntPtr worker, int newFieldType);

        /// <summary>
        /// Returns the field type as an int; FieldType values are sparse, so a cast can yield a
        /// number with no named member.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetFieldType")]
        internal static extern int WorkerGetFieldType(IntPtr worker, out int fieldType);

        /// <summary>
        /// Whole-worker pattern string, marshaled as UTF-16; WorkerSetFieldRegularExpression
        /// instead keys a pattern by field type.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerSetRegularExpression")]
        internal static extern int WorkerSetRegularExpression(IntPtr worker, string newRegex);

        /// <summary>
        /// Returns the pattern as a native pointer that the caller must convert.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerGetRegularExpression")]
        internal static extern int WorkerGetRegularExpression(IntPtr worker, out IntPtr regex);

               // Data Validation List

        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerDataValidationListAddEntry")]
        internal static extern int WorkerDataValidationListAddEntry(IntPtr worker, string newEntry);

        /// <summary>
        /// Takes the entry text to remove as a UTF-16 string.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerDataValidationListRemoveEntry")]
        internal static extern int WorkerDataValidationListRemoveEntry(IntPtr worker, string entry);

        /// <summary>
        /// Empties the list in one call, with no per-entry removal needed.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerDataValidationListClear")]
        internal static extern int WorkerDataValidationListClear(IntPtr worker);

        /// <summary>
        /// The count bounds the index accepted by WorkerDataValidationListGetAt.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerDataValidationListCount")]
        internal static extern int WorkerDataValidationListCount(IntPtr worker, out int count);

        /// <summary>
        /// Reads an entry by index and returns it as a native pointer the caller must convert.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerDataValidationListGetAt")]
        internal static extern int WorkerDataValidationListGetAt(IntPtr worker, int index, out IntPtr entry);

        /// <summary>
        /// Field type detected for the text block, returned as an int like WorkerGetFieldType.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetTextBlockFieldType")]
        internal static extern int WorkerGetTextBlockFieldType(IntPtr worker, out int textBlockFieldType);

        /// <summary>
        /// Stores a pattern for one field type, passed as an int, so several field types can hold
        /// separate patterns.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerSetFieldRegularExpression")]
        internal static extern int WorkerSetFieldRegularExpression(IntPtr worker, int fieldType, string regex);

        /// <summary>
        /// Per-field-type getter; the pattern comes back as a native pointer.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", CharSet = CharSet.Unicode, EntryPoint = "WorkerGetFieldRegularExpression")]
        internal static extern int WorkerGetFieldRegularExpression(IntPtr worker, int fieldType, out IntPtr regex);

        /// <summary>
        /// Removes the pattern stored for a single field type.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerClearFieldRegularExpression")]
        internal static extern int WorkerClearFieldRegularExpression(IntPtr worker, int fieldType);

        /// <summary>
        /// Takes the case-insensitivity flag as a bool marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerSetRegularExpressionCaseInSensitivity")]
        internal static extern int WorkerSetRegularExpressionCaseInSensitivity(IntPtr worker, bool caseInsensitive);

        /// <summary>
        /// Getter for the flag set by WorkerSetRegularExpressionCaseInSensitivity.
        /// </summary>
        [DllImport("Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm", EntryPoint = "WorkerGetRegularExpressionCaseInSensitivity")]
        internal static extern int WorkerGetRegularExpressionCaseInSensitivity(IntPtr worker, out bool caseInsensitive);

        #endregion

        #region Import wrapper functions

		/// <summary>
		/// Supplies the module file name given to WorkerLoaderInitialize.
		/// </summary>
		private static string GetWorkerDllName()
		{
			// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. Both branches return the
			// name every DllImport above uses, so the loader is asked for the same file name at
			// either width.
			switch((int)IntPtr.Size)
			{
				case 8:
				    return "Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm";
				case 4:
				default:
				    return "Drarivan.SmartZoneOCR4.Common.4.0.1.17.ssm";
			}
		}

		/// <summary>
		/// Builds the manifest resource name from the default namespace plus the file name, for
		/// example the 64-bit form
		/// "Drarivan.SmartZoneOCRSdk.Drarivan.SmartZoneOCR4.Common64.4.0.1.17.ssm". Renaming the
		/// namespace or the embedded file breaks the lookup.
		/// </summary>
		private static string GetWorkerDllResourceName()
		{
		    // Chooses by process width: a 64-bit process (size 8) gets the Common64 resource, and
		    // a 32-bit process or any other size falls to the Common resource.
		    switch((int)IntPtr.Size)
		    {
		        case 8:
			        // Concatenated from literal pieces; the result must exactly match the
			        // resource's manifest name.
			        return "Drarivan.SmartZoneOCRSdk.Drarivan.SmartZoneOCR4.Common64."+
			            "4.0.1.17"+".ssm";
		        case 4:
		        default:
			        // Also reached through default, so any size other than 8 uses this resource.
			        return "Drarivan.SmartZoneOCRSdk.Drarivan.SmartZoneOCR4.Common."+
			            "4.0.1.17"+".ssm";
			}
		}
        
	    // if the specified worker is not loaded, load it from (embedded) resources
	    static int _Instance = 0;
	    /// <summary>
	    /// Must run before any import above is called. Every call must later be matched by one
	    /// UnloadWorkerDll.
	    /// </summary>
	    internal static void LoadWorkerDllFromResource()
	    {
	        // Load and unload take the same lock, so the count, flag and loader field change
	        // together.
	        lock(typeof(WorkerImports))
	        {
			    // Counts every call, even when already loaded. Two loads raise the count to 2, the
			    // first unload lowers it to 1 without terminating, and the second reaches 0 and
			    // terminates.
			    Interlocked.Increment(ref _Instance);
			    // Only the first successful call creates and initializes a loader; later calls
			    // just add to the count.
			    try
			    {
                    // If worker is not loaded ...
                    if (workerDllLoaded == false) 
                    {
                        // Assigned before initialization so the catch block below can ask this
                        // loader for its extraction path.
                        workerLoader = new WorkerLoader();
                        
                        // Arguments go in this order: module file name, GUID, embedded resource
                        // name.
                        workerLoader.WorkerLoaderInitialize(
                            GetWorkerDllName(),
                            GUID, 
                            GetWorkerDllResourceName()
                            );

			            // Set only after initialization returns, so a throwing initialization
			            // leaves the flag false and the next call retries.
			            workerDllLoaded = true;
                    }
				
			    }
			    catch(WorkerLoaderException e)
			    {
				    // Undoes this call's increment so a failed load is not counted as an
				    // outstanding load.
				    Interlocked.Decrement(ref _Instance);
				
 				    // If the extracted file is present on disk, the loader exception is replaced
 				    // by an InternalException. If it is absent, the original exception propagates.
 				    if(File.Exists(workerLoader.GetExtractionNameAndPath()))
				    {
					    // The original WorkerLoaderException is not attached as the inner
					    // exception here.
					    throw new InternalException("Could not initialize SmartZoneOCR.  Are " +
						    "all of the correct files on this PC?");
				    }
				    // Reached when the extraction path does not exist as a file.
				    throw e;
			    }
			    catch(Exception e)
			    {
    				// Every other exception also restores the count before it propagates.
    				Interlocked.Decrement(ref _Instance);
				    throw e;
			    }
            }
	    }

	    /// <summary>
	    /// Read and written under the type lock in load and unload, and read without the lock by
	    /// IsWorkerDllLoaded.
	    /// </summary>
	    static bool workerDllLoaded = false;
        /// <summary>
        /// Holds the loader from the first successful load until termination; a later first load
        /// replaces it.
        /// </summary>
        private static WorkerLoader workerLoader;
	    
	    /// <summary>
	    /// Terminates the loader only when this call brings the count to 0.
	    /// </summary>
	    internal static void UnloadWorkerDll()
	    {
	        // Same lock as LoadWorkerDllFromResource, so an unload cannot interleave with a load.
	        lock(typeof(WorkerImports))
	        {
	            // The && short-circuits, so the count is decremented only while loaded. An unload
	            // while not loaded changes nothing, and one that leaves the count above 0 only
	            // decrements.
	            if((workerDllLoaded == true) && 
	                (Interlocked.Decrement(ref _Instance) == 0))
            	{
            	    // Terminate the Loader
	                workerLoader.WorkerLoaderTerminate();
	                
	                // Cleared so the next load builds a fresh WorkerLoader instead of reusing the
	                // terminated one.
	                workerDllLoaded = false;
	            }
	            
	        }
	    }
	    
	    /// <summary>
	    /// Reads the flag without taking the lock, so the answer can change as soon as it is
	    /// returned.
	    /// </summary>
	    internal static bool IsWorkerDllLoaded()
	    {
	        return workerDllLoaded;
	    }
		#endregion
	}
	#endregion


	#region Enums
	#region ErrorLevelInfo Enum
	/// <summary>
	/// Implicit values 0, 1 and 2 in declaration order; reordering members changes what is sent to
	/// WorkerSetErrorLevel.
	/// </summary>
	public enum ErrorLevelInfo
	{
		Production,
		Development,
		Detailed
	}
	#endregion

	#region EvaluationMode Enum
	/// <summary>
	/// Passed directly to WorkerSetEvalMode, so the implicit values 0 and 1 are what the native
	/// side receives.
	/// </summary>
	public enum EvaluationMode
	{
		TrialDialog,
		Timeout
	}
	#endregion

    #region FieldType Enum

    /// <summary>
    /// Values are explicit and sparse, and they cross into the native field type calls as int, so
    /// they must not be renumbered.
    /// </summary>
    public enum FieldType
    {
        GeneralText = 0,

        Currency = 10,

        CurrencyPlus = 20,

        Date = 40,

        Email = 50,

        SocialSecurityNumber = 60,

        Time = 70,

        UnitedStatesPhoneNumber = 80,

        URL = 130,

        RegularExpression = 140,

        DataValidationList = 150,

        /// <summary>
        /// The highest value; no member uses a number above it.
        /// </summary>
        Unknown = 255,
        // Later names the application uses. Those with a counterpart above share its value; the
        // others are new field types.
        Regex = RegularExpression,
        /// <summary>
        /// Same value as UnitedStatesPhoneNumber, so one switch cannot have case labels for both,
        /// and ToString may return either name.
        /// </summary>
        Telephone = UnitedStatesPhoneNumber,
        /// <summary>
        /// Shares 60 with SocialSecurityNumber, with the same switch and ToString effects.
        /// </summary>
        SSN = SocialSecurityNumber,
        /// <summary>
        /// Shares 0 with GeneralText, so it is also this enum's default value.
        /// </summary>
        Any = GeneralText,
        /// <summary>
        /// 160 continues past DataValidationList's 150 and collides with no earlier value.
        /// </summary>
        Numeric = 160,
        /// <summary>
        /// 170 is likewise unique.
        /// </summary>
        Zipcode = 170,
    }

    #endregion

	#region Language Enum
	/// <summary>
	/// Lets designers such as a property grid show this type.
	/// </summary>
	[Browsable(true)]
	public enum Language
	{
		/// <summary>
		/// Members take implicit values 0 through 10, in order, up to Swedish; these ints go to
		/// WorkerSetCharacterSetLanguage.
		/// </summary>
		English,
		Danish,
		Dutch,
		Finnish,
		French,
		German,
		Italian,
		Norwegian,
		Portuguese,
		Spanish,
		Swedish,
		/// <summary>
		/// Set explicitly to 255, leaving 11 through 254 unnamed.
		/// </summary>
		WesternEuropean = 255
	}
	#endregion

	#endregion
}
