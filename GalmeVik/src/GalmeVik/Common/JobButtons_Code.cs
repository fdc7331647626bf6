using GalmeVik.Common;
using GalmeVik.Scanning;
using System;

namespace GalmeVik.Common {

    /// <summary>
    /// Helpers for inspecting the configured job buttons.
    /// </summary>
    internal static class JobButtons_Code {

        /// <summary>
        /// True as soon as one button has a type other than Undefined; false for an empty
        /// collection or when loading any button throws.
        /// </summary>
        internal static bool AreJobButtonsDefined(ZenviVia.Job_Button_Collection job_buttons) {
            try {
                foreach (ZenviVia.Job_Button_Class job_button in job_buttons) {
                    // ensure that the job button is loaded
                    if (!job_button.isLoaded) { job_button.Load(); }

                    // check if the button has any action defined to it
                    if (job_button.ButtonType != ZenviVia.JobButtonType_Enum.Undefined) {
                        return true;
                    }
                }
            } catch (Exception ) {
                return false;
            }
            return false;
        }

    }
}
