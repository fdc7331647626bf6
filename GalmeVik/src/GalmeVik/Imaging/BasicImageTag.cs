/*
 * Pairs an Exif tag id and level with its values kept as raw strings.
 */
namespace GalmeVik.Imaging
{
    internal struct BasicImageTag
    {
        public ExifTags TagId;
        public int Level;
        public string[] RawData;
    }
}
