using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// Sub-interface containing job buttons related methods.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E92C393-2B9D-42CD-9F10-5E923B289125"),
     ComVisible(true)]
    public interface IMainViewerLegacyJobButtons
    {
        /// <summary>
        /// Enables the job button timer.
        /// </summary>
        void EnableJobButtonTimer();

        /// <summary>
        /// Shows the job buttons hint.
        /// </summary>
        void ShowJobButtonsHint();
    }
}
