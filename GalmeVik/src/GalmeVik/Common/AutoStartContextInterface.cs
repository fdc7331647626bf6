namespace GalmeVik.Common
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defines the <see cref="AutoStartActions" />.
    /// </summary>
    [Guid("19B2B53E-38C7-4738-89A0-D327D5407BC3")]
    [ComVisible(true)]
    public enum AutoStartActions
    {
        /// <summary>
        /// Values are part of the COM contract, so persisted or passed numbers must keep their
        /// meaning; renumbering would change what an existing caller starts.
        /// </summary>
        None = 0,
        ShowScanTab = 1,
        RunImportFolder = 2,
        RunUpload = 3,
        RunRoute = 4,
        /// <summary>
        /// JobButtonIndex on the context is read alongside this value to choose the button.
        /// </summary>
        RunJobButton = 5
    }

    /// <summary>
    /// Defines the <see cref="AutoStartContextInterface" />.
    /// </summary>
    [Guid("A8F68783-BE6D-455C-81F8-3B0C662BCFFE")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface AutoStartContextInterface
    {
        /// <summary>
        /// Gets or sets the Action.
        /// </summary>
        AutoStartActions Action { get; set; }

        /// <summary>
        /// Gets or sets the JobName.
        /// </summary>
        string JobName { get; set; }

        /// <summary>
        /// Gets or sets the UploadName.
        /// </summary>
        string UploadName { get; set; }

        /// <summary>
        /// Gets or sets the UploadIndexPath.
        /// </summary>
        string UploadIndexPath { get; set; }

        /// <summary>
        /// Gets or sets the RouteName.
        /// </summary>
        string RouteName { get; set; }

        /// <summary>
        /// Gets or sets the JobButtonIndex.
        /// </summary>
        int JobButtonIndex { get; set; }
    }
}
