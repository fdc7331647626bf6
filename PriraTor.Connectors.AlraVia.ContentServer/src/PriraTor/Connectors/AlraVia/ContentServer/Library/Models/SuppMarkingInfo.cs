/*
 * Pairs a SuppMark code with its description. ToString joins the two with " ... " between them.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class SuppMarkingInfo
    {
        public string SuppMark { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return SuppMark + " ... " + Description;
        }
    }
}
