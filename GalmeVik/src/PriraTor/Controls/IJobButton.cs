using PriraTor.Models;
using System.Diagnostics.CodeAnalysis;

namespace PriraTor.Controls
{
    /// <summary>
    /// Naming warnings are suppressed because members keep the Button prefix.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "UnusedMemberInSuper.Global")]
    public interface IJobButton
    {
        /// <summary>
        /// alias (guid)
        /// </summary>
        string ButtonAlias { get; set; }

        /// <summary>
        /// Colour in hex web format.
        /// </summary>
        string ButtonColour { get; set; }

        /// <summary>
        /// text of the button
        /// </summary>
        string ButtonCommandAction { get; set; }

        /// <summary>
        /// Description of the button, used when displaying as a toolbar.
        /// </summary>
        string ButtonDescription { get; set; }

        /// <summary>
        /// The action to perform. Scan, Import etc.
        /// </summary>
        DocumentSources ButtonJobAction { get; set; }

        /// <summary>
        /// Holds integer key codes for the button.
        /// </summary>
        int[] ButtonKeystrokes { get; set; }

        /// <summary>
        /// Name of button.
        /// </summary>
        string ButtonName { get; set; }

        /// <summary>
        /// Button Number.
        /// </summary>
        int ButtonNumber { get; }

        /// <summary>
        /// Name of scanner profile to attach to this job button.
        /// </summary>
        string ButtonScanProfile { get; set; }

        /// <summary>
        /// True - Show the number of files in the folder (only applicable for <see cref="DocumentSources.Import"/>.
        /// </summary>
        bool ButtonShowFileCount { get; set; }

        /// <summary>
        /// Button type. Toolbar or Image.
        /// </summary>
        JobButtonTypes ButtonType { get; set; }
        /// <summary>
        /// Used with OpenUrl-style buttons; it has no summary, unlike the other members.
        /// </summary>
        string ButtonURL { get; set; }

        /// <summary>
        /// Clear the JobButton in readiness for assigning it to another record.
        /// </summary>
        void UnassignButton();
    }
}
