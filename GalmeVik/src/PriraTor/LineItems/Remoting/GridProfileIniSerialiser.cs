/*
 * Converts grid input and output documents to and from INI text, each under its own fixed section
 * name. Serialise fills an in-memory IniConfig, saves it to a MemoryStream as UTF-8 and reads the
 * text back. It throws with the first error message when either step fails. Deserialise builds
 * meta settings from the given uid and build number, turns the text into a config through
 * ConfigFileFromString, and fills the caller's item.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using PriraTor.Models;
using PriraTor.Settings;
using PriraTor.Settings.Serialisers.IniSerialisers;
using GalmeVik.Common;

namespace PriraTor.LineItems.Remoting
{
    /// <summary>
    /// Grid profile line item properties and element methods are serialised and deserialised as ini sections.
    /// Ini is a common format and can be used across other windows and open source operating systems.    
    /// </summary>
    internal static class GridProfileIniSerialiser
    {
        private static readonly Encoding ENCODING = Encoding.UTF8;

        private const string INPUT_DOCUMENT_SECTION = "InputDocument";

        private const string OUTPUT_DOCUMENT_SECTION = "OutputDocument";

        /// <summary>
        /// Wraps text as an IConfigFile, because IniConfig loads from a stream rather than from a
        /// string.
        /// </summary>
        private static IConfigFile ConfigFileFromString(string content)
        {
            using (var mem_stream = new MemoryStream())
            using (var stream_writer = new StreamWriter(mem_stream, ENCODING))
            {
                stream_writer.Write(content);
                // Flush before rewinding, or text still buffered in the writer would not yet be in
                // the stream that Load reads.
                stream_writer.Flush();
                // Rewind so Load starts at the first byte written.
                mem_stream.Position = 0;

                var ini_file = new IniConfig();
                ini_file.Load(mem_stream, ENCODING);

                return ini_file;
            }
        }

        #region GridInputDocumentSerialiser

        public static string Serialise(GridInputDocument item)
        {
            MireTo.DebugMessage("Serialising GridInputDocument", MessageSeverity.InfoDetail);

            var ini_file = new IniConfig();
            var serialise_result = IniSerialiser.Serialise(item, 0, "", INPUT_DOCUMENT_SECTION, ini_file);

            // Only the first error message is kept in the exception text; any further ones are
            // dropped.
            if (serialise_result.Succeeded == false)
                throw new Exception("Serialisation failed - " + serialise_result.ErrorMessages?.FirstOrDefault());

            using (var mem_stream = new MemoryStream())
            {
                if (ini_file.Save(mem_stream, ENCODING) == false)
                    throw new Exception("Serialisation failed - " + ini_file.Errors?.FirstOrDefault());

                // Save leaves the position at the end of the data, so rewind before reading the
                // whole text back.
                mem_stream.Position = 0;
                using (var sr = new StreamReader(mem_stream, ENCODING))
                    return sr.ReadToEnd();
            }
        }

        public static DeserialiseResult Deserialise(string uid, int build_number, GridInputDocument item, string content)
        {
            MireTo.DebugMessage("Deserialising GridInputDocument", MessageSeverity.InfoDetail);

            // The given uid and build number are set on fresh meta settings, which are passed to
            // the deserialiser with the content.
            var meta_settings = PrimaryMetaSettings.Now();
            meta_settings.Uid = uid;
            meta_settings.BuildVersion = build_number;

            return IniSerialiser.Deserialise(item, 0, "", INPUT_DOCUMENT_SECTION, meta_settings, ConfigFileFromString(content));
        }

        #endregion

        #region GridOutputDocumentSerialiser

        public static string Serialise(GridOutputDocument item)
        {
            MireTo.DebugMessage("Serialising GridOutputDocument", MessageSeverity.InfoDetail);

            // Sets shared static state from the application revision before writing; the
            // input-document Serialise does not do this.
            PrimaryMetaSettings.CurrentBuildVersion = ApplicationInstance.Version.Revision;

            var ini_file = new IniConfig();
            var serialise_result = IniSerialiser.Serialise(item, 0, "", OUTPUT_DOCUMENT_SECTION, ini_file);

            if (serialise_result.Succeeded == false)
                throw new Exception("Serialisation failed - " + serialise_result.ErrorMessages?.FirstOrDefault());

            using (var mem_stream = new MemoryStream())
            {
                if (ini_file.Save(mem_stream, ENCODING) == false)
                    throw new Exception("Serialisation failed - " + ini_file.Errors?.FirstOrDefault());

                mem_stream.Position = 0;
                using (var sr = new StreamReader(mem_stream, ENCODING))
                    return sr.ReadToEnd();
            }
        }

        public static DeserialiseResult Deserialise(string uid, int build_number, GridOutputDocument item, string content)
        {
            MireTo.DebugMessage("Deserialising GridOutputDocument", MessageSeverity.InfoDetail);

            var meta_settings = PrimaryMetaSettings.Now();
            meta_settings.Uid = uid;
            meta_settings.BuildVersion = build_number;

            var meta_key_field = "";

            // Unlike the input overload, this call also passes a meta key field argument.
            return IniSerialiser.Deserialise(item, 0, "", OUTPUT_DOCUMENT_SECTION, meta_settings, meta_key_field, ConfigFileFromString(content));
        }

        #endregion
    }
}
