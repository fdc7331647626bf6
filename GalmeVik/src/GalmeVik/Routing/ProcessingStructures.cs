using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace GalmeVik.Routing
{
    /// <summary>
    /// Represents the settings that will be applied to an image that is being routed.
    /// </summary>
    public struct RouteImageInfo
    {
        /// <summary>Text that matched a rule line</summary>
        public string MatchedWords;

        /// <summary>The path that the image was saved to. For the OUTPUT target, this will be the same as TargetFilePath 
        /// for files that are not being processed via Workflow.</summary>
        public string OutputFilePath;

        /// <summary>
        /// The path that is used for an OUTPUT target
        /// </summary>
        public string TargetFilePath;

        /// <summary>
        /// The mod time of the output file
        /// </summary>
        public string FileCreatedDate;

        /// <summary>
        /// The format that the file was saved as
        /// </summary>
        public string FileFormat;

        /// <summary>
        /// The size of the output file.
        /// </summary>
        public int FileSize;

        /// <summary>
        /// The number of pages in the output file
        /// </summary>
        public int PageCount;

        /// <summary>
        /// Information about the document action and style that was performed
        /// </summary>
        public GalmeVik.ProcessingInfo.OutputDocument DocumentInfo;
    }

    /// <summary>
    /// Options that steer a single routing pass for one image. Internal, so it never crosses the
    /// COM boundary the way RouteImageInfo can. All fields default to null or false when the struct
    /// is created with new, so callers must set every path they rely on.
    /// </summary>
    internal struct RouteImageOptions
    {
        /// <summary>How to treat unsupported image file types</summary>
        public PriraTor.Models.UnsupportedFileActions FileAction;

        /// <summary>
        /// Information to use for the targetfilename
        /// </summary>
        public string RuleMatchText;

        /// <summary>Will the DPI of the image file need to be reduced. Targets that allow DPI reduction (All those > MAST)
        /// will have it done according to the java settings, but the MAST.DAT's will not</summary>
        public bool DpiNeedsReducing;

        /// <summary>The subfolder path to write the image to</summary>
        public string SubFolderPath;

        /// <summary>
        /// The target filename without the extension
        /// </summary>
        public string TargetFileNameNoExt;

        /// <summary>
        /// The optional suffix to use for the target filename
        /// </summary>
        public string TargetFileNameSuffix;

        /// <summary>
        /// The delimiter character used between all batch params
        /// </summary>
        public string TargetFileNameDelimiter;

        /// <summary>The folder path for zone extracted images</summary>
        public string ZoneImagesFolderPath;

        /// <summary>
        /// Used for workflow only, when an image is being moved/copied
        /// to the output folder and then output processed THEN to the redaction process folder.
        /// </summary>
        public string CurrentKfiName;

        /// <summary>
        /// The name of the upload file that is currently being written
        /// to (used by zone extraction output)
        /// </summary>
        public string CurrentUploadName;

        /// <summary>
        /// Don't write a form feed to the start of an upload file
        /// </summary>
        public bool SkipUpload;

        /// <summary>
        /// If a zone does not have access to a required PlugIn field, don't raise an exception
        /// </summary>
        public bool IgnoreFieldExceptions;
        /// <summary>
        /// If an IPlugin produces an empty outputs from a processed zone, then copy the
        /// original image to the zone extraction folder.
        /// </summary>
        public bool ForceOutputOriginalFile;
    }

    /// <summary>
    /// A COM accessible interface for certain routing functions. Implemented by the API AutoRouter DLL
    /// and loaded by PriraTor to perform certain manual routing functions.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1DAA20BE-C0FE-4EB7-996C-1940D75DF4EB")]
    public interface RoutingUtilInterface
    {
        /// <summary>
        /// Show a window that allows users to view and change the PriraTor Routing settings
        /// </summary>
        /// <param name="restricted_mode">if true, prevents users from making changes that would affect the entire system</param>
        /// <param name="app_context">PriraTor application context object</param>
        /// <param name="main_viewer">Main Viewer</param>
        /// <param name="owner_handle">The handle the window should set as the parent</param>
        void ShowRoutingForm(bool restricted_mode, GalmeVik.Common.AppContext app_context,
            GalmeVik.Common.IMainViewer main_viewer, IntPtr owner_handle);
    }

    /// <summary>
    /// Stores information that allows Rules to be executed during certain schedules
    /// </summary>
    [Flags]
    public enum ScheduleDays
    {
        /// <summary>Schedule a rule executes on Mondays</summary>
        Monday = 1,

        /// <summary>Schedule a rule executes on Tuesdays</summary>
        Tuesday = 2, 

        /// <summary>Schedule a rule executes on Wednesdays</summary>
        Wednesday = 4, 

        /// <summary>Schedule a rule executes on Thursdays</summary>
        Thursday = 8, 

        /// <summary>Schedule a rule executes on Fridays</summary>
        Friday = 16, 

        /// <summary>Schedule a rule executes on Saturdays</summary>
        Saturday = 32, 

        /// <summary>Schedule a rule executes on Sundays</summary>
        Sunday = 64
    }
}
