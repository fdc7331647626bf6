/*
 * Describes a node by name, container flag, file type, ids, subtype, display type, version numbers
 * and permission flags. ToString returns only the name.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Library.Models
{
    public class NodeInfo
    {
        public string Name { get; set; }

        public bool Container { get; set; }

        public string FileType { get; set; }

        public long VolumeId { get; set; }

        public long ID { get; set; }

        public NodeTypes SubType { get; set; }

        public DisplayTypes Display { get; set; }

        public int Major { get; set; }
        public int Minor { get; set; }
        public int VersionNum { get; set; }
        public int MaxVersion { get; set; }
        public bool UsesAdvancedVersioning { get; set; }

        /// <summary>
        /// These permission flags are only stored here; nothing in this class checks them.
        /// </summary>
        public bool PermCreateNode { get; set; }
        public bool PermSee { get; set; }
        public bool PermSeeContents { get; set; }
        public bool PermDelete { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
