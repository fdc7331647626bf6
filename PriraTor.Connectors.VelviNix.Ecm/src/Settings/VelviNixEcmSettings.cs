/*
 * Reads and writes the whole settings file as XML rooted at EcmSettingsFile, holding field
 * properties, note templates and search form profiles. Load deserializes into a separate instance
 * and copies its members onto this one, so code already holding this object sees the new values.
 * Save first stamps the current plugin file version, then serializes.
 */
using PriraTor.Connectors.Sdk.Common;
using PriraTor.Connectors.VelviNix.Ecm.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace PriraTor.Connectors.VelviNix.Ecm.Settings
{
    [Serializable()]
    [XmlRoot("EcmSettingsFile")]
    public class EcmSettings
    {
        public string PluginVersion { get; set; }
        public FieldProperties[] Fields { get; set; }
        public NoteTemplate[] NoteTemplates { get; set; }
        public List<SearchFormProfile> SearchFormProfiles { get; set; }

        internal void Load(string file_path)
        {
            // A missing file raises FileNotFoundException carrying the path before any reading
            // starts.
            if (!File.Exists(file_path))
            {
                throw new FileNotFoundException("File path does not exist", file_path);
            }
            using (StreamReader reader = new StreamReader(file_path))
            {
                var xml = new XmlSerializer(typeof(EcmSettings));
                var instance = (EcmSettings)xml.Deserialize(reader);
                this.PluginVersion = instance.PluginVersion;
                this.Fields = instance.Fields;
                this.NoteTemplates = instance.NoteTemplates;
                // Profiles go into a new list after passing through NonNull, while the other
                // members are taken over by reference.
                SearchFormProfiles = new List<SearchFormProfile>(instance.SearchFormProfiles.NonNull());
            }
        }

        internal void Save(string file_path)
        {
            this.PluginVersion = Utilities.GetPluginFileVersion();

            var writer_settings = new XmlWriterSettings()
            {
                CloseOutput = false,
                Encoding = UTF8Encoding.UTF8,
                Indent = false
            };
            // StreamWriter creates the file at file_path or overwrites an existing one.
            using (StreamWriter writer = new StreamWriter(file_path))
            using (XmlWriter xml_writer = XmlWriter.Create(writer, writer_settings))
            {

                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // An empty prefix mapped to an empty namespace keeps XmlSerializer from adding its
                // default xsi and xsd namespace declarations to the root element.
                ns.Add("", "");
                XmlSerializer xml = new XmlSerializer(typeof(EcmSettings));
                xml.Serialize(writer, this, ns);
            }
        }
    }
    [Serializable()]
    public class NoteTemplate
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public int Order { get; set; }
    }
}
