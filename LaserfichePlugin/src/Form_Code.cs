using System.Windows.Forms;

namespace LaserfichePlugin
{
    class Form_Code
    {
        /// <summary>
        /// This will show a different cursor, it will make it a wait cursor if you set that
        /// </summary>
        /// <param name="form">form being affected</param>
        /// <param name="cursor">cursor to show</param>
        internal static void ShowCursor(Form form, Cursor cursor)
        {
            form.Cursor = cursor;
            // UseWaitCursor is turned on only for WaitCursor, and any other cursor turns it off
            // again.
            form.UseWaitCursor = cursor == Cursors.WaitCursor;
        }
    }
}
