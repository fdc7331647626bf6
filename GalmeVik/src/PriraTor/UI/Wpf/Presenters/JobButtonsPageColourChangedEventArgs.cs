/*
 * Immutable event data holding one colour string, passed with page background-colour change
 * events.
 */
namespace PriraTor.UI.Wpf.Presenters
{
    public class JobButtonsPageColourChangedEventArgs
    {
        public string NewColour { get; }
        public JobButtonsPageColourChangedEventArgs(string new_colour)
        {
            NewColour = new_colour;
        }
    }
}
