using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PriraTor.Models;

namespace GalmeVik.Common
{
    /// <summary>
    /// Starts the RegexBuddy editor through its COM server (late bound, so the program runs where
    /// it is not installed). The edited pattern comes back through FinishRegex.
    /// </summary>
    internal static partial class RegexBuddyUtil
    {
        private static readonly Guid RegexBuddyIntf3ClassId = new Guid("168E048B-D601-4A7C-ADEF-727CBCF07ACD");
        private static readonly Guid RegexBuddyIntfClassId = new Guid("15732743-D77B-4301-A10F-AA000859388A");

        private static object _regexBuddy;

        /// <summary>
        /// RegexBuddy 3 and later: the test string is passed and the result comes back through a
        /// registered callback object.
        /// </summary>
        private static bool ShowInRegexBuddyV3(string caption, string regex, string test_string, uint handle)
        {
            try
            {
                var type = Type.GetTypeFromCLSID(RegexBuddyIntf3ClassId, false);
                if (type == null) return false;
                object regex_buddy = Activator.CreateInstance(type);
                Call(regex_buddy, "RegisterCallback", new RegexBuddyCallback());
                Call(regex_buddy, "IndicateApp", caption, handle);
                Call(regex_buddy, "SetTestString", test_string ?? "");
                Call(regex_buddy, "InitRegex", regex ?? "", 0u);
                SetForegroundWindow(Convert.ToUInt32(Call(regex_buddy, "GetWindowHandle")));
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
                var type = Type.GetTypeFromCLSID(RegexBuddyIntfClassId, false);
                if (type == null) return false;
                object regex_buddy = Activator.CreateInstance(type);
                var finish_event = type.GetEvent("FinishRegex");
                finish_event?.AddEventHandler(regex_buddy, new Action<string, uint>(FinishRegex));
                Call(regex_buddy, "IndicateApp", caption, handle);
                Call(regex_buddy, "InitRegex", regex ?? "", 0u);
                SetForegroundWindow(Convert.ToUInt32(Call(regex_buddy, "GetWindowHandle")));
                _regexBuddy = regex_buddy;
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugMessage("RegexBuddy could not be started: " + ex.Message, MessageSeverity.InfoDetail);
                return false;
            }
        }

        private static object Call(object com_object, string method, params object[] args)
        {
            return com_object.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, com_object, args);
        }

        /// <summary>
        /// The callback object RegexBuddy 3 calls through IDispatch (DispIds 201 and 202).
        /// </summary>
        [ComVisible(true)]
        [ClassInterface(ClassInterfaceType.AutoDispatch)]
        public class RegexBuddyCallback
        {
            [DispId(201)]
            public void FinishRegex(string Regex, uint StringType)
            {
                RegexBuddyUtil.FinishRegex(Regex, StringType);
            }

            [DispId(202)]
            public void FinishAction(object Action)
            {
            }
        }
    }
}
