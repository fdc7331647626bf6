/*
 * Opens the RegexBuddy COM tool on the regex in a text box and writes the edited regex back into
 * that box when the tool finishes. Show tries the version 3 interface first, then the older one,
 * and shows a message box when neither COM class can be created. The target box and the opened COM
 * object sit in static fields, so a result from either callback goes to the text box passed to the
 * most recent Show.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PriraTor.Models;
using RegexBuddy;

namespace GalmeVik.Common
{
    internal static partial class RegexBuddyUtil 
    {
        /// <summary>
        /// Replaced on each Show, before any COM object is created, so a callback always finds a
        /// target.
        /// </summary>
        private static TextBox _regexTextbox;

        //*************************************************************************************************
        //Name: SetForegroundWindow
        //Desc: Sets the window to the foreground
        //Params:   hwnd - window handler
        //**************************************************************************************************
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(uint hwnd);

        public static bool Show(ref TextBox regex_textbox, string test_string, uint handle)
        {
            _regexTextbox = regex_textbox;
            string regex = regex_textbox.Text;
            // The text box must be on a form, because the form's title is sent to RegexBuddy as
            // the caller's caption.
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

        /// <summary>
        /// Keeps the opened COM object referenced after Show returns.
        /// </summary>
        private static object _regexBuddy;

        /// <summary>
        /// RegexBuddy 3 and later: the test string is passed and the result comes back through a
        /// registered callback object. False where its COM class cannot be made.
        /// </summary>
        private static bool ShowInRegexBuddyV3(string caption, string regex, string test_string, uint handle)
        {
            try
            {
                RegexBuddyIntf3 regex_buddy = new RegexBuddyIntf3Class();
                // Results arrive through RegexBuddyCallback, which hands them to the shared
                // FinishRegex below.
                regex_buddy.RegisterCallback(new RegexBuddyCallback());
                regex_buddy.IndicateApp(caption, handle);
                // Null test strings and regexes are sent as empty strings.
                regex_buddy.SetTestString(test_string ?? "");
                regex_buddy.InitRegex(regex ?? "", 0);
                // Brings the RegexBuddy window to the front using the handle it reports.
                SetForegroundWindow(regex_buddy.GetWindowHandle());
                _regexBuddy = regex_buddy;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage("RegexBuddy 3 could not be started: " + ex.Message, MessageSeverity.InfoDetail);
                return false;
            }
        }

        /// <summary>
        /// Older RegexBuddy: no test string; the result comes back through its FinishRegex event.
        /// </summary>
        private static bool ShowInRegexBuddy(string caption, string regex, string test_string, uint handle)
        {
            try
            {
                RegexBuddyIntf regex_buddy = new RegexBuddyIntfClass();
                // The older interface reports the result through this event instead of a callback
                // object.
                regex_buddy.FinishRegex += FinishRegex;
                regex_buddy.IndicateApp(caption, handle);
                regex_buddy.InitRegex(regex ?? "", 0);
                SetForegroundWindow(regex_buddy.GetWindowHandle());
                _regexBuddy = regex_buddy;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage("RegexBuddy could not be started: " + ex.Message, MessageSeverity.InfoDetail);
                return false;
            }
        }

        /// <summary>The callback object that RegexBuddy 3 calls.</summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.None)]
        public class RegexBuddyCallback : IRegexBuddyIntfCallBack
        {
            public void FinishRegex(string Regex, uint StringType)
            {
                RegexBuddyUtil.FinishRegex(Regex, StringType);
            }

            /// <summary>
            /// Finished actions are ignored. Only regex results are applied.
            /// </summary>
            public void FinishAction(object Action)
            {
            }
        }

        private static void FinishRegex(string Regex, uint StringType)
        {
            if (_regexTextbox != null)
            {
                // BeginInvoke queues the change onto the thread that owns the text box, because
                // WinForms controls must be changed on their own thread, and it returns without
                // waiting.
                _regexTextbox.BeginInvoke(new MethodInvoker( () =>
                {
                    _regexTextbox.Text = Regex;
                }));
            }
        }
    }
}
