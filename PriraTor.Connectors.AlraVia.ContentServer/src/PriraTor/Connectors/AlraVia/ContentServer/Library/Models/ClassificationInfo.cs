/*
 * Describes a classification by name, id, file number and whether it can be selected. ToString
 * returns only the name.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class ClassificationInfo
    {
        public string Name { get; set; }

        public long Id { get; set; }

        public string FileNumber { get; set; }

        public bool Selectable { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
