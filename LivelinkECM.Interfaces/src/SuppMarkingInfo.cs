/*
 * Pairs a supplemental marking code with its description; ToString joins them as "code ...
 * description".
 */
namespace LivelinkECM.Interfaces
{
    public class SuppMarkingInfo
    {
        public string SuppMark { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return this.SuppMark + " ... " + this.Description;
        }
    }
}
