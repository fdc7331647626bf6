/*
 * Abstract base that declares every IFormTools operation abstract, so subclasses supply form
 * positioning, position-to-text conversion and the dialogs, while the base holds the application
 * context passed in at construction.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

using GalmeVik.Common;
using PriraTor.Connectors;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GalmeVik.Connectors
{
    using FormStartPositions = PriraTor.Connectors.FormStartPositions;
    /// <summary>
    /// Base for the form helpers given to connectors. Subclasses supply every IFormTools member.
    /// Window handles are passed as int, and the delimiter shown is what separates parts of a
    /// window-position string.
    /// </summary>
    [ComVisible(false)]
    abstract class ConnectorFormTools : IFormTools
    {
        private const string POSITION_STRING_DELIMITER = ";";

        private ApplicationContext _applicationContext;

        /// <summary>
        /// An abstract class can only be constructed through a subclass constructor, which must
        /// pass the context here.
        /// </summary>
        public ConnectorFormTools(ApplicationContext application_context)
        {
            // The reference is stored as given, with no null check.
            _applicationContext = application_context;
        }

        /// <summary>
        /// The position is passed by ref, so implementations can adjust it in place, and the bool
        /// reports the outcome.
        /// </summary>
        public abstract bool CalculateBestFormPosition(ref FormWindowPosition window_position, int parent_form_hwnd, FormStartPositions start_position);
        public abstract FormWindowPosition FormWindowPositionFromHandle(int form_hwnd);
        /// <summary>
        /// This conversion pairs with StringToFormWindowPosition below.
        /// </summary>
        public abstract string FormWindowPositionToString(FormWindowPosition window_position);
        public abstract bool PositionForm(ref FormWindowPosition window_position, int form_hwnd, int parent_form_hwnd, FormStartPositions fallback_start_position);
        /// <summary>
        /// C# requires both out lists to be assigned before any implementation returns, including
        /// on cancel.
        /// </summary>
        public abstract ActionResult ShowChooseFromListForm(string form_caption, string list_tooltip, IEnumerable<string> available_items, IEnumerable<string> preselected_names, IEnumerable<int> preselected_indexes, bool allow_multiselect, string frame_caption, out List<int> selected_indexes, out List<string> selected_items, int parent_form_hwnd);
        public abstract int ShowCustomMessageBox(string prompt_text, IEnumerable<string> button_captions, IEnumerable<string> button_tooltips, CustomMessageBoxIcons icon_image, int default_button, int cancel_button, int enabled_buttons, string dialog_caption, int parent_form_hwnd);
        public abstract FormWindowPosition StringToFormWindowPosition(string text_to_parse);
    }
}
