/*
 * Describes one entry in the classification tree; ToString returns Name, so lists of entries show
 * it directly.
 */
namespace LivelinkECM.Interfaces
{
    public class ClassificationInfo
    {
        public string Name { get; set; }
        public int ID { get; set; }
        public string FileNumber { get; set; }
        public bool Selectable { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }

}
