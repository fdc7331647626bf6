using GalmeVik.Recognition.Discovery;

namespace GalmeVik.Dialogs
{
    public partial class Discover_Form
    {
        /// <summary>
        /// The text the last test read for the selected profile, as sample input for the regex
        /// editor; "" before a test has run or when the profile found nothing.
        /// </summary>
        private string GetPreviousOcrTextForRegexInput()
        {
            var profile_name = Settings_VerticalNavbar.SelectedItem?.Text;
            if (_previousOcrText != null && profile_name != null && _previousOcrText.TryGetValue(profile_name, out OcrLineList lines) && lines != null)
                return lines.GetText();
            return "";
        }
    }
}
