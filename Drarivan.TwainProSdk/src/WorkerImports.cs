/*
 * Declares the managed entry points into a native worker library that is unpacked from an embedded
 * resource, plus the two routines that load and unload that library. Every extern binds by the
 * same module name that LoadWorkerDllFromResource hands to the loader, so loading must finish
 * before the first extern is called. A typical path starts with WorkerInitialize, which yields a
 * workspace handle. That handle goes to WorkerInitializeTwainPro, whose out handle is the dwID
 * taken by most other calls. Capability and frame calls share state inside that dwID: they select
 * a capability, stage values and then commit them. Load and unload share two static fields,
 * guarded by a lock on the type so concurrent callers see a consistent loaded flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Drarivan.TwainProSdk {
	/// <summary>
	/// Contains the .NET P/Invoke declarations for all of the ssm functions that are used throughout .NET TwainPRO.  This includes functions like
	/// WorkerOpenSession, WorkerOpenDSM, WorkerGetCapability, etc.
	/// </summary>
	internal class WorkerImports
	{
		/// <summary>
		/// Identifier passed with the module name and resource name to the loader's initialize
		/// call; its meaning is up to the loader, so keep it unchanged unless the loader side
		/// changes too.
		/// </summary>
		private const string TPGUID = "{89E5A3FD-D8AD-4702-96FE-EC72EF1A188F}";
        /// <summary>
        /// Module name used by every DllImport below and returned by GetWorkerDllName, so the
        /// attributes and the loader always agree; because attributes need a constant, changing it
        /// here changes both.
        /// </summary>
        private const string WorkerDllName = "Drarivan.TwainPro8.Common.8.0.2.2.ssm";
        /// <summary>
        /// Callback type passed to WorkerInitialize as pfnDR; its bool return is marshaled as a
        /// four-byte Win32 BOOL by default, and the instance must stay referenced for as long as
        /// native code may call it, or the garbage collector can reclaim it.
        /// </summary>
        internal delegate bool DesignRunProc(IntPtr dwID);
        /// <summary>
        /// Callback type registered through WorkerSetNotify with an identifier, a message code and
        /// a data value, all four-byte; the delegate instance must be kept reachable while the
        /// registration is live, because the runtime does not hold it for native code.
        /// </summary>
        internal delegate Int32 NOTIFYPROC(IntPtr dwID, Int32 dwMsg, Int32 dwData);
        /// <summary>
        /// Loader instance shared by load and unload; it is replaced only while workerDllLoaded is
        /// false, so a loaded library is always terminated through the same instance that
        /// initialized it.
        /// </summary>
        private static Drarivan.Loader.Net.WorkerLoader workerLoader;
        /// <summary>
        /// Loaded flag read and written only inside the type lock; it becomes true only after
        /// WorkerLoaderInitialize returns without throwing and false only after
        /// WorkerLoaderTerminate is called.
        /// </summary>
        private static bool workerDllLoaded = false;

        /************************************************************************/
        /******************* BEGIN: P/Invoked Methods ***************************/
        /************************************************************************/
        #region P/Invoked Methods
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerInitialize(out IntPtr workspaceId, string componentName, Int32 controlType, DesignRunProc pfnDR, IntPtr pUser);
        /// <summary>
        /// Takes no handle, so its answer covers the library as a whole, not one workspace; the
        /// bool result is marshaled as a four-byte BOOL, with any non-zero value read as true.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern bool WorkerCanDestroy();
        /// <summary>
        /// Takes the workspace handle from WorkerInitialize, not a dwID.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerDestroyWorkspace(IntPtr workspaceId);

        /// <summary>
        /// Turns a workspace handle into the dwID handle that nearly every later declaration takes
        /// as its first argument.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerInitializeTwainPro(IntPtr workspaceId, out IntPtr twainproID);

        /// <summary>
        /// Releases a dwID from WorkerInitializeTwainPro; its parameter shape is a single handle,
        /// like WorkerDestroyWorkspace, which takes the workspace instead.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerDestroyTwainPro(IntPtr dwID);

        /// <summary>
        /// Get/Set pairs such as this one read a value through an out parameter and write it by
        /// value, both keyed by the same dwID.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetDebug(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetDebug(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// The BStr marshaling makes the runtime build the managed string from the returned BSTR
        /// and free the BSTR afterwards with SysFreeString, so callers get a plain string and hold
        /// no native memory.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet=CharSet.Unicode)]
        internal static extern Int32 WorkerGetDebugLogFile(IntPtr dwID, [MarshalAs(UnmanagedType.BStr)]out string pVal);
        /// <summary>
        /// With CharSet.Unicode the path goes across as UTF-16, so characters outside the ANSI code
        /// page survive.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSetDebugLogFile(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetErrorLevel(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetErrorLevel(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// Takes the workspace handle rather than a dwID; the string has no CharSet, so it is
        /// marshaled as ANSI.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSolutionName(IntPtr pWrkId, string solutionName);
        /// <summary>
        /// The key is passed as four separate unsigned 32-bit words in this order, so any caller
        /// must split it the same way.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSolutionKey(IntPtr pWrkId, UInt32 pw0, UInt32 pw1, UInt32 pw2, UInt32 pw3);
        /// <summary>
        /// Also keyed by the workspace handle and marshaled as ANSI like the solution name.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetOEMLicenseKey(IntPtr pWrkId, string OEMkey);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetRunTime(IntPtr dwID, Int32 dwMode);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetEvaluationMode(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetEvaluationMode(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// out bool uses the default four-byte BOOL marshaling, so any non-zero native value
        /// becomes true.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCloseSessionAfterAcquisition(IntPtr dwID, out bool closeSession);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCloseSessionAfterAcquisition(IntPtr dwID, bool closeSession);
        /// <summary>
        /// Calls with the dsmVersion and dsmVersionInUse pair send the requested version and report
        /// back through the out parameter the version actually used, which may differ from the one
        /// requested.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerOpenSession(IntPtr dwID, Int32 dsmVersion, out Int32 dsmVersionInUse);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerStartSession(IntPtr dwID, Int32 dsmVersion, out Int32 dsmVersionInUse);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetAppWindow(IntPtr dwID, IntPtr hWnd);
        /// <summary>
        /// Keyed by the workspace handle and returning a window handle through out hWnd, a handle
        /// of the kind WorkerSetAppWindow and WorkerSetNotify take.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerCreateHelperWindow(IntPtr workspaceId, out IntPtr hWnd);
        /// <summary>
        /// Registers the callback together with a window handle; the runtime creates a native thunk
        /// for the delegate, and the thunk is valid only while the delegate object is alive.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetNotify(IntPtr dwID, NOTIFYPROC callback, IntPtr hWnd);
        /// <summary>
        /// The file-saving calls in this group all pass the target path as UTF-16 through
        /// CharSet.Unicode.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet=CharSet.Unicode)]
        internal static extern Int32 WorkerSaveTwainProCompressedFile(IntPtr dwID, string fileName);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSaveFileBroken(IntPtr dwID, string fileName);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSaveSourceToFile(IntPtr dwID, string fileName);
        /// <summary>
        /// Combines a file path with the version request and out pair used by the session calls.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSaveSettings(IntPtr dwID, string fileName, Int32 dsmVersion, out Int32 dsmVersionInUse);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerLoadSettings(IntPtr dwID, string fileName, Int32 dsmVersion, out Int32 dsmVersionInUse);
        /// <summary>
        /// Resolution getters return four-byte floats, while the width, height and bits-per-pixel
        /// getters below return Int32.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetIResX(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetIResY(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetIWidth(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetIHeight(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetIBPP(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetIPixelType(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetICompression(IntPtr dwID, out Int32 pVal);
        /// <summary>
        /// Returns a raw handle through pVal; the Int32 method argument selects how the native side
        /// produces it, and its values are not defined here.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGethDib(IntPtr dwID, out IntPtr pVal, Int32 method);
        /// <summary>
        /// The compressed-image getters hand back raw pointers; any conversion or release is left
        /// to callers.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCompressedImageBroken(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetTwainProCompressedImage(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetSourceCompressedImage(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGethBitmap(IntPtr dwID, out IntPtr pVal);
        /// <summary>
        /// Takes a GDI object handle by value alongside the dwID so the native side can release it.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError=false)]
        internal static extern Int32 WorkerDisposeGDIResource(IntPtr dwID, IntPtr gdiObject);
        /// <summary>
        /// String getters declared with out IntPtr return a raw native pointer rather than a
        /// marshaled string, so callers must convert it themselves, for example with a
        /// Marshal.PtrToString method.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetProductName(IntPtr dwID, out IntPtr pVal);
        /// <summary>
        /// The matching setters take string without CharSet, so they marshal as ANSI even though
        /// some string calls elsewhere use Unicode.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetProductName(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetProductFamily(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetProductFamily(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetManufacturer(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetManufacturer(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetVersionInfo(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetVersionInfo(IntPtr dwID, string newVal);
        /// <summary>
        /// Another call with the version request and out pair; selection of a source may change
        /// which version is reported back.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSelectSource(IntPtr dwID, Int32 dsmVersion, out Int32 dsmVersionInUse);
        /// <summary>
        /// The count is a plain Int32 both ways.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetMaxImages(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetMaxImages(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerCloseSession(IntPtr dwID);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetShowUI(IntPtr dwID, out bool pVal);
        /// <summary>
        /// The bool is sent as a four-byte BOOL, with true passed as non-zero.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetShowUI(IntPtr dwID, bool newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJPEGLumFactor(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJPEGChromFactor(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJPEGSubSampling(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJPEGProgressive(IntPtr dwID, bool newVal);
        /// <summary>
        /// No CharSet here, so the password marshals as ANSI, unlike the FTP and proxy strings
        /// below, which use Unicode.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetPICPassword(IntPtr dwID, string newVal);
        /// <summary>
        /// These three setters send UTF-16 text through CharSet.Unicode.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet=CharSet.Unicode)]
        internal static extern Int32 WorkerSetFTPUserName(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSetFTPPassword(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSetProxyServer(IntPtr dwID, string newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerCancelPendingXfers(IntPtr dwID);
        /// <summary>
        /// Reads a count as Int32 through the out parameter.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetPendingXfers(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveTIFFCompression(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePDFCompression(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePDFSwapBlackAndWhite(IntPtr dwID, bool newVal);
        /// <summary>
        /// The JBIG2 save settings take Int32 or bool values whose meanings are not defined in
        /// these declarations.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJBIG2EncodeModeCompression(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJBIG2FileOrgCompression(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJBIG2InvertedRegion(IntPtr dwID, bool newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveJBIG2LoosenessCompression(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGInterlaced(IntPtr dwID, bool interlaced);
        [DllImport(WorkerDllName,  CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGSwapRedAndBlue(IntPtr dwID, bool swapRedAndBlue);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGUseTransparencyColor(IntPtr dwID, bool useTransparencyColor);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGUseBackgroundColor(IntPtr dwID, bool useBackgroundColor);
        /// <summary>
        /// Colors travel as a single Int32; the packing of the channels is set by the native side.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGTransparencyColor(IntPtr dwID, Int32 transparencyColor);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGBackgroundColor(IntPtr dwID, Int32 backgroundColor);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSavePNGFilter(IntPtr dwID, Int32 filter);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveMultiPage(IntPtr dwID, bool newVal);
        /// <summary>
        /// A caller can read the count first and then call WorkerGetDataSourceList for each index
        /// from 0 up to the count minus one; each entry comes back as a raw pointer.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetDataSourceCount(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetDataSourceList(IntPtr dwID, Int32 Index, out IntPtr pVal);
        /// <summary>
        /// Selects a source by the same index that WorkerGetDataSourceList uses.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetDataSource(IntPtr dwID, Int32 Index);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCurrentDataSource(IntPtr dwID, out Int32 pVal);
        /// <summary>
        /// Uses the same version request and out pair as the session calls.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerOpenDSM(IntPtr dwID, Int32 dsmVersion, out Int32 dsmVersionInUse);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSelectDSMVersion(IntPtr dwID, Int32 dsmVersion, out Int32 dsmVersionInUse);
        /// <summary>
        /// Both the get and set forms take a file name in UTF-16; the get form writes to that file
        /// rather than returning data through an out parameter.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet=CharSet.Unicode)]
        internal static extern Int32 WorkerGetCustomDSData(IntPtr dwID, string customDSDataFileName);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet=CharSet.Unicode)]
        internal static extern Int32 WorkerSetCustomDSData(IntPtr dwID, string customDSDataFileName);
        /// <summary>
        /// Another call with the version request and out pair; the reported version may differ from
        /// the one requested.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerDisplayUI(IntPtr dwID, Int32 dsmVersion, out Int32 dsmVersionInUse);
        /// <summary>
        /// Selects the capability that the following get calls read; WorkerGetCapType,
        /// WorkerGetCapValue and the rest take only dwID, so they answer for whatever capability
        /// was last set on that dwID.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapability(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapability(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapType(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapSupported(IntPtr dwID, out bool pVal);
        /// <summary>
        /// Values, defaults, minimum, maximum and step all come back as four-byte floats, whatever
        /// the capability's native type; a caller uses WorkerGetCapType to interpret them.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapValue(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapDefault(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapMin(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapMax(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapStep(IntPtr dwID, out float pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapNumItems(IntPtr dwID, out Int32 pVal);
        /// <summary>
        /// Index should range from 0 up to the count from WorkerGetCapNumItems minus one.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapItem(IntPtr dwID, Int32 Index, out float pVal);
        /// <summary>
        /// Code and description are read per dwID after a failed call; the description comes back
        /// as a raw pointer to convert.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetTwainConditionCode(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetTwainConditionDescription(IntPtr dwID, out IntPtr pVal);
        /// <summary>
        /// The calls ending in Out stage values on the dwID one at a time; WorkerSetCapOut, which
        /// takes only dwID, is the call that sends the staged set, so staging must come first.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapTypeOut(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapValueOut(IntPtr dwID, float newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapMinOut(IntPtr dwID, float newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapMaxOut(IntPtr dwID, float newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapStepOut(IntPtr dwID, float newVal);
        /// <summary>
        /// Set the item count before staging items by index with WorkerSetCapItemOut, whose Index
        /// should stay below that count.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapNumItemsOut(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapItemOut(IntPtr dwID, Int32 Index, float newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapOut(IntPtr dwID);
        /// <summary>
        /// The four edges come back as floats in left, top, right, bottom order, the same order the
        /// setter takes.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetImageLayout(IntPtr dwID, out float pImageLeft, out float pImageTop, out float pImageRight, out float pImageBottom);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetImageLayout(IntPtr dwID, float ImageLeft, float ImageTop, float ImageRight, float ImageBottom);
        /// <summary>
        /// Returns a raw pointer per index, like the other string getters.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapDesc(IntPtr dwID, Int32 Index, out IntPtr pVal);
        /// <summary>
        /// Also uses BStr marshaling, so the runtime frees the native BSTR after copying it into
        /// the managed string.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerGetCaption(IntPtr dwID, [MarshalAs(UnmanagedType.BStr)]out string pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false, CharSet = CharSet.Unicode)]
        internal static extern Int32 WorkerSetCaption(IntPtr dwID, string newVal);
        /// <summary>
        /// The caption position and size getters and setters use Int32 values.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCaptionLeft(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCaptionLeft(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCaptionTop(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCaptionTop(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCaptionWidth(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCaptionWidth(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCaptionHeight(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCaptionHeight(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// Alignment values are plain Int32 codes whose meanings are not defined here.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetHAlign(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetHAlign(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetVAlign(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetVAlign(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetShadowText(IntPtr dwID, out bool pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetShadowText(IntPtr dwID, bool newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetClipCaption(IntPtr dwID, out bool pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetClipCaption(IntPtr dwID, bool newVal);
        /// <summary>
        /// The foreground color travels as one Int32, like the PNG colors.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetForeColor(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetForeColor(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// Copy and cut take only dwID and act on that handle's current state.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerCopyToClipboard(IntPtr dwID);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerCutToClipboard(IntPtr dwID);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetEnableExtCaps(IntPtr dwID, out bool pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetEnableExtCaps(IntPtr dwID, bool newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCloseOnCancel(IntPtr dwID, out bool pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCloseOnCancel(IntPtr dwID, bool newVal);
        /// <summary>
        /// Advanced capability values are passed as plain Int32.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapAdvanced(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapAdvanced(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// The ext-info count and index setters select an entry before WorkerGetCapExtInfoEnabled
        /// or WorkerSetCapExtInfoEnabled is used on that dwID.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapExtInfoCount(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapExtInfoIndex(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapExtInfoEnabled(IntPtr dwID, out bool newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapExtInfoEnabled(IntPtr dwID, bool newVal);
        /// <summary>
        /// The string form of the current capability comes back as a raw pointer, and per-item
        /// strings come back the same way by index.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapString(IntPtr dwID, out IntPtr pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapItemString(IntPtr dwID, Int32 Index, out IntPtr pVal);
        /// <summary>
        /// Takes only dwID and returns just the status, acting on the ext-info setup staged by the
        /// previous calls.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetExtInfo(IntPtr dwID);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetTransferMode(IntPtr dwID, out Int32 pVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetTransferMode(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveFileType(IntPtr dwID, Int32 newVal);
        /// <summary>
        /// No CharSet, so the staged string is marshaled as ANSI before a later WorkerSetCapOut.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapStringOut(IntPtr dwID, string newVal);
        /// <summary>
        /// Takes a buffer handle, not a dwID, and yields a pointer and a size in pnSize for reading
        /// the buffer's contents; the pointer is usable only until WorkerUnlockAndFreeBuffer is
        /// called on the same handle.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerLockBuffer(IntPtr hBuffer, out IntPtr pBuffer, out Int32 pnSize);
        /// <summary>
        /// Takes the same buffer handle given to WorkerLockBuffer.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerUnlockAndFreeBuffer(IntPtr hBuffer);
        /// <summary>
        /// Takes a bool despite the parameter name, while the IFD offset getter and setter below
        /// carry Int32.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveUseIFDOffset(IntPtr dwID, bool dwMode);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetSaveIFDOffset(IntPtr dwID, out Int32 dwMode);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetSaveIFDOffset(IntPtr dwID, Int32 dwMode);
        /// <summary>
        /// Frame calls pass four floats in left, top, right, bottom order, per index for items and
        /// without an index for the current or default frame.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapItemFrame(IntPtr dwID, Int32 Index, out float leftValue, out float topValue, out float rightValue, out float bottomValue);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapItemFrameOut(IntPtr dwID, Int32 Index, float leftValue, float topValue, float rightValue, float bottomValue);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapDefaultFrame(IntPtr dwID, out float leftValue, out float topValue, out float rightValue, out float bottomValue);
        /// <summary>
        /// The frame item count is staged before per-index frames, like WorkerSetCapNumItemsOut.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapNumFrameItemsOut(IntPtr dwID, Int32 newVal);
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerGetCapFrame(IntPtr dwID, out float leftValue, out float topValue, out float rightValue, out float bottomValue);
        /// <summary>
        /// Stages a single frame, sent along with the rest by WorkerSetCapOut.
        /// </summary>
        [DllImport(WorkerDllName, CallingConvention = CallingConvention.StdCall, SetLastError = false)]
        internal static extern Int32 WorkerSetCapFrameOut(IntPtr dwID, float leftValue, float topValue, float rightValue, float bottomValue);
        #endregion
        /************************************************************************/
        /******************* END: P/Invoked Methods *****************************/
        /************************************************************************/

        private static string GetWorkerDllName()
        {
            // Returns the same constant the DllImport attributes use, so the loader and the
            // externs name one module.
            return WorkerDllName;
        }

        /// <summary>
        /// Picks the embedded resource that matches the process bitness.
        /// </summary>
        private static string GetWorkerDllResourceName()
        {
            // IntPtr.Size is 8 in a 64-bit process, which selects the 64-bit resource; in a 32-bit
            // process it is 4 and the else branch returns the other name.
            if(IntPtr.Size == 8)
                return "Drarivan.TwainProSdk.Drarivan.TwainPro8.Common64.8.0.2.2.ssm";
            else
                return "Drarivan.TwainProSdk.Drarivan.TwainPro8.Common.8.0.2.2.ssm";
        }

        /// <summary>
        /// Must run before any extern above is invoked. Calling it again after a successful load
        /// does nothing, because both guards skip when workerDllLoaded is true.
        /// </summary>
        internal static void LoadWorkerDllFromResource()
        {
            lock (typeof(WorkerImports))
            {
                // A fresh loader is assigned only when the library is not loaded yet.
                // UnloadWorkerDll terminates whichever instance this field holds
                // at that time.
                if (!workerDllLoaded)
                    workerLoader = new Drarivan.Loader.Net.WorkerLoader();
                // If initialization throws, workerDllLoaded stays false, so the next call creates
                // a new loader and tries again.
                try
                {
                    // The second check repeats the one above under the same lock, so a loaded
                    // library is never initialized twice.
                    if(!workerDllLoaded)
                    {
                        // Hands over the module name, the identifier and the resource name chosen
                        // for this process bitness.
                        workerLoader.WorkerLoaderInitialize(GetWorkerDllName(), TPGUID, GetWorkerDllResourceName());
                        // Set only after initialization returns, so a throw leaves the flag false.
                        workerDllLoaded = true;
                    }
                }
                catch(Drarivan.Loader.Net.WorkerLoaderException wlex)
                {
                    // Checks whether the file the loader extracts is already on disk, to tell a
                    // failure after extraction apart from one before it.
                    if(System.IO.File.Exists(workerLoader.GetExtractionNameAndPath()))
                    {
                        // The file exists but initialization still failed, so a generic
                        // InternalErrorException replaces the loader's exception.
                        throw new InternalErrorException("Could not initialize TwainPRO, are all of the correct files on this PC?");
                    }
                    else
                    {
                        // Let the caller know that something went wrong
                        throw wlex;
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions other than the loader's own are rethrown to the caller.
                    throw ex;
                }
            } //end lock(typeof(WorkerImports))
        } //end function LoadWorkerDllFromResource()

        /// <summary>
        /// Safe to call when nothing is loaded, since the flag check skips termination; it takes
        /// the same lock as loading, so a load and an unload cannot interleave.
        /// </summary>
        internal static void UnloadWorkerDll()
        {
            // The same type lock as LoadWorkerDllFromResource, so the flag and loader field change
            // together.
            lock (typeof(WorkerImports))
            {
                // The flag guard makes repeat calls no-ops, so the loader is never terminated
                // twice.
                if (workerDllLoaded)
                {
                    // Free the library.
                    workerLoader.WorkerLoaderTerminate();
                    // Cleared so that a later LoadWorkerDllFromResource creates a new loader and
                    // initializes again.
                    workerDllLoaded = false;
                }
            } //end lock(typeof(WorkerImports))
        } //end function UnloadWorkerDll()
	} //end class WorkerImports
} //end namespace Drarivan.TwainProSdk
