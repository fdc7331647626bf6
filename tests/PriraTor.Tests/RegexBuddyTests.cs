using System.Reflection;
using Xunit;

namespace PriraTor.Tests
{
    /// <summary>
    /// The RegexBuddy interop (042) as the main application's regex editor uses it: where the editor's COM
    /// classes cannot be made (it is not installed here), both launchers report failure, so Show falls through
    /// to its "Regex Buddy was not found on this PC" message.
    /// </summary>
    [Collection("GalmeVik")]
    public class RegexBuddyTests
    {
        [Theory]
        [InlineData("ShowInRegexBuddyV3")]
        [InlineData("ShowInRegexBuddy")]
        public void LauncherReportsTheEditorMissing(string launcher)
        {
            var util = typeof(GalmeVik.Common.AppContext).Assembly.GetType("GalmeVik.Common.RegexBuddyUtil", true);
            var show = util.GetMethod(launcher, BindingFlags.NonPublic | BindingFlags.Static);
            Assert.False((bool)show.Invoke(null, new object[] { "Regex", "[0-9]+", "abc 123", 0u }));
        }
    }
}
