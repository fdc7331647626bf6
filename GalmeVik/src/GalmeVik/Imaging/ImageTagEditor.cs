/*
 * Reads, writes and formats image metadata tags, using ImageX and ImageTags objects for TIFF-style
 * tags and ImageGear for per-page EXIF GPS data. The write path starts at ApplyPriraTorTagsToFile,
 * which loads each page and passes it to ApplyPriraTorTagsToImage. That calls
 * UpdateCreationDateTiffTag and AddSoftwareTiffTag, and both go through UpdateCustomTiffTag, which
 * removes and re-adds the level-0 tag when a rewrite is needed. The read paths turn date tags into
 * local DateTime values through ParseTagDate, collect GPS fields into BasicImageTag arrays, and
 * sort the known tags into found and missing lists. FormatTagValue turns raw tag strings into
 * display text using per-tag code tables and rational arithmetic, and two static fields, the
 * lazily built known-tag table and the cached software text, are shared by every caller in the
 * process.
 */
using Drarivan.ImagXpressSdk;
using System;
using System.Collections.Generic;
using ImageGear.Core;
using ImageGear.Formats;
using System.IO;
using System.Linq;
using System.Text;
using PriraTor.Models;
using PriraTor.Collections;
using GalmeVik.Common;
using GalmeVik.StartupAndExit;

namespace GalmeVik.Imaging
{
    /// <summary>
    /// Tag writing, date parsing, formatting and the table lookups are static and need no instance.
    /// Initialise, GetGpsTags and their private helpers are instance methods. Because _tagsInfo and
    /// _softwareTagText are static, every instance and every static caller share the same known-tag
    /// table and the same software text.
    /// </summary>
    internal class ImageTagEditor
    {
        #region Members

        /// <summary>
        /// Known-tag table. It stays null until KnownTags is first read and is then kept for the
        /// process. ExifTagIdToName, ExifTagNameToId and PopulateTagArrays all read it through
        /// KnownTags, so they never see it null.
        /// </summary>
        private static List<ImageTagInfo> _tagsInfo;
        /// <summary>
        /// Default text for the software tag. Null or empty means it has not been built yet, and
        /// that is the only state in which AddSoftwareTiffTag builds it.
        /// </summary>
        private static string _softwareTagText;

        #endregion

        /// <summary>
        /// Returns false instead of throwing, so callers must check the result before using
        /// ImageGear.
        /// </summary>
        public bool Initialise()
        {
            // The message is logged before the try, so the attempt is recorded even when unlocking
            // or a format initialiser then throws.
            MireTo.DebugMessage("Initialising ImageTagEditor", MessageSeverity.InfoDetail);

            // An exception from either step ends in the catch below. Nothing that was unlocked or
            // initialised before the throw is undone.
            try
            {
                // The runtimes are unlocked before the format initialisers, so those initialisers
                // run on already unlocked controls.
                UnlockRuntimes();
                // Reached only when UnlockRuntimes returned without throwing. True is returned
                // only when this call completes as well.
                IntialiseLibraries();
                return true;
            }
            catch (Exception ex)
            {
                // Logged through DebugError, unlike the ImageX date reader, which uses
                // DebugQuietError for its failures.
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Has no state of its own. Any exception from the license helper propagates to Initialise,
        /// which logs it and returns false.
        /// </summary>
        private void UnlockRuntimes()
        {
            LicenseUtil.UnlockImageGearControls();
        }

        /// <summary>
        /// Runs the common-format, advanced-format and simplified-metadata initialisers in that
        /// order. Nothing is caught here, so if one of them throws, the earlier ones stay done, the
        /// later ones do not run, and Initialise reports false.
        /// </summary>
        private void IntialiseLibraries()
        {
            ImGearCommonFormats.Initialize();
            ImGearAdvancedFormats.Initialize();
            ImGearSimplifiedMetadata.Initialize();
        }

        #region TIFF tag add

        /// <summary>
        /// An empty or null custom text means the cached default application name and version are
        /// used.
        /// </summary>
        internal static bool AddSoftwareTiffTag(ImageX image, string custom_software_tag_text = "")
        {
            // IsNullOrEmpty gives null and "" the same meaning, so passing null behaves exactly
            // like leaving the argument out. Whitespace-only text such as " " is not empty and is
            // written as custom text.
            var use_manual_tag = !string.IsNullOrEmpty(custom_software_tag_text);
            if (!use_manual_tag)
            {
                // The default text is built once and cached for the life of the process, so later
                // changes to the application name or version are not picked up.
                if (string.IsNullOrEmpty(_softwareTagText))
                {
                    // The name and version are joined with one space, so a name N with version 4.3
                    // gives "N 4.3". The template always contains that space, so the result is
                    // never empty, and once it is set later calls skip this branch.
                    _softwareTagText = $"{ApplicationInstance.ApplicationName} {StartupUtil.MajorAndMinorVersion}";
                }

                // The Software case of UpdateCustomTiffTag never reads force_update, so passing
                // false changes nothing there. Whether the tag is rewritten depends only on the
                // case-insensitive comparison with the text already stored. The bool returned is
                // UpdateCustomTiffTag's, which is false only when it threw.
                return UpdateCustomTiffTag(image, ExifTags.Software, ImageTagTypes.AsciiChar, _softwareTagText, false);
            }
            // Custom text bypasses the cache and is never stored in it.
            return UpdateCustomTiffTag(image, ExifTags.Software, ImageTagTypes.AsciiChar, custom_software_tag_text, false);
        }

        /// <summary>
        /// Never throws; every failure, including a parse failure inside ParseTagDate, is logged
        /// quietly and returns the current time.
        /// </summary>
        internal static DateTime GetTiffTag_CreationDate(ImageX image)
        {
            try
            {
                // The CreateDate tag wins over DateTime when both exist. The bytes are read as
                // ASCII.
                var tag = GetCustomTiffTag(image, ExifTags.CreateDate) ?? GetCustomTiffTag(image, ExifTags.DateTime);
                if (tag == null)
                {
                    // A missing tag gives the current time here, not the file time, because this
                    // overload has no file path to fall back on.
                    return DateTime.Now;
                }

                // When ParseTagDate cannot read the text, it falls back to the creation time of
                // image.Filename if that file exists, and to Now otherwise. Text in the
                // "yyyy:MM:dd HH:mm" style is accepted by the minutes-only colon format and
                // returned as written, with no time-zone conversion.
                return ParseTagDate(Encoding.ASCII.GetString(tag.GetTagBytes()), image.Filename);
            }
            catch (Exception ex)
            {
                // Logged quietly, while the path-based overload logs the same kind of failure with
                // DebugError.
                MireTo.DebugQuietError(ex);
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Formats the creation date of a file on disk for display. The path-based reader catches
        /// every exception, so a missing or unreadable file still yields a string, built from the
        /// file creation time or from Now.
        /// </summary>
        internal static string GetCreationDateStringTiffTag(string file_path, PriraTorFileType file_type = PriraTorFileType.Unknown)
        {
            // file_type is passed through unchanged. Unknown lets the reader work out the type
            // from the extension.
            var local_time_created = GetTiffTag_CreationDate(file_path, file_type);
            // The quoted separators keep the slashes and colons fixed whatever the culture. The
            // value is local time, because ParseTagDate converts "Z" stamps to local.
            return local_time_created.ToString("yyyy'/'MM'/'dd HH':'mm':'ss");
        }

        /// <summary>
        /// Reads only page 1 of TIFF files. For any other type, or a missing file, tag_text stays
        /// empty, and ParseTagDate then returns the file creation time or Now.
        /// </summary>
        internal static DateTime GetTiffTag_CreationDate(string file_path, PriraTorFileType file_type = PriraTorFileType.Unknown)
        {
            // One catch covers the file checks, the tag read and the parse. It logs with
            // DebugError and answers Now, without consulting the file creation time.
            try
            {
                var tag_text = "";
                // File.Exists returns false for a null or empty path instead of throwing, so such
                // a path goes straight to ParseTagDate with empty text.
                if (File.Exists(file_path))
                {
                    if (file_type == PriraTorFileType.Unknown)
                    {
                        // Unknown types are resolved from the extension alone, so a TIFF with
                        // another extension is not read.
                        file_type = ImageUtil.ImageTypeFromExtension(file_path);
                    }
                    // Only these two types are read. Every other type leaves tag_text empty, so
                    // the result comes from the file creation time rather than from any tag inside
                    // the file.
                    if (file_type == PriraTorFileType.TIFF || file_type == PriraTorFileType.TIFF_BW)
                    {
                        // The using block disposes the ImageTags object as soon as the one value
                        // has been read, before parsing begins.
                        using (var tags = new ImageTags())
                        {
                            // The return value of PopulateFromImage is not checked here, unlike in
                            // PopulateTagArrays. The TagExists check is the only guard before
                            // TagValue is read.
                            tags.PopulateFromImage(file_path, 1, false);
                            // The existence check and the read use the same numeric id and level
                            // -1, so both calls look at the same entry.
                            if (tags.TagExists(306, -1))
                            {
                                // The text goes to ParseTagDate unchanged, so its format decides
                                // which of ParseTagDate's readings accepts it.
                                tag_text = tags.TagValue(306, -1);
                            }
                        }
                    }
                }
                // Runs on every path that did not throw, including non-TIFF files and files
                // without the tag. file_path is passed so the creation-time fallback is available.
                return ParseTagDate(tag_text, file_path);
            }
            catch (Exception ex)
            {
                // An exception while reading tags gives Now here, even for an existing file,
                // because this catch bypasses ParseTagDate's file-time fallback.
                MireTo.DebugError(ex);
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Tries four readings in order: the culture-dependent TryParse, the ISO UTC stamp, the
        /// colon date with seconds and the colon date with minutes. The first that succeeds wins.
        /// If all four fail, the file creation time or Now is returned. Only the ISO branch
        /// converts to local time.
        /// </summary>
        static DateTime ParseTagDate(string tag_text, string file_path)
        {
            DateTime parsed_date;
            // DateTime.TryParse uses the current culture, so which texts pass the first attempt
            // depends on the machine's settings. The explicit formats after it catch texts the
            // culture parse rejects.
            try
            {
                // Generic date format: "yyyy/MM/dd HH:mm:ss"
                if (!DateTime.TryParse(tag_text, out parsed_date))
                {
                    // Iso8601 date formats: "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'"
                    if (DateUtil.DateFromNativeFormat(tag_text, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'", out parsed_date))
                    {
                        // The ISO "Z" form is stored in UTC and is returned here as local time.
                        // The other forms are returned exactly as parsed, with no conversion.
                        return parsed_date.ToLocalTime();
                    }
                    else if (!DateUtil.DateFromNativeFormat(tag_text, "yyyy':'MM':'dd HH':'mm':'ss", out parsed_date) && !DateUtil.DateFromNativeFormat(tag_text, "yyyy':'MM':'dd HH':'mm", out parsed_date))
                    {
                        // Reached only when all four readings failed, for example with the empty
                        // text the path-based reader passes for a non-TIFF file.
                        if (!string.IsNullOrEmpty(file_path) && File.Exists(file_path))
                        {
                            // File.GetCreationTime returns local time, the same kind of value the
                            // ISO branch produces after its conversion.
                            return File.GetCreationTime(file_path);
                        }
                        else
                        {
                            // Used when no path was given or the path no longer points to a file.
                            return DateTime.Now;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from DateUtil skips the file-time fallback entirely and returns
                // Now.
                MireTo.DebugError(ex);
                return DateTime.Now;
            }

            // Reached when the culture parse or one of the two colon formats succeeded. The value
            // is returned as parsed, with whatever DateTimeKind that parser gave it.
            return parsed_date;
        }

        /// <summary>
        /// The caller passes local time. For example, 09:15:00 on a machine at UTC-5 is written
        /// with time 14:15:00 and a trailing Z, and 22:00 at UTC-5 becomes 03:00Z on the following
        /// day. UpdateCustomTiffTag decides whether an existing tag is replaced, and force_update
        /// is passed straight through to it.
        /// </summary>
        internal static bool UpdateCreationDateTiffTag(ImageX image, DateTime local_time_created, bool force_update = false)
        {
            // Always stores UTC in the "yyyy-MM-ddTHH:mm:ssZ" form. That form is the one
            // UpdateCustomTiffTag treats as already correct, and the one ParseTagDate converts
            // back to local.
            return UpdateCustomTiffTag(image, ExifTags.DateTime, ImageTagTypes.AsciiChar, local_time_created.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'"), force_update);
        }

        /// <summary>
        /// Returns null when the image has no tag collection, when the tag is absent, or on any
        /// other error. Other errors are logged, but the absent case is not.
        /// </summary>
        private static ImageXTag GetCustomTiffTag(ImageX image, ExifTags tag_number, byte tag_level = 0)
        {
            var img_tag = new ImageXTag { TagNumber = (int)tag_number, TagLevel = tag_level };
            // With no tag collection there is nothing to look up, so null is returned at once,
            // without logging.
            if (image.Tags != null)
            {
                try
                {
                    // UpdateCustomTiffTag calls this with the default level 0, so it does not see
                    // a tag with the same number at another level.
                    return image.Tags.GetTag((int)tag_number, tag_level);
                }
                catch (ImageXException ex_imgx) when ((int)ex_imgx.Result == 1031)
                {
                    /* no tag found, but thats fine */
                }
                catch (Exception ex)
                {
                    // Any other failure is logged and also returns null. UpdateCustomTiffTag then
                    // treats the unreadable tag as absent and adds a new one without removing
                    // anything.
                    MireTo.DebugError(ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Decides, by tag number, whether the current level-0 value must be replaced, then removes
        /// the old tag and adds one built from tag_text and tag_type. A software tag is rewritten
        /// when its text differs. A date tag is rewritten when the stored text is not yet the ISO
        /// UTC stamp or when force_update is set. Any other tag number is rewritten every time.
        /// </summary>
        internal static bool UpdateCustomTiffTag(ImageX image, ExifTags tag_number, ImageTagTypes tag_type, string tag_text, bool force_update = false)
        {
            try
            {
                // The result serves both as the existence flag and as the source of the old text
                // for the Software and DateTime cases. It is read once, before anything is
                // changed.
                var does_tag_exist = GetCustomTiffTag(image, tag_number);

                var tag_name = "";
                // Starts true, so a missing tag, a forced date update and the default case all
                // lead to a write. Only the two comparisons below can turn it off.
                var customize_result = true;
                switch (tag_number)
                {
                    case ExifTags.Software:
                        {
                            // With no existing tag, the comparison is skipped and customize_result
                            // stays true, so a fresh software tag is added.
                            if (does_tag_exist != null)
                            {
                                // The software tag is rewritten only when its text differs from
                                // tag_text, compared ignoring case. For example, an existing
                                // "prirator 4.3" next to a wanted "PriraTor 4.3" counts as equal
                                // and is left as it is.
                                customize_result = string.Compare(Encoding.UTF8.GetString(does_tag_exist.GetTagBytes()), tag_text, true) != 0;
                            }
                            tag_name = "Software Tag";
                            break;
                        }
                    // force_update bypasses both the format check and the re-encoding below, so
                    // the caller's tag_text is written exactly as given.
                    case ExifTags.DateTime:
                        {
                            // Always use UTC time to by internationally consistent
                            if (!force_update && does_tag_exist != null)
                            {
                                // The stored bytes are read as ASCII here but as UTF-8 in the
                                // Software case. For date digits and separators both give the same
                                // text.
                                var current_creestion_string = Encoding.ASCII.GetString(does_tag_exist.GetTagBytes());
                                // An existing value that already matches the ISO UTC form
                                // "yyyy-MM-ddTHH:mm:ssZ" is kept untouched. Any other form is
                                // rewritten below.
                                customize_result = !DateUtil.DateMatchesNativeFormat(current_creestion_string, "yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
                                // Entered only when the stored text is not already in the ISO UTC
                                // form. customize_result stays true on every path inside, so the
                                // tag is rewritten even when neither parse below succeeds.
                                if(customize_result)
                                {
                                    // We need to fix it
                                    customize_result = true;

                                    // If neither parse succeeds, tag_text keeps the caller's
                                    // value, so an unreadable old date is replaced by the new one
                                    // rather than kept.
                                    DateTime date_created;
                                    
                                    // An older value is re-encoded rather than replaced by the
                                    // caller's date, so the original timestamp survives the format
                                    // change. A value with no time-zone kind is treated as local
                                    // time by ToUniversalTime. For example, 14:30 at UTC+2 becomes
                                    // 12:30Z.
                                    if (DateTime.TryParse(current_creestion_string, out date_created))
                                    {
                                        // A text carrying its own offset or Z is parsed into local
                                        // time, and ToUniversalTime takes it back to UTC, so such
                                        // a value keeps the same instant after rewriting.
                                        date_created = date_created.ToUniversalTime();
                                        // The rewritten text uses the pattern
                                        // DateMatchesNativeFormat checked above, so the next call
                                        // on this image finds it already correct and leaves it
                                        // alone.
                                        tag_text = date_created.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
                                    }
                                    else if (DateUtil.DateFromNativeFormat(current_creestion_string, "yyyy':'MM':'dd HH':'mm':'ss", out date_created) || DateUtil.DateFromNativeFormat(current_creestion_string, "yyyy':'MM':'dd HH':'mm", out date_created))
                                    {
                                        // Unless DateUtil marks the result as UTC, ToUniversalTime
                                        // treats it as the machine's local time, so a
                                        // colon-separated date is shifted by the local offset when
                                        // it is rewritten.
                                        date_created = date_created.ToUniversalTime();
                                        // Same output pattern as the TryParse branch, so both
                                        // older forms end up identical once rewritten.
                                        tag_text = date_created.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'Z'");
                                    }
                                }
                            }
                            // tag_name is used only in the log messages below.
                            tag_name = "Date Created Tag";
                            break;
                        }
                    default:
                        // Any tag number other than Software and DateTime keeps customize_result
                        // true and ignores force_update, so it is always removed and re-added with
                        // tag_text.
                        tag_name = "Custom Tag";
                        break;
                }
                if (customize_result)
                {
                    // The old tag is removed before the new one is added, so the level-0
                    // collection ends up holding a single copy of this tag number.
                    if (does_tag_exist != null)
                    {
                        // Logged before the removal, so the log shows the delete attempt even if
                        // RemoveTag then throws.
                        MireTo.DebugMessage($"Deleting Existing {tag_name}");
                        // Reaching this line means GetCustomTiffTag found a tag, so image.Tags is
                        // non-null here.
                        image.Tags.RemoveTag((int)tag_number, 0);
                    }

                    // An image that had no tag collection at all gets a fresh one before the add.
                    if (image.Tags == null)
                    {
                        image.Tags = new ImageXTagCollection();
                    }

                    // For the date tag this logs the text actually written, which may be the
                    // re-encoded old date rather than the one the caller passed.
                    MireTo.DebugMessage($"Adding '{tag_text}' {tag_name}");
                    // The new tag always goes to level 0, the level used for the lookup and the
                    // removal. The cast from ImageTagTypes to TagTypes keeps the numeric value,
                    // not the member name, so the two enums must number their members alike for
                    // the intended type to be written.
                    image.Tags.Add(new ImageXTag((int)tag_number, 0, tag_text, (TagTypes)tag_type));
                }
                else
                {
                    // The text shown is the caller's tag_text. For a kept date tag it can differ
                    // entirely from the stored date, and for a kept software tag it can differ in
                    // letter case.
                    MireTo.DebugMessage($"Ignoring existing '{tag_text}' {tag_name}");
                }

                // Returns true both when the tag was written and when it was left alone. False
                // means only that an exception was thrown.
                return true;
            }
            catch (Exception ex)
            {
                // If Add throws after RemoveTag succeeded, the old tag has already been removed
                // when false is returned.
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion

        #region GPS tags load

        /// <summary>
        /// Never throws; any failure is logged and returns false. Found tags are appended to
        /// whatever the caller's array already holds; the array is not cleared first.
        /// </summary>
        public bool GetGpsTags(string image_path, int page_index, ref BasicImageTag[] image_gps_tags)
        {
            // Starts true and is overwritten by the helper's result or by the catch, so the value
            // returned always reflects the last step reached.
            bool success = true;
            try
            {
                // image_gps_tags is passed by ref, so every tag the helper appended, including
                // those added before a failure, is visible to the caller afterwards.
                success = GetGpsTags_internal(image_path, page_index, ref image_gps_tags);
            }
            catch (Exception ex)
            {
                // Only an exception from opening or closing the file stream can reach this catch,
                // because the helper catches everything inside its using block.
                MireTo.DebugError(ex);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the EXIF GPS block of one page through ImageGear and appends one BasicImageTag for
        /// each GPS field that holds a value, in the fixed order of the checks below.
        /// </summary>
        private bool GetGpsTags_internal(string image_path, int page_index, ref BasicImageTag[] image_gps_tags)
        {
            bool success = true;
            // The file is opened read-only. A missing file throws here, outside the inner try, and
            // is caught by GetGpsTags.
            using (var imagefile_stream = new FileStream(image_path, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    // page_index is passed straight to ImageGear. A page with no EXIF block or no
                    // GPS block adds nothing and still returns true.
                    var pagemetadata = ImageGear.Formats.ImGearFileFormats.LoadPageMetadata(imagefile_stream, page_index);
                    // The as-cast yields null when the page's EXIF object is absent or of another
                    // type. The null check then turns that into a successful result with nothing
                    // added.
                    var exif = pagemetadata.EXIF as ImageGear.Formats.EXIF.ImGearEXIFMetadata;
                    if (exif != null)
                    {

                        // GPS is read once into a local, so every field below comes from the same
                        // object.
                        var gpsinfo = exif.GPS;
                        if (gpsinfo != null)
                        {
                            if (gpsinfo.VersionID != null)
                            {
                                string[] gpsversion = new string[ArrayUtil.Length(gpsinfo.VersionID)];
                                for (int i = 0; i < ArrayUtil.Length(gpsinfo.VersionID); i++)
                                    gpsversion[i] = gpsinfo.VersionID[i].ToString();
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsVersionID, string.Join(".", gpsversion)));
                            }
                            // Value-type fields are tested with HasValue and reference fields
                            // against null, so a field that is present but zero is still added.
                            if (gpsinfo.LatitudeReference.HasValue)
                            {
                                // ToString on a nullable that has a value returns the wrapped
                                // value's own text. FormatTagValue has no dedicated case for the
                                // reference tags, so only its default handling ever applies to
                                // this text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsLatitudeRef, gpsinfo.LatitudeReference.ToString()));
                            }
                            if (gpsinfo.Latitude != null)
                            {
                                // Latitude goes through the rational-array overload, which gives
                                // one string per element. FormatGpsCoordinate later reads the
                                // three strings as degrees, minutes and seconds.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsLatitude, gpsinfo.Latitude));
                            }
                            if (gpsinfo.LongitudeReference.HasValue)
                            {
                                // The longitude reference is stored the same way as the latitude
                                // reference, as its ToString text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsLongitudeRef, gpsinfo.LongitudeReference.ToString()));
                            }
                            if (gpsinfo.Longitude != null)
                            {
                                // Longitude uses the same three-string layout as Latitude and ends
                                // in the same coordinate formatter.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsLongitude, gpsinfo.Longitude));
                            }
                            if (gpsinfo.AltitudeReference.HasValue)
                            {
                                // The altitude reference is stored as text and has no formatter
                                // case, so it is shown as stored.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsAltitudeRef, gpsinfo.AltitudeReference.ToString()));
                            }
                            if (gpsinfo.Altitude.HasValue)
                            {
                                // If Altitude.ToString gives text without '/', FormatRationalValue
                                // later fails to parse it and returns it unchanged, so
                                // FormatTagValue shows, for example, "123.4 m".
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsAltitude, gpsinfo.Altitude.ToString()));
                            }
                            if (gpsinfo.TimeStamp != null)
                            {
                                // TimeStamp also uses the array overload, which keeps the hour,
                                // minute and second parts separate for FormatGpsTimeStamp.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsTimeStamp, gpsinfo.TimeStamp));
                            }
                            if (gpsinfo.Satellites != null)
                            {
                                // Satellites is a reference field, so it is checked against null
                                // and stored as its ToString text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsSatellites, gpsinfo.Satellites.ToString()));
                            }
                            if (gpsinfo.Status.HasValue)
                            {
                                // Status and the fields after it that are tested with HasValue are
                                // stored as the ToString text of the wrapped value.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsStatus, gpsinfo.Status.ToString()));
                            }
                            if (gpsinfo.MeasureMode.HasValue)
                            {
                                // The measure mode is stored as text and has no formatter case.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsMeasureMode, gpsinfo.MeasureMode.ToString()));
                            }
                            if (gpsinfo.DOP.HasValue)
                            {
                                // DOP, speed, track and direction values are stored as their
                                // ToString text. FormatTagValue's default rational branch changes
                                // them only if that text is a fraction.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDOP, gpsinfo.DOP.ToString()));
                            }
                            if (gpsinfo.SpeedReference.HasValue)
                            {
                                // The speed reference is appended just before Speed, so the unit
                                // text comes first in the array.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsSpeedRef, gpsinfo.SpeedReference.ToString()));
                            }

                            if (gpsinfo.Speed.HasValue)
                            {
                                // Speed is a single value, stored through the one-string overload.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsSpeed, gpsinfo.Speed.ToString()));
                            }
                            if (gpsinfo.TrackReference.HasValue)
                            {
                                // The track reference is appended just before Track, in the same
                                // pairing as the speed fields.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsTrackRef, gpsinfo.TrackReference.ToString()));
                            }

                            if (gpsinfo.Track.HasValue)
                            {
                                // Track is a single value, stored as its ToString text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsTrack, gpsinfo.Track.ToString()));
                            }
                            if (gpsinfo.ImgDirectionReference.HasValue)
                            {
                                // The image-direction reference precedes the direction value in
                                // the output array.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsImgDirectionRef, gpsinfo.ImgDirectionReference.ToString()));
                            }
                            if (gpsinfo.ImgDirection.HasValue)
                            {
                                // The image direction is stored as its ToString text, with no
                                // formatter case of its own.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsImgDirection, gpsinfo.ImgDirection.ToString()));
                            }
                            if (gpsinfo.MapDatum != null)
                            {
                                // MapDatum is stored as its ToString text, and no formatter in
                                // this class rewrites it.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsMapDatum, gpsinfo.MapDatum.ToString()));
                            }
                            if (gpsinfo.DestLatitudeReference.HasValue)
                            {
                                // Destination references follow the same pattern as the
                                // capture-position references.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestLatitudeRef, gpsinfo.DestLatitudeReference.ToString()));
                            }
                            if (gpsinfo.DestLatitude != null)
                            {
                                // Destination coordinates use the same three-part array layout as
                                // the capture position, so FormatTagValue sends them to the same
                                // coordinate formatter.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestLatitude, gpsinfo.DestLatitude));
                            }
                            if (gpsinfo.DestLongitudeReference.HasValue)
                            {
                                // The destination longitude reference is stored as text, like the
                                // other references.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestLongitudeRef, gpsinfo.DestLongitudeReference.ToString()));
                            }
                            if (gpsinfo.DestLongitude != null)
                            {
                                // The destination longitude goes through the rational-array
                                // overload, like the other coordinates.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestLongitude, gpsinfo.DestLongitude));
                            }
                            if (gpsinfo.DestBearingReference.HasValue)
                            {
                                // The bearing reference precedes the bearing value in the output
                                // array.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestBearingRef, gpsinfo.DestBearingReference.ToString()));
                            }
                            if (gpsinfo.DestBearing.HasValue)
                            {
                                // The destination bearing is a single value stored as text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestBearing, gpsinfo.DestBearing.ToString()));
                            }
                            if (gpsinfo.DestDistanceReference.HasValue)
                            {
                                // The distance reference precedes the distance value in the output
                                // array.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestDistanceRef, gpsinfo.DestDistanceReference.ToString()));
                            }
                            if (gpsinfo.DestDistance.HasValue)
                            {
                                // The destination distance is a single value stored as text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDestDistance, gpsinfo.DestDistance.ToString()));
                            }
                            if (gpsinfo.ProcessingMethod != null)
                            {
                                // The whole byte array is decoded as UTF-8, so any leading
                                // character-code prefix stays in the text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsProcessingMethod, Encoding.UTF8.GetString(gpsinfo.ProcessingMethod)));
                            }
                            if (gpsinfo.AreaInformation != null)
                            {
                                // AreaInformation is decoded the same way as ProcessingMethod, the
                                // whole array as UTF-8, so its character-code prefix also stays in
                                // the text.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsAreaInformation, Encoding.UTF8.GetString(gpsinfo.AreaInformation)));
                            }
                            if (gpsinfo.DateStamp != null)
                            {
                                // FormatGpsDateStamp later reformats this text only when it is in
                                // the colon date form. Any other ToString output is shown
                                // unchanged.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDateStamp, gpsinfo.DateStamp.ToString()));
                            }
                            if (gpsinfo.Differential.HasValue)
                            {
                                // Differential is the last field checked, so when it is present it
                                // is always the final element this call appends.
                                ArrayUtil.Append(ref image_gps_tags, CreateGpsTag(ExifTags.GpsDifferential, gpsinfo.Differential.ToString()));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Tags appended before the failure stay in the caller's array, so a false
                    // result can come with a partly filled list.
                    MireTo.DebugError(e);
                    success = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Wraps a single text value in a one-element array, so every GPS tag stores its data as a
        /// string array, whatever the number of values in the field.
        /// </summary>
        private BasicImageTag CreateGpsTag(ExifTags tag_id, string raw_data)
        {
            string[] tmp = { raw_data };
            return CreateGpsTag(tag_id, tmp);
        }

        /// <summary>
        /// BasicImageTag is a struct built field by field, without a constructor. C# requires every
        /// field of a struct local to be assigned before it is returned, so a field added to that
        /// struct must also be set here.
        /// </summary>
        private BasicImageTag CreateGpsTag(ExifTags tag_id, string[] raw_data) 
        {
            BasicImageTag image_gps_tag;
            image_gps_tag.TagId = tag_id;
            // Every GPS tag built here gets the fixed level 99, regardless of which page it came
            // from.
            image_gps_tag.Level = 99;
            // The array itself is stored, not a copy, so later changes to that same array show
            // through this tag.
            image_gps_tag.RawData = raw_data;
            return image_gps_tag;
        }

        /// <summary>
        /// Each rational becomes its own string, keeping the three-part layout that
        /// FormatGpsCoordinate and FormatGpsTimeStamp index into.
        /// </summary>
        private BasicImageTag CreateGpsTag(ExifTags tag_id, ImGearRationalUInt[] rational_data)
        {
            // The result has one entry per rational. FormatGpsCoordinate and FormatGpsTimeStamp
            // split each string on '/', so they produce numbers only when
            // ImGearRationalUInt.ToString gives numerator/denominator text.
            string[] raw_data = new string[ArrayUtil.Length(rational_data)];
            for (int i = 0; i < ArrayUtil.Length(rational_data); i++)
                raw_data[i] = rational_data[i].ToString();
            return CreateGpsTag(tag_id, raw_data);
        }

        #endregion

        #region Tag Formatting

        /// <summary>
        /// Turns the raw strings of one tag into display text. The values are joined, trimmed and
        /// passed to the formatter chosen by tag id, and tag_type is used only for tags that have
        /// no case of their own. The coordinate cases and the GPS time stamp take the untrimmed
        /// array instead of the joined text.
        /// </summary>
        internal static string FormatTagValue(ExifTags tag_id, ImageTagTypes tag_type, string[] tag_values)
        {
            // A null input is treated as an empty list, so every formatter below receives an empty
            // string rather than null.
            if(tag_values == null)
            {
                tag_values = new string[0];
            }

            // Multi-valued tags become one comma-separated string. Trailing spaces and NUL padding
            // are stripped before any lookup, so the switch tables compare clean codes such as
            // "3".
            var tag_value = string.Join(", ", tag_values).Trim(new char[]{' ', '\0'});
            // The switch picks exactly one formatter. Several ids share a case where their values
            // use the same coding.
            switch (tag_id)
            {
                // Compression codes map to names. For example, "5" gives "LZW", and an unlisted
                // code such as "0" is shown as "0".
                case ExifTags.Compression:
                    tag_value = FormatCompressionValue(tag_value);
                    break;
                case ExifTags.LightSource:
                    tag_value = FormatLightSourceValue(tag_value);
                    break;
                // Flash is matched only against the listed combined values. A value that is not in
                // the table is shown as its number.
                case ExifTags.Flash:
                    tag_value = FormatFlashValue(tag_value);
                    break;
                case ExifTags.Orientation:
                    tag_value = FormatOrientationValue(tag_value);
                    break;
                case ExifTags.ResolutionUnit:
                // The two focal-plane unit ids use the same code table as ResolutionUnit, so "2"
                // gives "inches" for all three.
                case ExifTags.FocalPlaneResolutionUnit:
                case ExifTags.FocalPlaneResolutionUnitPhoto:
                    tag_value = FormatResolutionUnitValue(tag_value);
                    break;
                case ExifTags.YCbCrPositioning:
                    tag_value = FormatYCbCrPositioningValue(tag_value);
                    break;
                case ExifTags.ExifVersion:
                // UserComment and the two version tags arrive as lists of character codes and are
                // turned back into text, so "48, 50, 49, 48" gives "0210".
                case ExifTags.UserComment:
                case ExifTags.FlashpixVersion:
                    tag_value = FormatByteCharValue(tag_value);
                    break;
                case ExifTags.MeteringMode:
                    tag_value = FormatMeteringModeValue(tag_value);
                    break;
                case ExifTags.ColorSpace:
                    tag_value = FormatColorSpaceValue(tag_value);
                    break;
                case ExifTags.SensingMethod:
                // The -Photo sensing id shares the same code table.
                case ExifTags.SensingMethodPhoto:
                    tag_value = FormatSensingMethodValue(tag_value);
                    break;
                case ExifTags.FileSource:
                    tag_value = FormatFileSourceValue(tag_value);
                    break;
                case ExifTags.CustomRendered:
                    tag_value = FormatCustomRenderedValue(tag_value);
                    break;
                case ExifTags.ExposureMode:
                    tag_value = FormatExposureModeValue(tag_value);
                    break;
                case ExifTags.WhiteBalance:
                // WhiteBalanceOther shares the two-code table, so only the exact text "0" or "1"
                // is renamed, and any other text passes through.
                case ExifTags.WhiteBalanceOther:
                    tag_value = FormatWhiteBalanceValue(tag_value);
                    break;
                case ExifTags.SceneCaptureType:
                    tag_value = FormatSceneCaptureTypeValue(tag_value);
                    break;
                case ExifTags.SceneType:
                    tag_value = FormatSceneTypeValue(tag_value);
                    break;
                case ExifTags.ComponentsConfiguration:
                    // ComponentsConfiguration codes are named channel by channel and concatenated,
                    // not looked up as one value.
                    tag_value = FormatComponentsConfigurationValue(tag_value);
                    break;
                case ExifTags.DateTime:
                case ExifTags.DateTimeOriginal:
                case ExifTags.CreateDate:
                case ExifTags.PreviewDateTime:
                    // All four date ids share one conversion, so each shows the same slash layout
                    // when its text is in a colon form.
                    tag_value = FormatDateTimeValue(tag_value);
                    break;
                case ExifTags.ApertureValue:
                case ExifTags.MaxApertureValue:
                    // Both aperture ids hold APEX values, so both are converted to an f-number
                    // rather than shown as fractions.
                    tag_value = FormatApertureValue(tag_value);
                    break;
                case ExifTags.ShutterSpeedValue:
                    // ShutterSpeedValue is signed, so negative APEX values also reach the
                    // formatter, where they give times above one second.
                    tag_value = FormatShutterSpeedValue(tag_value);
                    break;
                case ExifTags.FocalLength:
                case ExifTags.FocalLengthIn35mmFormat:
                    // The unit is appended after rational formatting, so "50/1" gives "50.0 mm". A
                    // value without '/', such as "28", fails the rational parse and is shown as
                    // "28 mm".
                    tag_value = $"{FormatRationalValue(tag_value)} mm";
                    break;
                case ExifTags.ExposureTime:
                    // A proper fraction stays a fraction, so "1/125" gives "1/125 sec", while
                    // "2/1" gives "2.0 sec".
                    tag_value = $"{FormatRationalValue(tag_value)} sec";
                    break;
                case ExifTags.GpsAltitude:
                    // "1234/10" gives "123.4 m". Text without '/' such as "123.4" passes through
                    // FormatRationalValue unchanged and also gives "123.4 m".
                    tag_value = $"{FormatRationalValue(tag_value)} m";
                    break;
                case ExifTags.GpsLatitude:
                case ExifTags.GpsLongitude:
                case ExifTags.GpsDestLatitude:
                case ExifTags.GpsDestLongitude:
                    // These cases take the raw array rather than the joined string, and need at
                    // least three elements: degrees, minutes and seconds.
                    tag_value = FormatGpsCoordinate(tag_values);
                    break;
                case ExifTags.GpsDateStamp:
                    // The joined, trimmed text is used here because a date stamp is a single
                    // value.
                    tag_value = FormatGpsDateStamp(tag_value);
                    break;
                case ExifTags.GpsTimeStamp:
                    // Needs at least three elements: hours, minutes and seconds.
                    tag_value = FormatGpsTimeStamp(tag_values);
                    break;
                default:
                    // Any other tag is shown as it is, unless its type is rational.
                    if (tag_type == ImageTagTypes.Rational || tag_type == ImageTagTypes.SignedRational)
                    {
                        tag_value = FormatRationalValue(tag_value);
                    }
                    break;
            }
            return tag_value;
        }

        /// <summary>
        /// Only single rationals are converted; text containing a comma is returned unchanged.
        /// Values at or above 1, at or below -1, or exactly 0 become decimals, for example "5/2"
        /// gives "2.5" and "3/1" gives "3.0". A proper fraction such as "1/3" stays as "1/3". A
        /// zero numerator or denominator yields the numerator. Unparsable text comes back
        /// unchanged.
        /// </summary>
        private static string FormatRationalValue(string tag_value)
        {
            try
            {
                var formated_string = tag_value;
                // A comma means FormatTagValue joined several values, for example "1/1, 2/1". Such
                // a list is returned untouched rather than formatted value by value.
                if (!tag_value.Contains(','))
                {
                    var numbers = tag_value.Split('/');
                    // int.Parse rejects decimals and values beyond the int range, and text without
                    // '/' has no numbers[1]. Each of these throws and ends in the catch, which
                    // returns the input unchanged.
                    var numerator = int.Parse(numbers[0]);
                    var denominator = int.Parse(numbers[1]);
                    if(numerator == 0 || denominator == 0)
                    {
                        formated_string = numerator.ToString();
                    }
                    else
                    {
                        // Decimal division keeps exact tenths and hundredths, so "3/10" is exactly
                        // 0.3. Being below 1, it still stays as the fraction "3/10".
                        var value = (decimal)numerator / (decimal)denominator;
                        if (value >= decimal.One || value == decimal.Zero || value <= decimal.MinusOne)
                        {
                            // The format keeps one decimal place and adds a second only when
                            // needed, so "7/3" gives "2.33" and "9/4" gives "2.25". The decimal
                            // separator follows the current culture.
                            formated_string = value.ToString("0.0#");
                        }
                    }
                }
                return formated_string;
            }
            catch
            {
                return tag_value;
            }
        }

        /// <summary>
        /// Lookups use the exact code string. Unmapped codes are returned as they are, so callers
        /// always get some text.
        /// </summary>
        private static string FormatCompressionValue(string tag_value)
        {
            // Cases compare whole strings, so "05" and "5 " do not match as written.
            // FormatTagValue trims spaces and NUL padding from the ends first, which removes the
            // second kind of difference but not the first.
            switch (tag_value)
            {
                case "1":
                    return "Uncompressed";
                case "2":
                    return "CCITT 1D";
                case "3":
                    return "T4/Group 3 Fax";
                case "4":
                    return "T6/Group 4 Fax";
                case "5":
                    return "LZW";
                case "6":
                    return "JPEG (old-style)";
                case "7":
                    return "JPEG";
                case "8":
                    return "Adobe Deflate";
                case "9":
                    return "JBIG B&W";
                case "10":
                    return "JBIG Color";
                // Code "99" maps to the same name as "7".
                case "99":
                    return "JPEG";
                case "262":
                    return "Velneto 262";
                case "32766":
                    return "Next";
                case "32767":
                    return "Sony ARW Compressed";
                case "32769":
                    return "Packed RAW";
                case "32770":
                    return "Samsung SRW Compressed";
                case "32771":
                    return "CCIRLEW";
                case "32773":
                    return "PackBits";
                case "32809":
                    return "Thunderscan";
                case "32867":
                    return "Velneto KDC Compressed";
                case "32895":
                    return "IT8CTPAD";
                case "32896":
                    return "IT8LW";
                case "32897":
                    return "IT8MP";
                case "32898":
                    return "IT8BL";
                case "32908":
                    return "PixarFilm";
                case "32909":
                    return "PixarLog";
                case "32946":
                    return "Deflate";
                case "32947":
                    return "DCS";
                case "34661":
                    return "JBIG";
                case "34676":
                    return "SGILog";
                case "34677":
                    return "SGILog24";
                case "34712":
                    return "JPEG 2000";
                case "34713":
                    return "Nikon NEF Compressed";
                case "34715":
                    return "JBIG2 TIFF FX";
                case "34718":
                    return "Microsoft Document Imaging (MDI) Binary Level Codec";
                case "34719":
                    return "Microsoft Document Imaging (MDI) Progressive Transform Codec";
                case "34720":
                    return "Microsoft Document Imaging (MDI) Vector";
                case "65000":
                    return "Velneto DCR Compressed";
                case "65535":
                    return "Pentax PEF Compressed";
            }
            // Unmapped codes, including a comma-joined list, fall through to here.
            return tag_value;
        }

        private static string FormatLightSourceValue(string tag_value)
        {
            // Light-source codes are looked up the same way. "0" gives "Auto" and "255" gives
            // "Other", while a code between the listed ones, such as "5", is shown as its number.
            switch (tag_value)
            {
                case "0":
                    return "Auto";
                case "1":
                    return "Daylight";
                case "2":
                    return "Fluorescent";
                case "3":
                    return "Tungsten (Incandescent)";
                case "4":
                    return "Flash";
                case "9":
                    return "Fine Weather";
                case "10":
                    return "Cloudy";
                case "11":
                    return "Shade";
                case "12":
                    return "Daylight Fluorescent";
                case "13":
                    return "Day White Fluorescent";
                case "14":
                    return "Cool White Fluorescent";
                case "15":
                    return "White Fluorescent";
                case "16":
                    return "Warm White Fluorescent";
                case "17":
                    return "Standard Light A";
                case "18":
                    return "Standard Light B";
                case "19":
                    return "Standard Light C";
                case "20":
                    return "D55";
                case "21":
                    return "D65";
                case "22":
                    return "D75";
                case "23":
                    return "D50";
                case "24":
                    return "ISO Studio Tungsten";
                case "255":
                    return "Other";
            }
            return tag_value;
        }

        private static string FormatFlashValue(string tag_value)
        {
            // Each listed value names one whole combination. For example, "25" gives "Auto, Fired"
            // and "0" gives "No Flash".
            switch (tag_value)
            {
                case "0":
                    return "No Flash";
                case "1":
                    return "Fired";
                case "5":
                    return "Fired, Return not detected";
                case "7":
                    return "Fired, Return detected";
                case "8":
                    return "On, Did not fire";
                case "9":
                    return "On, Fired";
                case "13":
                    return "On, Return not detected";
                case "15":
                    return "On, Return detected";
                case "16":
                    return "Off, Did not fire";
                case "20":
                    return "Off, Did not fire, Return not detected";
                case "24":
                    return "Auto, Did not fire";
                case "25":
                    return "Auto, Fired";
                case "29":
                    return "Auto, Fired, Return not detected";
                case "31":
                    return "Auto, Fired, Return detected";
                case "32":
                    return "No flash function";
                case "48":
                    return "Off, No flash function";
                case "65":
                    return "Fired, Red-eye reduction";
                case "69":
                    return "Fired, Red-eye reduction, Return not detected";
                case "71":
                    return "Fired, Red-eye reduction, Return detected";
                case "73":
                    return "On, Red-eye reduction";
                case "77":
                    return "On, Red-eye reduction, Return not detected";
                case "79":
                    return "On, Red-eye reduction, Return detected";
                case "80":
                    return "Off, Red-eye reduction";
                case "88":
                    return "Auto, Did not fire, Red-eye reduction";
                case "89":
                    return "Auto, Fired, Red-eye reduction";
                case "93":
                    return "Auto, Fired, Red-eye reduction, Return not detected";
                case "95":
                    return "Auto, Fired, Red-eye reduction, Return detected";
            }
            return tag_value;
        }

        private static string FormatOrientationValue(string tag_value)
        {
            // Only orientation codes 1 to 8 are named. "6", for example, gives "Rotate 90 CW".
            switch (tag_value)
            {
                case "1":
                    return "Horizontal (normal)";
                case "2":
                    return "Mirror horizontal";
                case "3":
                    return "Rotate 180";
                case "4":
                    return "Mirror vertical";
                case "5":
                    return "Mirror horizontal and rotate 270 CW";
                case "6":
                    return "Rotate 90 CW";
                case "7":
                    return "Mirror horizontal and rotate 90 CW";
                case "8":
                    return "Rotate 270 CW";
            }
            return tag_value;
        }

        private static string FormatResolutionUnitValue(string tag_value)
        {
            // Used for ResolutionUnit and both focal-plane unit tags, so "3" gives "cm" for each
            // of them.
            switch (tag_value)
            {
                case "1":
                    return "None";
                case "2":
                    return "inches";
                case "3":
                    return "cm";
                case "4":
                    return "mm";
                case "5":
                    return "um";
            }
            return tag_value;
        }

        private static string FormatYCbCrPositioningValue(string tag_value)
        {
            // Only two codes are named. Anything else, including "0", is shown as given.
            switch (tag_value)
            {
                case "1":
                    return "Centered";
                case "2":
                    return "Co-sited";
            }
            return tag_value;
        }

        /// <summary>
        /// Turns a list of character codes into text, stopping at the first zero or negative code.
        /// For example, "48, 50, 50, 48" gives "0220". An empty parse returns the input unchanged.
        /// </summary>
        private static string FormatByteCharValue(string tag_value)
        {
            try
            {
                // Splits the comma-joined codes into integers. If the split throws, the catch
                // returns the text unchanged.
                int[] numbers_array = Int32Collection.Split(tag_value, true, false, new char[] { ',' }, -1);
                string formatted_string = "";
                // An empty array skips the conversion, and the input is returned as it came.
                if (ArrayUtil.Length(numbers_array) > 0)
                {
                    for (int i = 0; i < numbers_array.Length; i++)
                    {
                        // Zero ends the text like a terminator, so "65, 0, 66" gives "A" and the
                        // code after the zero is dropped. A negative code stops the loop the same
                        // way.
                        if (numbers_array[i] <= 0)
                            break;
                        else
                            formatted_string += Convert.ToChar(numbers_array[i]).ToString();
                    }
                }
                else
                {
                    formatted_string = tag_value;
                }
                return formatted_string;
            }
            catch
            {
                return tag_value;
            }
        }

        private static string FormatMeteringModeValue(string tag_value)
        {
            // Metering codes 0 to 6 and 255 are named. "2" gives "Center-weighted average".
            switch (tag_value)
            {
                case "0":
                    return "Unknown";
                case "1":
                    return "Average";
                case "2":
                    return "Center-weighted average";
                case "3":
                    return "Spot";
                case "4":
                    return "Multi-spot";
                case "5":
                    return "Multi-segment";
                case "6":
                    return "Partial";
                case "255":
                    return "Other";
            }
            return tag_value;
        }

        private static string FormatColorSpaceValue(string tag_value)
        {
            // Only three color-space codes are named. "65535" gives "Uncalibrated".
            switch (tag_value)
            {
                case "1":
                    return "sRGB";
                case "2":
                    return "Adobe RGB";
                case "65535":
                    return "Uncalibrated";
            }
            return tag_value;
        }

        private static string FormatSensingMethodValue(string tag_value)
        {
            // Code "6" is not in this table and is shown as "6". The listed codes give their
            // names, for example "2" gives "One-chip color area".
            switch (tag_value)
            {
                case "1":
                    return "Not defined";
                case "2":
                    return "One-chip color area";
                case "3":
                    return "Two-chip color area";
                case "4":
                    return "Three-chip color area";
                case "5":
                    return "Color sequential area";
                case "7":
                    return "Trilinear";
                case "8":
                    return "Color sequential linear";
            }
            return tag_value;
        }

        private static string FormatFileSourceValue(string tag_value)
        {
            // File-source codes 1 to 3 are named. "3" gives "Digital Camera".
            switch (tag_value)
            {
                case "1":
                    return "Film Scanner";
                case "2":
                    return "Reflection Print Scanner";
                case "3":
                    return "Digital Camera";
            }
            return tag_value;
        }

        private static string FormatCustomRenderedValue(string tag_value)
        {
            // Only "0" and "1" are named. Any other value passes through.
            switch (tag_value)
            {
                case "0":
                    return "Normal";
                case "1":
                    return "Custom";
            }
            return tag_value;
        }

        private static string FormatExposureModeValue(string tag_value)
        {
            // Three exposure modes are named. "2" gives "Auto bracket".
            switch (tag_value)
            {
                case "0":
                    return "Auto";
                case "1":
                    return "Manual";
                case "2":
                    return "Auto bracket";
            }
            return tag_value;
        }

        private static string FormatWhiteBalanceValue(string tag_value)
        {
            // Used for both white-balance ids. Only the two single-digit codes are renamed.
            switch (tag_value)
            {
                case "0":
                    return "Auto";
                case "1":
                    return "Manual";
            }
            return tag_value;
        }

        private static string FormatSceneCaptureTypeValue(string tag_value)
        {
            // Scene capture codes 0 to 3 are named. "1" gives "Landscape".
            switch (tag_value)
            {
                case "0":
                    return "Standard";
                case "1":
                    return "Landscape";
                case "2":
                    return "Portrait";
                case "3":
                    return "Night";
            }
            return tag_value;
        }

        private static string FormatSceneTypeValue(string tag_value)
        {
            // Only code "1" is named. Every other value passes through unchanged.
            switch (tag_value)
            {
                case "1":
                    return "Directly photographed";
            }
            return tag_value;
        }

        /// <summary>
        /// Maps each component code to its channel name and concatenates them, so "1, 2, 3, 0"
        /// gives "YCbCr". Zero adds nothing, and unknown codes are kept as digits.
        /// </summary>
        private static string FormatComponentsConfigurationValue(string tag_value)
        {
            try
            {
                string formatted_string = "";
                // Uses the same split as FormatByteCharValue, so a throw here is caught and
                // returns the input text.
                int[] numbers_array = Int32Collection.Split(tag_value, true, false, new char[] { ',' }, -1);
                if (ArrayUtil.Length(numbers_array) > 0)
                {
                    for (int i = 0; i < numbers_array.Length; i++)
                    {
                        string next_string = "";
                        // Each code adds its own piece in order, so "4, 5, 6, 0" gives "RGB" and
                        // "1, 2, 3, 9" gives "YCbCr9".
                        switch (numbers_array[i])
                        {
                            case 0:
                                // Zero adds an empty piece but, unlike in FormatByteCharValue,
                                // does not stop the loop, so codes after a zero are still shown.
                                next_string = "";
                                break;
                            case 1:
                                next_string = "Y";
                                break;
                            case 2:
                                next_string = "Cb";
                                break;
                            case 3:
                                next_string = "Cr";
                                break;
                            case 4:
                                next_string = "R";
                                break;
                            case 5:
                                next_string = "G";
                                break;
                            case 6:
                                next_string = "B";
                                break;
                            default:
                                // Unknown and negative codes are written as their digits, with a
                                // minus sign for negatives.
                                next_string = numbers_array[i].ToString();
                                break;
                        }
                        formatted_string += next_string;
                    }
                }
                else
                {
                    formatted_string = tag_value;
                }
                return formatted_string;
            }
            catch
            {
                return tag_value;
            }
        }

        /// <summary>
        /// Turns colon-separated dates into the slash form used elsewhere. The minutes-only form
        /// gains ":00" seconds. Anything else, including the ISO UTC stamp this class writes, is
        /// returned unchanged.
        /// </summary>
        private static string FormatDateTimeValue(string tag_value)
        {
            DateTime tag_time;

            // The seconds form is tried first. The output pattern quotes its separators, so the
            // slashes and colons appear as written whatever the culture.
            if (DateUtil.DateFromNativeFormat(tag_value, "yyyy':'MM':'dd HH':'mm':'ss", out tag_time))
            {
                return tag_time.ToString("yyyy'/'MM'/'dd HH':'mm':'ss");
            } 
            else if (DateUtil.DateFromNativeFormat(tag_value, "yyyy':'MM':'dd HH':'mm", out tag_time))
            {
                return tag_time.ToString("yyyy'/'MM'/'dd HH':'mm':'ss");
            }

            return tag_value;
        }

        /// <summary>
        /// Converts an APEX aperture value to an f-number as 2^(A/2). For example, "4/1" gives 2^2
        /// = "F 4.0" and "3/1" gives about "F 2.83".
        /// </summary>
        private static string FormatApertureValue(string tag_value)
        {
            try
            {
                // RationaltoDouble throws for text without '/' or with non-numeric parts. The
                // catch then returns the raw value.
                double apex_val = RationaltoDouble(tag_value);
                // The APEX value is halved and used as a power of two. "5/1" gives 2^2.5, about
                // 5.657, shown as "F 5.66". A zero numerator gives 2^0 = 1, shown as "F 1.0".
                double fnum_val = System.Math.Pow(2, apex_val / 2);
                return string.Format("F {0:0.0#}", fnum_val);
            }
            catch
            {
                return tag_value;
            }
        }

        /// <summary>
        /// Converts an APEX shutter value to a time of 2^(-S). For example, "7/1" gives 1/128 s,
        /// shown as "1/128 sec", and "-1/1" gives 2 s, shown as "2.0 sec".
        /// </summary>
        private static string FormatShutterSpeedValue(string tag_value)
        {
            try
            {
                // A zero value from "0/1" gives 2^0 = 1 second. That is not below 1, so it is
                // shown as "1.0 sec".
                double apex_val = RationaltoDouble(tag_value);
                double shutter_speed = System.Math.Pow(2, -apex_val);
                // Below one second the time is shown as a reciprocal rounded to a whole number.
                // "13/2" gives 2^-6.5, about 1/90.5, shown as "1/91 sec".
                if (shutter_speed < 1)
                    return string.Format("1/{0:0} sec", (1 / shutter_speed));
                else
                    return string.Format("{0:0.0#} sec", shutter_speed);
            }
            catch
            {
                return tag_value;
            }
        }

        /// <summary>
        /// A zero numerator or denominator returns the numerator instead of dividing, so "0/0" and
        /// "5/0" give 0 and 5. Fewer than two parts, or non-numeric text, throws.
        /// </summary>
        private static decimal RationaltoDecimal(string rational_value)
        {
            // Only the first two parts are used, so text with more than one slash such as "1/2/3"
            // gives 0.5.
            var numbers = rational_value.Split('/');
            // decimal.Parse uses the current culture, so decimal points and group separators
            // inside the parts are read the local way.
            decimal numerator = decimal.Parse(numbers[0]);
            decimal denominator = decimal.Parse(numbers[1]);
            if (numerator == decimal.Zero || denominator == decimal.Zero)
            {
                return numerator;
            }
            // Ordinary decimal division. "1/3", for example, gives about 0.3333, carried to
            // decimal's full precision.
            return numerator / denominator;
        }

        /// <summary>
        /// Same zero rule as RationaltoDecimal, in double precision for the APEX formulas.
        /// </summary>
        private static double RationaltoDouble(string rational_value)
        {
            // Uses the same split and parse rules as RationaltoDecimal, so "-1/1" gives -1.
            // Math.Pow in the APEX formulas needs the double result.
            var numbers = rational_value.Split('/');
            double numerator = double.Parse(numbers[0]);
            double denominator = double.Parse(numbers[1]);
            if (numerator == 0 || denominator == 0)
            {
                return numerator;
            }
            return numerator / denominator;
        }

        /// <summary>
        /// Combines degrees, minutes and seconds into unsigned decimal degrees, with at most six
        /// decimal places. For example, 51/1, 30/1 and 36/1 give 51 + 0.5 + 0.01 = "51.51". The
        /// hemisphere sign is not applied here; it comes from the separate reference tag.
        /// </summary>
        private static string FormatGpsCoordinate(string[] tag_values)
        {
            // Unlike the other formatters, this one has no try block, so a missing element or a
            // malformed part throws to FormatTagValue's caller.
            decimal degrees = RationaltoDecimal(tag_values[0]);
            decimal minutes = RationaltoDecimal(tag_values[1]);
            decimal seconds = RationaltoDecimal(tag_values[2]);
            // Minutes with a fraction work too: 40/1, 2640/100 and 0/1 give 40 + 0.44 + 0 =
            // "40.44". The zero-numerator rule makes 0/1 read as 0.
            return ((double)(degrees + (minutes / 60) + (seconds / 3600))).ToString("0.######").TrimEnd('.');
        }

        /// <summary>
        /// Turns "yyyy:MM:dd" into "yyyy/MM/dd". Any other text is returned unchanged.
        /// </summary>
        private static string FormatGpsDateStamp(string tag_value)
        {
            DateTime tag_time;
            // The output quotes its slashes, so the date reads yyyy/MM/dd whatever the culture's
            // date separator.
            if (DateUtil.DateFromNativeFormat(tag_value, "yyyy:MM:dd", out tag_time))
            {
                return tag_time.ToString("yyyy'/'MM'/'dd");
            }
            return tag_value;
        }

        /// <summary>
        /// Produces "H:mm:ss", for example 14/1, 5/1 and 9/1 give "14:05:09". Fractional minutes
        /// and seconds are rounded to whole digits by the "00" format.
        /// </summary>
        private static string FormatGpsTimeStamp(string[] tag_values)
        {
            // Same no-try rule as FormatGpsCoordinate: a short array or a malformed part throws to
            // the caller.
            decimal hours = RationaltoDecimal(tag_values[0]);
            decimal minutes = RationaltoDecimal(tag_values[1]);
            decimal seconds = RationaltoDecimal(tag_values[2]);
            // Only minutes and seconds get a two-digit format. Hours are printed as the plain
            // decimal, so 29/2 hours shows as "14.5" and 9/1 hours with 5/1 minutes and 0/1
            // seconds gives "9:05:00".
            return $"{hours}:{minutes:00}:{seconds:00}";
        }

        #endregion

        #region Tags

        /// <summary>
        /// Each entry is "name||value||id". Missing tags have an empty value, which gives four bars
        /// in a row. Both lists stay empty when the file does not exist, and may be partly filled
        /// if an exception stops the loop. Ids that appear twice in the known-tag list are looked
        /// up and reported twice.
        /// </summary>
        internal static void PopulateTagArrays(string image_path, out List<string> found_tags, out List<string> missing_tags)
        {
            // Both lists are created before the try, so the out parameters are always assigned and
            // never null, even when the method fails early.
            found_tags = new List<string>();
            missing_tags = new List<string>();
            try
            {
                // The ids are copied in table order, so both lists follow the row order of
                // FillTagInfo.
                var tags = KnownTags.Select(image_tag => image_tag.Id).ToList();
                // A missing file leaves both lists empty rather than reporting every tag as
                // missing.
                if (File.Exists(image_path))
                {
                    // The ImageTags object is disposed when the block ends, including after an
                    // exception.
                    using (var image_tags = new ImageTags())
                    {
                        // Reads page 1 only. If reading fails, every known tag is reported as
                        // missing.
                        if (image_tags.PopulateFromImage(image_path, 1, true))
                        {
                            foreach (ExifTags tag in tags)
                            {
                                // Each lookup uses level -1, the same level the path-based date
                                // reader uses.
                                ImageTag image_tag = image_tags.GetTag((int)tag, -1);
                                if (image_tag != null)
                                {
                                    // The name and value come from the file's own tag, not from
                                    // the known-tag list.
                                    found_tags.Add($"{image_tag.Name}||{image_tag.TagValue}||{(int)image_tag.TagId}");
                                }
                                else
                                {
                                    // Missing entries take their name from ExifTagIdToName, so a
                                    // repeated id shows its first table name both times.
                                    // ImageHeight has two rows and, when absent, gives two entries
                                    // that start "ImageHeight||||" and end with its id.
                                    missing_tags.Add($"{ExifTagIdToName(tag)}||||{(int)tag}");
                                }
                            }
                        }
                        else
                        {
                            // Population failed, so every known id gets the missing-entry format,
                            // again in table order.
                            foreach (ExifTags tag in tags)
                            {
                                missing_tags.Add($"{ExifTagIdToName(tag)}||||{(int)tag}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Entries added before the exception stay in the out lists.
                MireTo.DebugError(ex);
            }
        }

        /// <summary>
        /// The list is built on first use and reused after that.
        /// </summary>
        static List<ImageTagInfo> KnownTags
        {
            get
            {
                if (_tagsInfo == null)
                {
                    FillTagInfo();
                }

                return _tagsInfo;
            }
        }

        /// <summary>
        /// Gives the display name for an id. PopulateTagArrays uses it for tags a file lacks.
        /// </summary>
        internal static string ExifTagIdToName(ExifTags tag_id)
        {
            // The first entry with a matching Id wins, so a repeated Id always gets its first
            // name; for example, DateTime gives "DateTime", not "ModifyDate". An Id that is not
            // listed matches the default struct, whose Name is null, and falls back to the enum
            // name.
            return KnownTags.FirstOrDefault(i => i.Id == tag_id).Name ?? tag_id.ToString();
        }

        /// <summary>
        /// Alias rows count here: "imagelength" and "ImageHeight" both give the ImageHeight id, and
        /// "ModifyDate" gives DateTime.
        /// </summary>
        internal static ExifTags ExifTagNameToId(string tag_name)
        {
            // Matching ignores case. An unknown name gives the default ExifTags value, because
            // FirstOrDefault returns an empty struct.
            return KnownTags.FirstOrDefault(i => string.Equals(i.Name, tag_name, System.StringComparison.InvariantCultureIgnoreCase)).Id;
        }

        /// <summary>
        /// The Add calls run unconditionally, so this must only be called when the list is null, as
        /// KnownTags does; a second call would duplicate every entry. The order matters, because
        /// the name lookup returns the first match.
        /// </summary>
        private static void FillTagInfo()
        {
            // The null check creates the list when needed but never clears an existing one.
            if (_tagsInfo == null)
            {
                _tagsInfo = new List<ImageTagInfo>();
            }

            // Each row holds id, display name, description and value type. Row order is the order
            // PopulateTagArrays reports tags in, and for repeated ids it decides which name
            // ExifTagIdToName returns.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.InteropIndex, "InteropIndex", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.InteropVersion, "InteropVersion", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProcessingSoftware, "ProcessingSoftware", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubfileType, "SubfileType", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OldSubfileType, "OldSubfileType", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageWidth, "ImageWidth", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageHeight, "ImageHeight", "", ImageTagTypes.Long));
            // Second row for the ImageHeight id under another name. ExifTagNameToId maps
            // "ImageLength" to ImageHeight, but ExifTagIdToName still returns "ImageHeight"
            // because that row comes first, and PopulateTagArrays reports this id twice.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageHeight, "ImageLength", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BitsPerSample, "BitsPerSample", "", ImageTagTypes.Short));
            // FormatTagValue gives Compression its own lookup table.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Compression, "Compression", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PhotometricInterpretation, "PhotometricInterpretation", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Thresholding, "Thresholding", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CellWidth, "CellWidth", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CellLength, "CellLength", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FillOrder, "FillOrder", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DocumentName, "DocumentName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageDescription, "ImageDescription", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Make, "Make", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Model, "Model", "", ImageTagTypes.AsciiChar));
            // FormatTagValue shows Orientation through FormatOrientationValue.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Orientation, "Orientation", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SamplesPerPixel, "SamplesPerPixel", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RowsPerStrip, "RowsPerStrip", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MinSampleValue, "MinSampleValue", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MaxSampleValue, "MaxSampleValue", "", ImageTagTypes.Short));
            // XResolution and YResolution have no formatter case. FormatTagValue formats them only
            // through its default rational branch, and only when the caller passes a rational
            // type.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XResolution, "XResolution", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.YResolution, "YResolution", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PlanarConfiguration, "PlanarConfiguration", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PageName, "PageName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XPosition, "XPosition", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.YPosition, "YPosition", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FreeOffsets, "FreeOffsets", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FreeByteCounts, "FreeByteCounts", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GrayResponseUnit, "GrayResponseUnit", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GrayResponseCurve, "GrayResponseCurve", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.T4Options, "T4Options", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.T6Options, "T6Options", "", ImageTagTypes.Unknown));
            // ResolutionUnit shares FormatResolutionUnitValue with both focal-plane unit ids.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ResolutionUnit, "ResolutionUnit", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PageNumber, "PageNumber", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorResponseUnit, "ColorResponseUnit", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TransferFunction, "TransferFunction", "", ImageTagTypes.Short));
            // Software is the tag AddSoftwareTiffTag writes. This name is what PopulateTagArrays
            // shows when a file lacks it.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Software, "Software", "", ImageTagTypes.AsciiChar));
            // DateTime is the id UpdateCreationDateTiffTag writes, and the one the ImageX date
            // reader checks when CreateDate is absent.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DateTime, "DateTime", "", ImageTagTypes.AsciiChar));
            // Alias row for DateTime. It lets "ModifyDate" be looked up by name, and it makes
            // PopulateTagArrays list the DateTime id twice.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DateTime, "ModifyDate", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Artist, "Artist", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.HostComputer, "HostComputer", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Predictor, "Predictor", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WhitePoint, "WhitePoint", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PrimaryChromaticities, "PrimaryChromaticities", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorMap, "ColorMap", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.HalftoneHints, "HalftoneHints", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TileWidth, "TileWidth", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TileLength, "TileLength", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TileOffsets, "TileOffsets", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TileByteCounts, "TileByteCounts", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BadFaxLines, "BadFaxLines", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CleanFaxData, "CleanFaxData", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ConsecutiveBadFaxLines, "ConsecutiveBadFaxLines", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.InkSet, "InkSet", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.InkNames, "InkNames", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.NumberofInks, "NumberofInks", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DotRange, "DotRange", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TargetPrinter, "TargetPrinter", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExtraSamples, "ExtraSamples", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SampleFormat, "SampleFormat", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SMinSampleValue, "SMinSampleValue", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SMaxSampleValue, "SMaxSampleValue", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TransferRange, "TransferRange", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ClipPath, "ClipPath", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XClipPathUnits, "XClipPathUnits", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.YClipPathUnits, "YClipPathUnits", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Indexed, "Indexed", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGTables, "JPEGTables", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OPIProxy, "OPIProxy", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GlobalParametersIFD, "GlobalParametersIFD", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileType, "ProfileType", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FaxProfile, "FaxProfile", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CodingMethods, "CodingMethods", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.VersionYear, "VersionYear", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ModeNumber, "ModeNumber", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Decode, "Decode", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DefaultImageColor, "DefaultImageColor", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.T82Options, "T82Options", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGTablesOther, "JPEGTablesOther", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGProc, "JPEGProc", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ThumbnailOffset, "ThumbnailOffset", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ThumbnailLength, "ThumbnailLength", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGRestartInterval, "JPEGRestartInterval", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGLosslessPredictors, "JPEGLosslessPredictors", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGPointTransforms, "JPEGPointTransforms", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGQTables, "JPEGQTables", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGDCTables, "JPEGDCTables", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.JPEGACTables, "JPEGACTables", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.YCbCrCoefficients, "YCbCrCoefficients", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.YCbCrSubSampling, "YCbCrSubSampling", "", ImageTagTypes.Short));
            // FormatTagValue shows YCbCrPositioning through its two-code table.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.YCbCrPositioning, "YCbCrPositioning", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ReferenceBlackWhite, "ReferenceBlackWhite", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.StripRowCounts, "StripRowCounts", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ApplicationNotes, "ApplicationNotes", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.USPTOMiscellaneous, "USPTOMiscellaneous", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RelatedImageFileFormat, "RelatedImageFileFormat", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RelatedImageWidth, "RelatedImageWidth", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RelatedImageHeight, "RelatedImageHeight", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Rating, "Rating", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RatingPercent, "RatingPercent", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageID, "ImageID", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WangTag1, "WangTag1", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WangAnnotation, "WangAnnotation", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WangTag3, "WangTag3", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WangTag4, "WangTag4", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Matteing, "Matteing", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DataType, "DataType", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageDepth, "ImageDepth", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TileDepth, "TileDepth", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ModelPhoto, "ModelPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CFARepeatPatternDim, "CFARepeatPatternDim", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CFAPatternPhoto, "CFAPatternPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BatteryLevel, "BatteryLevel", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.VelnetoIFD, "VelnetoIFD", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Copyright, "Copyright", "", ImageTagTypes.AsciiChar));
            // ExposureTime is formatted as a rational with " sec" appended.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureTime, "ExposureTime", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FNumber, "FNumber", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDFileTag, "MDFileTag", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDScalePixel, "MDScalePixel", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDColorTable, "MDColorTable", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDLabName, "MDLabName", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDSampleInfo, "MDSampleInfo", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDPrepDate, "MDPrepDate", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDPrepTime, "MDPrepTime", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MDFileUnits, "MDFileUnits", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PixelScale, "PixelScale", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AdventScale, "AdventScale", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AdventRevision, "AdventRevision", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.UIC1Tag, "UIC1Tag", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.UIC2Tag, "UIC2Tag", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.UIC3Tag, "UIC3Tag", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.UIC4Tag, "UIC4Tag", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.IPTC_NAA, "IPTC_NAA", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.IntergraphPacketData, "IntergraphPacketData", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.IntergraphFlagRegisters, "IntergraphFlagRegisters", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.IntergraphMatrix, "IntergraphMatrix", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.INGRReserved, "INGRReserved", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ModelTiePoint, "ModelTiePoint", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Site, "Site", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorSequence, "ColorSequence", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.IT8Header, "IT8Header", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RasterPadding, "RasterPadding", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BitsPerRunLength, "BitsPerRunLength", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BitsPerExtendedRunLength, "BitsPerExtendedRunLength", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorTable, "ColorTable", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageColorIndicator, "ImageColorIndicator", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BackgroundColorIndicator, "BackgroundColorIndicator", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageColorValue, "ImageColorValue", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BackgroundColorValue, "BackgroundColorValue", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PixelIntensityRange, "PixelIntensityRange", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TransparencyIndicator, "TransparencyIndicator", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorCharacterization, "ColorCharacterization", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.HCUsage, "HCUsage", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TrapIndicator, "TrapIndicator", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CMYKEquivalent, "CMYKEquivalent", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SEMInfo, "SEMInfo", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AFCP_IPTC, "AFCP_IPTC", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PixelMagicJBIGOptions, "PixelMagicJBIGOptions", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ModelTransform, "ModelTransform", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WB_GRGBLevels, "WB_GRGBLevels", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LeafData, "LeafData", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PhotoshopSettings, "PhotoshopSettings", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExifOffset, "ExifOffset", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ICC_Profile, "ICC_Profile", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TIFF_FXExtensions, "TIFF_FXExtensions", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MultiProfiles, "MultiProfiles", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SharedData, "SharedData", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.T88Options, "T88Options", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageLayer, "ImageLayer", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GeoTiffDirectory, "GeoTiffDirectory", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GeoTiffDoubleParams, "GeoTiffDoubleParams", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GeoTiffAsciiParams, "GeoTiffAsciiParams", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureProgram, "ExposureProgram", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SpectralSensitivity, "SpectralSensitivity", "", ImageTagTypes.AsciiChar));
            // GPSInfo has a single row here. The individual GPS fields have their own rows at the
            // end of the table.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GPSInfo, "GPSInfo", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ISO, "ISO", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Opto_ElectricConvFactor, "Opto_ElectricConvFactor", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Interlace, "Interlace", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TimeZoneOffset, "TimeZoneOffset", "", ImageTagTypes.SignedShort));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SelfTimerMode, "SelfTimerMode", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SensitivityType, "SensitivityType", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.StandardOutputSensitivity, "StandardOutputSensitivity", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RecommendedExposureIndex, "RecommendedExposureIndex", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ISOSpeed, "ISOSpeed", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ISOSpeedLatitudeyyy, "ISOSpeedLatitudeyyy", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ISOSpeedLatitudezzz, "ISOSpeedLatitudezzz", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FaxRecvParams, "FaxRecvParams", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FaxSubAddress, "FaxSubAddress", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FaxRecvTime, "FaxRecvTime", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LeafSubIFD, "LeafSubIFD", "", ImageTagTypes.Unknown));
            // ExifVersion is stored as bytes. FormatTagValue turns the byte list back into text
            // with FormatByteCharValue.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExifVersion, "ExifVersion", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DateTimeOriginal, "DateTimeOriginal", "", ImageTagTypes.AsciiChar));
            // The ImageX date reader checks CreateDate before DateTime.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CreateDate, "CreateDate", "", ImageTagTypes.AsciiChar));
            // FormatTagValue spells out ComponentsConfiguration channel by channel.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ComponentsConfiguration, "ComponentsConfiguration", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CompressedBitsPerPixel, "CompressedBitsPerPixel", "", ImageTagTypes.Rational));
            // Signed because FormatShutterSpeedValue accepts negative APEX values, which give
            // exposures longer than one second.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ShutterSpeedValue, "ShutterSpeedValue", "", ImageTagTypes.SignedRational));
            // ApertureValue and MaxApertureValue both go through the APEX-to-f-number conversion.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ApertureValue, "ApertureValue", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BrightnessValue, "BrightnessValue", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureBiasValue, "ExposureBiasValue", "", ImageTagTypes.SignedRational));
            // Alias row for ExposureBiasValue, so "ExposureCompensation" resolves to that id by
            // name, while id-to-name lookups keep "ExposureBiasValue".
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureBiasValue, "ExposureCompensation", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MaxApertureValue, "MaxApertureValue", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubjectDistance, "SubjectDistance", "", ImageTagTypes.Rational));
            // MeteringMode, LightSource and Flash each have a code table in FormatTagValue.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MeteringMode, "MeteringMode", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LightSource, "LightSource", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Flash, "Flash", "", ImageTagTypes.Short));
            // FocalLength is formatted as a rational with " mm" appended.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalLength, "FocalLength", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FlashEnergy, "FlashEnergy", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SpatialFrequencyResponse, "SpatialFrequencyResponse", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Noise, "Noise", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalPlaneXResolution, "FocalPlaneXResolution", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalPlaneYResolution, "FocalPlaneYResolution", "", ImageTagTypes.Unknown));
            // FocalPlaneResolutionUnit and its -Photo counterpart share FormatResolutionUnitValue
            // with ResolutionUnit.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalPlaneResolutionUnit, "FocalPlaneResolutionUnit", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageNumber, "ImageNumber", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SecurityClassification, "SecurityClassification", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageHistory, "ImageHistory", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubjectArea, "SubjectArea", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureIndex, "ExposureIndex", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TIFF_EPStandardID, "TIFF_EPStandardID", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SensingMethod, "SensingMethod", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CIP3DataFile, "CIP3DataFile", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CIP3Sheet, "CIP3Sheet", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CIP3Side, "CIP3Side", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.StoNits, "StoNits", "", ImageTagTypes.Unknown));
            // UserComment is a byte list, and FormatByteCharValue stops at the first zero code
            // when displaying it.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.UserComment, "UserComment", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubSecTime, "SubSecTime", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubSecTimeOriginal, "SubSecTimeOriginal", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubSecTimeDigitized, "SubSecTimeDigitized", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MSDocumentText, "MSDocumentText", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MSPropertySetStorage, "MSPropertySetStorage", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MSDocumentTextPosition, "MSDocumentTextPosition", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageSourceData, "ImageSourceData", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XPTitle, "XPTitle", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XPComment, "XPComment", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XPAuthor, "XPAuthor", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XPKeywords, "XPKeywords", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.XPSubject, "XPSubject", "", ImageTagTypes.Byte));
            // FlashpixVersion is shown through the same byte-to-character conversion as
            // ExifVersion.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FlashpixVersion, "FlashpixVersion", "", ImageTagTypes.EightBitByte));
            // ColorSpace is named through FormatColorSpaceValue.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorSpace, "ColorSpace", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExifImageWidth, "ExifImageWidth", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExifImageHeight, "ExifImageHeight", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RelatedSoundFile, "RelatedSoundFile", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.InteropOffset, "InteropOffset", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FlashEnergyPhoto, "FlashEnergyPhoto", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SpatialFrequencyResponsePhoto, "SpatialFrequencyResponsePhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.NoisePhoto, "NoisePhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalPlaneXResolutionPhoto, "FocalPlaneXResolutionPhoto", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalPlaneYResolutionPhoto, "FocalPlaneYResolutionPhoto", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalPlaneResolutionUnitPhoto, "FocalPlaneResolutionUnitPhoto", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageNumberPhoto, "ImageNumberPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SecurityClassificationPhoto, "SecurityClassificationPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageHistoryPhoto, "ImageHistoryPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubjectLocation, "SubjectLocation", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureIndexPhoto, "ExposureIndexPhoto", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.TIFF_EPStandardIDPhoto, "TIFF_EPStandardIDPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SensingMethodPhoto, "SensingMethodPhoto", "", ImageTagTypes.Short));
            // FileSource and SceneType each have their own small code table in FormatTagValue.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FileSource, "FileSource", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SceneType, "SceneType", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CFAPattern, "CFAPattern", "", ImageTagTypes.EightBitByte));
            // CustomRendered, ExposureMode, WhiteBalance and SceneCaptureType each map their codes
            // to names in FormatTagValue.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CustomRendered, "CustomRendered", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExposureMode, "ExposureMode", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WhiteBalance, "WhiteBalance", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DigitalZoomRatio, "DigitalZoomRatio", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.FocalLengthIn35mmFormat, "FocalLengthIn35mmFormat", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SceneCaptureType, "SceneCaptureType", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GainControl, "GainControl", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Contrast, "Contrast", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Saturation, "Saturation", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Sharpness, "Sharpness", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DeviceSettingDescription, "DeviceSettingDescription", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubjectDistanceRange, "SubjectDistanceRange", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageUniqueID, "ImageUniqueID", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OwnerName, "OwnerName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SerialNumberPhoto, "SerialNumberPhoto", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LensInfo, "LensInfo", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LensMake, "LensMake", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LensModel, "LensModel", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LensSerialNumber, "LensSerialNumber", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GDALMetadata, "GDALMetadata", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GDALNoData, "GDALNoData", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Gamma, "Gamma", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExpandSoftware, "ExpandSoftware", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExpandLens, "ExpandLens", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExpandFilm, "ExpandFilm", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExpandFilterLens, "ExpandFilterLens", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExpandScanner, "ExpandScanner", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ExpandFlashLamp, "ExpandFlashLamp", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PixelFormat, "PixelFormat", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Transformation, "Transformation", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Uncompressed, "Uncompressed", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageType, "ImageType", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageWidthPhoto, "ImageWidthPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageHeightPhoto, "ImageHeightPhoto", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WidthResolution, "WidthResolution", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.HeightResolution, "HeightResolution", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageOffset, "ImageOffset", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageByteCount, "ImageByteCount", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AlphaOffset, "AlphaOffset", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AlphaByteCount, "AlphaByteCount", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ImageDataDiscard, "ImageDataDiscard", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AlphaDataDiscard, "AlphaDataDiscard", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OceScanjobDesc, "OceScanjobDesc", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OceApplicationSelector, "OceApplicationSelector", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OceIDNumber, "OceIDNumber", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OceImageLogic, "OceImageLogic", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Annotations, "Annotations", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PrintIM, "PrintIM", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.USPTOOriginalContentType, "USPTOOriginalContentType", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DNGVersion, "DNGVersion", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DNGBackwardVersion, "DNGBackwardVersion", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.UniqueCameraModel, "UniqueCameraModel", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LocalizedCameraModel, "LocalizedCameraModel", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CFAPlaneColor, "CFAPlaneColor", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CFALayout, "CFALayout", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LinearizationTable, "LinearizationTable", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BlackLevelRepeatDim, "BlackLevelRepeatDim", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BlackLevel, "BlackLevel", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BlackLevelDeltaH, "BlackLevelDeltaH", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BlackLevelDeltaV, "BlackLevelDeltaV", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WhiteLevel, "WhiteLevel", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DefaultScale, "DefaultScale", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DefaultCropOrigin, "DefaultCropOrigin", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DefaultCropSize, "DefaultCropSize", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorMatrix1, "ColorMatrix1", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorMatrix2, "ColorMatrix2", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CameraCalibration1, "CameraCalibration1", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CameraCalibration2, "CameraCalibration2", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ReductionMatrix1, "ReductionMatrix1", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ReductionMatrix2, "ReductionMatrix2", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AnalogBalance, "AnalogBalance", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AsShotNeutral, "AsShotNeutral", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AsShotWhiteXY, "AsShotWhiteXY", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BaselineExposure, "BaselineExposure", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BaselineNoise, "BaselineNoise", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BaselineSharpness, "BaselineSharpness", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BayerGreenSplit, "BayerGreenSplit", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.LinearResponseLimit, "LinearResponseLimit", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CameraSerialNumber, "CameraSerialNumber", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.DNGLensInfo, "DNGLensInfo", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ChromaBlurRadius, "ChromaBlurRadius", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AntiAliasStrength, "AntiAliasStrength", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ShadowScale, "ShadowScale", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MakerNoteSafety, "MakerNoteSafety", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RawImageSegmentation, "RawImageSegmentation", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CalibrationIlluminant1, "CalibrationIlluminant1", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CalibrationIlluminant2, "CalibrationIlluminant2", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.BestQualityScale, "BestQualityScale", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RawDataUniqueID, "RawDataUniqueID", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AliasLayerMetadata, "AliasLayerMetadata", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OriginalRawFileName, "OriginalRawFileName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OriginalRawFileData, "OriginalRawFileData", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ActiveArea, "ActiveArea", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MaskedAreas, "MaskedAreas", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AsShotICCProfile, "AsShotICCProfile", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AsShotPreProfileMatrix, "AsShotPreProfileMatrix", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CurrentICCProfile, "CurrentICCProfile", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CurrentPreProfileMatrix, "CurrentPreProfileMatrix", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ColorimetricReference, "ColorimetricReference", "", ImageTagTypes.Short));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PanasonicTitle, "PanasonicTitle", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PanasonicTitle2, "PanasonicTitle2", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.CameraCalibrationSig, "CameraCalibrationSig", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileCalibrationSig, "ProfileCalibrationSig", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileIFD, "ProfileIFD", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.AsShotProfileName, "AsShotProfileName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.NoiseReductionApplied, "NoiseReductionApplied", "", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileName, "ProfileName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileHueSatMapDims, "ProfileHueSatMapDims", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileHueSatMapData1, "ProfileHueSatMapData1", "", ImageTagTypes.Float));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileHueSatMapData2, "ProfileHueSatMapData2", "", ImageTagTypes.Float));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileToneCurve, "ProfileToneCurve", "", ImageTagTypes.Float));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileEmbedPolicy, "ProfileEmbedPolicy", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileCopyright, "ProfileCopyright", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ForwardMatrix1, "ForwardMatrix1", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ForwardMatrix2, "ForwardMatrix2", "", ImageTagTypes.SignedRational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PreviewApplicationName, "PreviewApplicationName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PreviewApplicationVersion, "PreviewApplicationVersion", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PreviewSettingsName, "PreviewSettingsName", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PreviewSettingsDigest, "PreviewSettingsDigest", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PreviewColorSpace, "PreviewColorSpace", "", ImageTagTypes.Long));
            // PreviewDateTime shares the date conversion with the other three date ids.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.PreviewDateTime, "PreviewDateTime", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RawImageDigest, "RawImageDigest", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OriginalRawFileDigest, "OriginalRawFileDigest", "", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SubTileBlockSize, "SubTileBlockSize", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RowInterleaveFactor, "RowInterleaveFactor", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileLookTableDims, "ProfileLookTableDims", "", ImageTagTypes.Long));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ProfileLookTableData, "ProfileLookTableData", "", ImageTagTypes.Float));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OpcodeList1, "OpcodeList1", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OpcodeList2, "OpcodeList2", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OpcodeList3, "OpcodeList3", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.NoiseProfile, "NoiseProfile", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Padding, "Padding", "", ImageTagTypes.EightBitByte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OffsetSchema, "OffsetSchema", "", ImageTagTypes.SignedLong));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.OwnerNameOther, "OwnerNameOther", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SerialNumber, "SerialNumber", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Lens, "Lens", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.KDC_IFD, "KDC_IFD", "", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.RawFile, "RawFile", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Converter, "Converter", "", ImageTagTypes.AsciiChar));
            // WhiteBalanceOther is stored as text but shares the two-code white-balance table.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.WhiteBalanceOther, "WhiteBalanceOther", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Exposure, "Exposure", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Shadows, "Shadows", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.Brightness, "Brightness", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.ContrastOther, "ContrastOther", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SaturationOther, "SaturationOther", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SharpnessOther, "SharpnessOther", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.SmoothnessOther, "SmoothnessOther", "", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.MoireFilterOther, "MoireFilterOther", "", ImageTagTypes.AsciiChar));

            // Only the GPS entries carry descriptions; every entry above has an empty one.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsVersionID, "GPSVersionID", "Indicates the version of <GPSInfoIFD>. The version is given as 2.0.0.0. This tag is mandatory when <GPSInfo> tag is present. (Note: The <GPSVersionID> tag is given in bytes, unlike the <ExifVersion> tag. When the version is 2.0.0.0, the tag value is 02000000.H).", ImageTagTypes.Byte));
            // The GPS rows spell "GPS" in capitals, while the enum members use "Gps".
            // ExifTagNameToId ignores case, so either spelling resolves to the same id.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsLatitudeRef, "GPSLatitudeRef", "Indicates whether the latitude is north or south latitude. The ASCII value 'N' indicates north latitude, and 'S' is south latitude.", ImageTagTypes.AsciiChar));
            // Latitude is Rational with three values. GetGpsTags stores it as three strings, and
            // FormatGpsCoordinate combines them into decimal degrees.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsLatitude, "GPSLatitude", "Indicates the latitude. The latitude is expressed as three RATIONAL values giving the degrees, minutes, and seconds, respectively. When degrees, minutes and seconds are expressed, the format is dd/1,mm/1,ss/1. When degrees and minutes are used and, for example, fractions of minutes are given up to two decimal places, the format is dd/1,mmmm/100,0/1.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsLongitudeRef, "GPSLongitudeRef", "Indicates whether the longitude is east or west longitude. ASCII 'E' indicates east longitude, and 'W' is west longitude.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsLongitude, "GPSLongitude", "Indicates the longitude. The longitude is expressed as three RATIONAL values giving the degrees, minutes, and seconds, respectively. When degrees, minutes and seconds are expressed, the format is ddd/1,mm/1,ss/1. When degrees and minutes are used and, for example, fractions of minutes are given up to two decimal places, the format is ddd/1,mmmm/100,0/1.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsAltitudeRef, "GPSAltitudeRef", "Indicates the altitude used as the reference altitude. If the reference is sea level and the altitude is above sea level, 0 is given. If the altitude is below sea level, a value of 1 is given and the altitude is indicated as an absolute value in the GSPAltitude tag. The reference unit is meters. Note that this tag is BYTE type, unlike other reference tags.", ImageTagTypes.Byte));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsAltitude, "GPSAltitude", "Indicates the altitude based on the reference in GPSAltitudeRef. Altitude is expressed as one RATIONAL value. The reference unit is meters.", ImageTagTypes.Rational));
            // GPSTimeStamp holds three rationals, which FormatGpsTimeStamp prints as hours,
            // minutes and seconds.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsTimeStamp, "GPSTimeStamp", "Indicates the time as UTC (Coordinated Universal Time). <TimeStamp> is expressed as three RATIONAL values giving the hour, minute, and second (atomic clock).", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsSatellites, "GPSSatellites", "Indicates the GPS satellites used for measurements. This tag can be used to describe the number of satellites, their ID number, angle of elevation, azimuth, SNR and other information in ASCII notation. The format is not specified. If the GPS receiver is incapable of taking measurements, value of the tag is set to NULL.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsStatus, "GPSStatus", "Indicates the status of the GPS receiver when the image is recorded. \"A\" means measurement is in progress, and \"V\" means the measurement is Interoperability.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsMeasureMode, "GPSMeasureMode", "Indicates the GPS measurement mode. \"2\" means two-dimensional measurement and \"3\" means three-dimensional measurement is in progress.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDOP, "GPSDOP", "Indicates the GPS DOP (data degree of precision). An HDOP value is written during two-dimensional measurement, and PDOP during three-dimensional measurement.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsSpeedRef, "GPSSpeedRef", "Indicates the unit used to express the GPS receiver speed of movement. \"K\" \"M\" and \"N\" represents kilometers per hour, miles per hour, and knots.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsSpeed, "GPSSpeed", "Indicates the speed of GPS receiver movement.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsTrackRef, "GPSTrackRef", "Indicates the reference for giving the direction of GPS receiver movement. \"T\" denotes true direction and \"M\" is magnetic direction.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsTrack, "GPSTrack", "Indicates the direction of GPS receiver movement. The range of values is from 0.00 to 359.99.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsImgDirectionRef, "GPSImgDirectionRef", "Indicates the reference for giving the direction of the image when it is captured. \"T\" denotes true direction and \"M\" is magnetic direction.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsImgDirection, "GPSImgDirection", "Indicates the direction of the image when it was captured. The range of values is from 0.00 to 359.99.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsMapDatum, "GPSMapDatum", "Indicates the geodetic survey data used by the GPS receiver. If the survey data is restricted to Japan, the value of this tag is \"TOKYO\" or \"WGS-84\".", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestLatitudeRef, "GPSDestLatitudeRef", "Indicates whether the latitude of the destination point is north or south latitude. The ASCII value \"N\" indicates north latitude, and \"S\" is south latitude.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestLatitude, "GPSDestLatitude", "Indicates the latitude of the destination point. The latitude is expressed as three RATIONAL values giving the degrees, minutes, and seconds, respectively. If latitude is expressed as degrees, minutes and seconds, a typical format would be dd/1,mm/1,ss/1. When degrees and minutes are used and, for example, fractions of minutes are given up to two decimal places, the format would be dd/1,mmmm/100,0/1.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestLongitudeRef, "GPSDestLongitudeRef", "Indicates whether the longitude of the destination point is east or west longitude. ASCII \"E\" indicates east longitude, and \"W\" is west longitude.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestLongitude, "GPSDestLongitude", "Indicates the longitude of the destination point. The longitude is expressed as three RATIONAL values giving the degrees, minutes, and seconds, respectively. If longitude is expressed as degrees, minutes and seconds, a typical format would be ddd/1,mm/1,ss/1. When degrees and minutes are used and, for example, fractions of minutes are given up to two decimal places, the format would be ddd/1,mmmm/100,0/1.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestBearingRef, "GPSDestBearingRef", "Indicates the reference used for giving the bearing to the destination point. \"T\" denotes true direction and \"M\" is magnetic direction.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestBearing, "GPSDestBearing", "Indicates the bearing to the destination point. The range of values is from 0.00 to 359.99.", ImageTagTypes.Rational));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestDistanceRef, "GPSDestDistanceRef", "Indicates the unit used to express the distance to the destination point. \"K\", \"M\" and \"N\" represent kilometers, miles and knots.", ImageTagTypes.AsciiChar));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDestDistance, "GPSDestDistance", "Indicates the distance to the destination point.", ImageTagTypes.Rational));
            // ProcessingMethod and AreaInformation have type Unknown here. GetGpsTags decodes
            // their bytes as UTF-8 text instead.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsProcessingMethod, "GPSProcessingMethod", "A character string recording the name of the method used for location finding. The first byte indicates the character code used, and this is followed by the name of the method.", ImageTagTypes.Unknown));
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsAreaInformation, "GPSAreaInformation", "A character string recording the name of the GPS area. The first byte indicates the character code used, and this is followed by the name of the GPS area.", ImageTagTypes.Unknown));
            // GPSDateStamp is ASCII. FormatGpsDateStamp converts its colon form to slashes.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDateStamp, "GPSDateStamp", "A character string recording date and time information relative to UTC (Coordinated Universal Time). The format is \"YYYY:MM:DD.\".", ImageTagTypes.AsciiChar));
            // This is the last row of the table, so GPSDifferential is also the last entry
            // PopulateTagArrays reports.
            _tagsInfo.Add(new ImageTagInfo(ExifTags.GpsDifferential, "GPSDifferential", "Indicates whether differential correction is applied to the GPS receiver.", ImageTagTypes.Short));
        }

        #endregion

        /// <summary>
        /// One row of the known-tag table. It is a struct, so a failed lookup yields default
        /// values, with a null Name, rather than null.
        /// </summary>
        private struct ImageTagInfo
        {
            /// <summary>
            /// Enum id, matched by ExifTagIdToName and returned by ExifTagNameToId.
            /// </summary>
            public ExifTags Id;
            /// <summary>
            /// Display name, compared ignoring case by ExifTagNameToId. It is null only in the
            /// default struct a failed lookup returns.
            /// </summary>
            public string Name;
            /// <summary>
            /// Long text for the GPS rows, empty for all the others.
            /// </summary>
            public string Description;
            public ImageTagTypes TagType;

            public ImageTagInfo(ExifTags tag_id, string tag_name, string tag_description, ImageTagTypes tag_type)
            {
                Id = tag_id;
                Name = tag_name;
                Description = tag_description;
                TagType = tag_type;
            }
        }

        #region PriraTor

        /// <summary>
        /// Stamps every page of the file in turn, 1-based as ImageX.ReadAllMetaData expects. Each
        /// page is saved as soon as it is tagged. If a later page fails, the method returns false,
        /// but the earlier pages stay written with their new tags.
        /// </summary>
        internal static bool ApplyPriraTorTagsToFile(string file_path, bool force_date_update)
        {
            // An exception while reading, tagging or saving any page ends in the catch below, and
            // the remaining pages are left untouched.
            try
            {
                // One control is created for the whole file and disposed at the end, so every page
                // read and save shares it.
                using (var imagXpress = ImageUtil.CreateImagXpressControl(MessageSeverity.InfoDetail))
                {
                    // A count of zero makes the range empty, so no page is touched and true is
                    // returned. A negative count makes Enumerable.Range throw, which ends in the
                    // catch and returns false.
                    int page_count = ImageUtil.GetPageCount(file_path, imagXpress, false);
                    foreach (var page_no in Enumerable.Range(1, page_count))
                    {
                        // Each page's metadata object is disposed after it is saved, before the
                        // next page is read.
                        using (ImageX image1 = ImageX.ReadAllMetaData(imagXpress, file_path, page_no))
                        {
                            // The date is logged before the update, so the log shows the value as
                            // it was.
                            MireTo.DebugMessage($"Page {page_no} created date is {GetTiffTag_CreationDate(image1)}", MessageSeverity.DevDebug);
                            // A false result stops the loop before SaveAllMetaData, so this page
                            // is left unsaved.
                            if (!ApplyPriraTorTagsToImage(image1, force_date_update))
                            {
                                return false;
                            }
                            // Saved back to the same path and page number it was read from, so the
                            // file is changed in place, page by page.
                            ImageX.SaveAllMetaData(imagXpress, image1, file_path, page_no);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Writes the creation date first and the software name second. The return values of both
        /// updates are ignored, so this reports false only when one of them throws.
        /// </summary>
        internal static bool ApplyPriraTorTagsToImage(ImageX image, bool force_date_update)
        {
            try
            {
                // DateTime.Now is only the fallback value. If a date tag already exists and
                // force_date_update is false, the existing date is kept (converted to UTC) and Now
                // is not used.
                UpdateCreationDateTiffTag(image, DateTime.Now, force_date_update);
                // Called with no text, so the cached default software text is written on every
                // page.
                AddSoftwareTiffTag(image);
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        #endregion
    }
}
