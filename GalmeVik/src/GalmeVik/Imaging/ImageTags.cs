/*
 * Collects an image's metadata tags into numbered levels, each level holding tags keyed by their
 * numeric tag id. PopulateFromImage empties the collection and reads every tag of one page through
 * the ImagXpress metadata reader. It turns each tag's values into an array of strings according to
 * its data type and adds the tag. When extended tags are requested it then adds GPS tags read by
 * ImageTagEditor, for TIFF files only. Lookups by id search one level or all levels, and Count
 * totals the tags across levels.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

using Drarivan.ImagXpressSdk;

using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Imaging
{
    internal class ImageTags : IDisposable
    {
        private TagLevels _imageTagLevels;

        public ImageTags()
        {
            _imageTagLevels = new TagLevels();
        }

        public TagLevels Levels
        {
            get
            {
                // Falls back to a new empty TagLevels when the field is null, as after Dispose;
                // that instance is not stored, so anything added through it is not kept.
                return _imageTagLevels ?? new TagLevels();
            }
            set
            {
                _imageTagLevels = value;
            }
        }

        public bool Add(ImageTag image_tag)
        {
            // GetOrCreate makes the level on its first use; within a level the tag is keyed by its
            // id cast to int.
            Levels.GetOrCreate(image_tag.Level).Tags.Add((int)image_tag.TagId, image_tag);
            return true;
        }

        public void Clear()
        {
            Levels.Clear();
        }

        public bool PopulateFromImage(string file_path, int page_number, bool retrieve_extended_tags)
        {

            try
            {
                bool iRetVal = true;

                // Clearing comes first, so earlier tags are dropped even when the file does not
                // exist; a missing file leaves the set empty and still returns true.
                Clear();

                if (File.Exists(file_path))
                {

                    // Populate Exif

                    using (ImagXpress imag_xpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
                    using (ImageX image_x = ImageX.ReadAllMetaData(imag_xpress, file_path, page_number))
                    {
                        if (image_x != null && (image_x.Tags != null))
                        {

                            foreach (ImageXTag tag in image_x.Tags)
                            {
                                ImageTag image_Tag = new ImageTag();

                                // TagNumber is cast straight to ExifTags, so a number with no
                                // named member keeps its numeric value as the id.
                                image_Tag.TagId = (ExifTags)tag.TagNumber;
                                image_Tag.Level = tag.TagLevel;

                                image_Tag.Name = ImageTagEditor.ExifTagIdToName(image_Tag.TagId);

                                // DateTime is forced to ASCII before the switch, so it is always
                                // stored as one decoded string whatever type the reader reported.
                                if (image_Tag.TagId == ExifTags.DateTime)
                                {
                                    tag.TagType = TagTypes.Asciichar;
                                }

                                // Each case turns the values into strings, one per element: a
                                // Short tag holding 3 and 5 gives RawData {"3","5"}. A type
                                // matched by no case still reaches Add, keeping ImageTag's default
                                // TagType and RawData.
                                switch (tag.TagType)
                                {
                                    case TagTypes.Asciichar:
                                        image_Tag.TagType = ImageTagTypes.AsciiChar;
                                        // The whole byte sequence becomes a single string element;
                                        // the bytes are not trimmed first.
                                        image_Tag.RawData = new string[] { Encoding.ASCII.GetString(tag.GetTagBytes()) };
                                        break;
                                    case TagTypes.Byte:
                                        image_Tag.TagType = ImageTagTypes.Byte;
                                        image_Tag.RawData = tag.GetTagBytes().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Eightbitbyte:
                                        image_Tag.TagType = ImageTagTypes.EightBitByte;
                                        image_Tag.RawData = tag.GetTagBytes().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Signedbyte:
                                        image_Tag.TagType = ImageTagTypes.SignedByte;
                                        image_Tag.RawData = tag.GetTagSBytes().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Double:
                                        image_Tag.TagType = ImageTagTypes.Double;
                                        image_Tag.RawData = tag.GetTagDouble().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Float:
                                        image_Tag.TagType = ImageTagTypes.Float;
                                        image_Tag.RawData = tag.GetTagFloat().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Long:
                                        image_Tag.TagType = ImageTagTypes.Long;
                                        image_Tag.RawData = tag.GetTagUInt32().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Signedlong:
                                        image_Tag.TagType = ImageTagTypes.SignedLong;
                                        image_Tag.RawData = tag.GetTagInt32().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Rational:
                                        image_Tag.TagType = ImageTagTypes.Rational;
                                        image_Tag.RawData = tag.GetTagRational().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Signedrational:
                                        image_Tag.TagType = ImageTagTypes.SignedRational;
                                        image_Tag.RawData = tag.GetTagSRational().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Short:
                                        image_Tag.TagType = ImageTagTypes.Short;
                                        image_Tag.RawData = tag.GetTagUInt16().Select(i => i.ToString()).ToArray();
                                        break;
                                    case TagTypes.Signedshort:
                                        image_Tag.TagType = ImageTagTypes.SignedShort;
                                        image_Tag.RawData = tag.GetTagInt16().Select(i => i.ToString()).ToArray();
                                        break;
                                }

                                Add(image_Tag);

                            } // For each tag


                        }

                    }

                    // Populate GPS

                    if (retrieve_extended_tags)
                    {
                        // The GPS result replaces iRetVal, so a GPS failure makes the call return
                        // false even though the Exif tags are already in the set.
                        iRetVal = PopulateGpsTagsFromImage(file_path, page_number);
                    }
                }

                return iRetVal;
            }

            catch (Exception exc)
            {

                // Any exception is logged and reported as false; tags added before the failure
                // stay in the set.
                MireTo.DebugError(exc);
                return false;

            }

        } // PopulateFromImage


        /// <summary>
        /// Adds GPS tags from ImageTagEditor, copying each tag's id, level and RawData as given
        /// with no per-type conversion, and reusing the Exif name lookup for the name.
        /// </summary>
        private bool PopulateGpsTagsFromImage(string file_path, int page_number)
        {
            try
            {
                bool iRetVal = true;

                // The type is judged by the file extension alone; any other type adds nothing and
                // returns true.
                if (ImageUtil.ImageTypeFromExtension(file_path) == PriraTorFileType.Tiff) //only supported on TIFF
                {

                    ImageTagEditor itgEditor = new ImageTagEditor();

                    itgEditor.Initialise();

                    BasicImageTag[] gpsTags = null;

                    // The editor gets page_number - 1, one lower than the number ReadAllMetaData
                    // received for the same page.
                    itgEditor.GetGpsTags(file_path, page_number - 1, ref gpsTags);

                    for (int iIndex = 0; iIndex < ArrayUtil.Length(gpsTags); iIndex++)
                    {
                        ImageTag image_Tag = new ImageTag();

                        image_Tag.TagId = gpsTags[iIndex].TagId;
                        image_Tag.Level = gpsTags[iIndex].Level;

                        image_Tag.Name = ImageTagEditor.ExifTagIdToName(image_Tag.TagId);

                        image_Tag.RawData = gpsTags[iIndex].RawData;

                        Add(image_Tag);

                    }

                }


                return iRetVal;
            }

            catch (Exception exc)
            {

                MireTo.DebugError(exc);
                return false;

            }

        } // PopulateGpsTagsFromImage


        /// <summary>
        /// Sums the tag counts of every level, so the same id held at two levels counts twice.
        /// </summary>
        public int Count
        {
            get
            {
                int i = 0;

                foreach (TagLevel tagLevel in Levels.Values)
                {
                    i += tagLevel.Tags.Count;
                }

                return i;
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when GetTag finds nothing; -1 searches all
        /// levels.
        /// </summary>
        public string TagValue(int tag_id, int tag_level = -1)
        {
            ImageTag iTag;

            iTag = GetTag(tag_id, tag_level);
            return (iTag == null ? "" : iTag.TagValue);

        } // TagValue

        public bool TagExists(int tag_id, int tag_level = -1)
        {
            return GetTag(tag_id, tag_level) != null;
        }

        public string ExifTagIdToName(ExifTags tag_id)
        {
            return ImageTagEditor.ExifTagIdToName(tag_id);
        } // ExifTagIdToName

        public ExifTags ExifTagNameToId(string tag_name)
        {
            return ImageTagEditor.ExifTagNameToId(tag_name);
        } // ExifTagNameToId

        /// <summary>
        /// Returns the first match. With -1 the levels are tried in the order Levels.Keys yields
        /// them, so an id present at several levels gives the tag from the first of those.
        /// </summary>
        public ImageTag GetTag(int tag_id, int level_number = -1)
        {

            if (Levels.Count > 0)
            {
                // If level_number is -1 then search all, otherwise search just the requested level
                int[] levelKeys = null;

                // levelKeys stays null when a specific level is requested that the set does not
                // hold.
                if (level_number == -1)
                {
                    levelKeys = Levels.Keys.ToArray();
                }
                else if (Levels.ContainsKey(level_number))
                {
                    levelKeys = new int[] { level_number };
                }

                for (int iTagLevelIndex = 0; iTagLevelIndex < ArrayUtil.Length(levelKeys); iTagLevelIndex++)
                {
                    TagLevel tagLevel = Levels[levelKeys[iTagLevelIndex]];

                    if (tagLevel.Tags.ContainsKey(tag_id))
                    {
                        return tagLevel.Tags[tag_id];
                    }
                }
            }

            return null;

        } // GetTag

        public void DebugListTags()
        {

            foreach (int tagLevelNum in Levels.Keys)
            {
                TagLevel tagLevel = _imageTagLevels[tagLevelNum];

                // The level is formatted from the TagLevel object itself, so the text shown
                // depends on its ToString.
                MireTo.DebugMessage(string.Format("Exif Level {0}", tagLevel), MessageSeverity.InfoDetail);

                foreach (ImageTag tag in tagLevel.Tags.Values)
                {
                    MireTo.DebugMessage(string.Format("Tag Id: {0} - {1} = {2}", (int)tag.TagId, tag.Name, tag.TagValue), MessageSeverity.InfoDetail);
                }

            } // For each key

        } // DebugListTags


        /// <summary>
        /// Clears and drops the levels once; a second call finds the field null and does nothing,
        /// and afterwards Count is 0 and GetTag returns null.
        /// </summary>
        public void Dispose()
        {
            if (_imageTagLevels != null)
            {
                Clear();
                _imageTagLevels = null;
            }

        } // Dispose

    }


} // Namespace
