using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalmeVik.Common
{
    internal static partial class RegexBuddyUtil 
    {
        private static TextBox _regexTextbox;

        //*************************************************************************************************
        //Name: SetForegroundWindow
        //Desc: Sets the window to the foreground
        //Params:   hwnd - window handler
        //**************************************************************************************************
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(uint hwnd);

        /// <summary>
        /// Tries the version 3 launcher first and then the older one; the textbox is kept so
        /// FinishRegex can write the edited pattern back.
        /// </summary>
        public static bool Show(ref TextBox regex_textbox, string test_string, uint handle)
        {
            _regexTextbox = regex_textbox;
            string regex = regex_textbox.Text;
            string caption = regex_textbox.FindForm().Text;
            
            //first v3 - try loading it 
            if (ShowInRegexBuddyV3(caption, regex, test_string, handle))
                return true;

            //try loading it
            if (ShowInRegexBuddy(caption, regex, test_string, handle))
                return true;

            MessageBox.Show("Regex Buddy was not found on this PC.");
            return false;        
        }

        private static void FinishRegex(string Regex, uint StringType)
        {
            if (_regexTextbox != null)
            {
                // FinishRegex may be called from another thread, so the text is set through
                // BeginInvoke on the textbox's UI thread.
                _regexTextbox.BeginInvoke(new MethodInvoker( () =>
                {
                    _regexTextbox.Text = Regex;
                }));
            }
        }
    }
}
