/*
 * Holds decoded image metadata tags grouped by level; each tag keeps its raw strings and a
 * formatted value, and each level maps integer keys to tags in a dictionary created on first use.
 */
using System.Collections.Generic;

namespace GalmeVik.Imaging
{
    internal class ImageTag
    {
        private string[] _rawData;

        public string Name { get; set; }

        public string Description { get; set; }

        public ExifTags TagId { get; set; }

        public ImageTagTypes TagType { get; set; }

        public int Level { get; set; }

        public string TagValue { get; set; }

        public string[] RawData {
            get { return _rawData; }
            set {
                _rawData = value;
                // TagValue is computed from TagId and TagType at the moment of assignment, so set
                // those first; changing them later leaves TagValue as it was.
                TagValue = ImageTagEditor.FormatTagValue(TagId, TagType, value);}
        }
    }

    internal sealed class TagLevel
    {
        //This is the tags contained within this level
        private Dictionary<int, ImageTag> _tags = null;

        public Dictionary<int, ImageTag> Tags
        {
            get
            {
                if( _tags == null )
                {
                    _tags = new Dictionary<int, ImageTag>();
                }

                return _tags;
            }
            set { _tags = value; }
        }
    }

    internal sealed class TagLevels : System.Collections.Generic.Dictionary<int, TagLevel>
    {
        internal TagLevel GetOrCreate( int level )
        {
            // Adds an empty level on first request, so repeated calls for one level return the
            // same instance.
            if( !ContainsKey( level ) )
            {
                this.Add( level, new TagLevel() );
            }

            return this[level];
        }
    }

}
