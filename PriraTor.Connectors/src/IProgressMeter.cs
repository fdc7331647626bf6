/*
 * Tracks progress as a numeric position and step count alongside a status message that callers
 * read back.
 */
namespace PriraTor.Connectors
{
    public interface IProgressMeter
    {
        int Increments { get; set; }
        int Position { get; set; }
        string StatusMessage { get; }
        void IncrementStatus(string status_message);
        void SetStatus(string status_message, int progress_position);
    }
}
