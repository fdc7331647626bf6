/*
 * Shows a dialog that edits a list of field-name pairs held in one delimited string. ShowDialog
 * passes the string through SetupForm into LoadLocationsToGrid, which fills a two-column grid. On
 * OK, GetLocationsStringFromGrid rebuilds the string from the grid into the caller's ref argument.
 * The Refresh button instead reads the XML file at the path given to ShowDialog, turns its
 * NARContact elements into the same delimited format and reloads the grid from that.
 * _xmlConfigPath is therefore set before the dialog opens, and _isLoading is true only while
 * SetupForm runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using PriraTor.Plugins.Common;
using PriraTor.Plugins.Forms;

namespace AuthorityPlugin.Forms
{
	internal partial class ConfigureLocations_Form : BaseForm
	{
		/// <summary>
		/// Set by ShowDialog before the form is shown, and read when Refresh rebuilds the grid from
		/// XML.
		/// </summary>
		private string _xmlConfigPath = "";

		/// <summary>
		/// Pairs are joined with FIELDS_DELIMITER and each pair's two names with
		/// FIELD_PAIR_DELIMITER, so "CITY || town ||| STATE || st" holds two rows; the outer split
		/// has to be done first.
		/// </summary>
		private const string FIELDS_DELIMITER = " ||| ";
		private const string FIELD_PAIR_DELIMITER = " || ";
		private const string NAR_ID_FIELD_DEFAULT = "[nar_num]";
		private const string NAR_ID_FIELD_NAME = "idNumber";
		private const string NAR_TYPE_PERSON = "Person";
		private const string NAR_TYPE_ORGANISATION = "Organization";
		private const string NAR_FIELD_TITLE = "TITLE";

		/// <summary>
		/// These must equal the Name values given to the grid columns in InitializeComponent, since
		/// cells are looked up by these names.
		/// </summary>
		private const string TRIM_FIELD_COLUMN = "TRIMField_Column";
		private const string AUTHORITY_FIELD_COLUMN = "AuthorityField_Column";

		/// <summary>
		/// True only while SetupForm loads the grid, so the selection-change handler does not
		/// reload from XML during setup.
		/// </summary>
		private bool _isLoading;

		public ConfigureLocations_Form()
		{
			InitializeComponent();

			SettingsStore = SettingStores.PluginGlobal;
		}

		/// <summary>
		/// Returns true and replaces locations_string only when loading succeeded and the user
		/// closed with OK; otherwise the caller's string is left as it was, and if loading failed
		/// the dialog is never shown. If rebuilding fails after OK, the string becomes empty and
		/// true is still returned.
		/// </summary>
		internal bool ShowDialog(string xml_config_path, ref string locations_string)
		{
			var result = false;

			_xmlConfigPath = xml_config_path;

			if (SetupForm(locations_string) && (ShowDialog() == DialogResult.OK))
			{
				locations_string = GetLocationsStringFromGrid();
				result = true;
			}
			return result;
		}

		private bool SetupForm(string locations_string)
		{
			try
			{
				_isLoading = true;

				return LoadLocationsToGrid(locations_string);
			}
			catch (Exception ex)
			{
				PluginLogger.LogException(ex);
				return false;
			}
			finally
			{
				_isLoading = false;
			}
		}
		private bool LoadLocationsToGrid(string locations_string)
		{
			try
			{
				PluginLogger.LogInfoNormal("Loading settings from config string: {0}", locations_string);

				//clear dgv
				LocationSettings_DataGridView.Rows.Clear();
				// The grid is cleared even for an empty string, so an empty input leaves no rows
				// and still counts as success.
				if (!String.IsNullOrEmpty(locations_string))
				{
					var fields_array = locations_string.Split(new[] { FIELDS_DELIMITER }, StringSplitOptions.None);

					var trim_field_name_list = new List<string>();
					if ((locations_string != null) && (locations_string.Length > 0))
					{
						for (int i = 0; i < fields_array.Length; i++)
						{
							// Each piece must split into exactly two names; any other count
							// throws, which the catch turns into false while leaving the rows
							// already added in place.
							var field_items_array = fields_array[i].Split(new[] { FIELD_PAIR_DELIMITER }, StringSplitOptions.None);

							if (field_items_array.Length == 2)
							{
								// Duplicates are matched on the name's original text, so a
								// repeated TRIM name keeps only its first Authority name, while
								// the grid stores the name upper-cased.
								if (!trim_field_name_list.Contains(field_items_array[0]))
								{
									// The grid's new-row placeholder stays at the bottom, so the
									// added row sits just above it, which is why its cells are
									// addressed at RowCount - 2.
									LocationSettings_DataGridView.Rows.Add(); // to make space automatically
									PluginLogger.LogInfoNormal("Adding field values: {0}", field_items_array[0], field_items_array[1]);
									LocationSettings_DataGridView.Rows[LocationSettings_DataGridView.RowCount - 2].Cells[TRIM_FIELD_COLUMN].Value = field_items_array[0].ToUpper();
									trim_field_name_list.Add(field_items_array[0]);
									LocationSettings_DataGridView.Rows[LocationSettings_DataGridView.RowCount - 2].Cells[AUTHORITY_FIELD_COLUMN].Value = field_items_array[1];
																
								}
							}
							else
							{
								throw new ArgumentOutOfRangeException("Invalid field items array length");
							}
						}
					}
					else
					{
						throw new ArgumentNullException("Location string is null or missing");
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				PluginLogger.LogException(ex);
				return false;
			}
		}


		private string GetLocationsStringFromGrid()
		{
			try
			{
				// RowCount - 1 leaves out the placeholder row at the bottom of the grid, so an
				// untouched grid yields an empty array and an empty string.
				var locations = new string[LocationSettings_DataGridView.RowCount - 1];

				PluginLogger.LogInfoNormal("Building locations string");

				for (int i = 0; i < LocationSettings_DataGridView.RowCount - 1; i++)
				{
					// FormattedValue turns an empty cell into an empty string, so a blank cell
					// still produces a pair such as "CITY || ".
					var trim_field_name = LocationSettings_DataGridView.Rows[i].Cells[TRIM_FIELD_COLUMN].FormattedValue.ToString();
					var authority_field_name = LocationSettings_DataGridView.Rows[i].Cells[AUTHORITY_FIELD_COLUMN].FormattedValue.ToString();

					locations[i] = string.Format("{0}{1}{2}", trim_field_name, FIELD_PAIR_DELIMITER, authority_field_name);
				}
				var locations_string = String.Join(FIELDS_DELIMITER, locations);
				PluginLogger.LogInfoDetail("Locations String: {0}", locations_string);

				return locations_string;
			}
			catch (Exception ex)
			{
				PluginLogger.LogException(ex);
				return "";
			}

		}

		/// <summary>
		/// Builds the same delimited format from every NARContact element: first the id pair, then
		/// TITLE mapped to the bracketed location name field, then each FieldMappings child. A
		/// wrong extension, a missing file or a parse error is logged and gives null.
		/// </summary>
		private static string GetLocationsStringFromXMLConfig(string xml_config_path)
		{
			try
			{
				var result = "";

				// A null path makes GetExtension return null and Equals throw, which also ends in
				// the catch and returns null.
				if (Path.GetExtension(xml_config_path).Equals(".XML",StringComparison.CurrentCultureIgnoreCase))
				{
					// check file exists
					if (File.Exists(xml_config_path))
					{
						PluginLogger.LogInfoDetail("Found XML File at: {0}", xml_config_path);

						var xml_doc = new XmlDocument();
						// With no resolver, external DTDs and entities referenced by the file are
						// not fetched while it loads.
						xml_doc.XmlResolver = null;
						xml_doc.Load(xml_config_path);
						var nar_nodes = xml_doc.GetElementsByTagName("NARContact");

						result = "";
						// idnumber||[NAR_NUM]|||title||Location Name Text|||
						foreach (XmlNode contact in nar_nodes)
						{
							// Each contact adds its own id and TITLE pair, so with several
							// contacts these names repeat, and LoadLocationsToGrid keeps only the
							// first of each.
							result += String.Format("{0}{1}{2}{3}", NAR_ID_FIELD_NAME, FIELD_PAIR_DELIMITER,
								NAR_ID_FIELD_DEFAULT, FIELDS_DELIMITER);
							result += String.Format("{0}{1}[{2}]{3}", NAR_FIELD_TITLE, FIELD_PAIR_DELIMITER,
								GetSingleNodeValue(contact, "TRIMLocationNameField"), FIELDS_DELIMITER);
							foreach (XmlNode field_maps in contact.ChildNodes)
							{
								if (field_maps.Name == "FieldMappings")
								{
									foreach (XmlNode node in field_maps.ChildNodes)
									{
										var trim_field_name = TrimFieldNameToTrimPluginFieldName(GetSingleNodeValue(node, "TRIMField"));
										var authority_field_name = GetSingleNodeValue(node, "AuthorityField");
										result += String.Format("{0}{1}{2}{3}", trim_field_name, FIELD_PAIR_DELIMITER,
											authority_field_name, FIELDS_DELIMITER);

									}
								}
							}
						}
						// Example: one contact whose TRIMLocationNameField is Name, with one
						// mapping of City to town, gives "idNumber || [nar_num] ||| TITLE ||
						// [Name] ||| CITY || town" once the trailing delimiter is cut. A file with
						// no NARContact elements gives an empty string.
						if (result.EndsWith(FIELDS_DELIMITER))
							result = result.Substring(0, result.Length - FIELDS_DELIMITER.Length);
						PluginLogger.LogInfoNormal("NAR String: {0}", result);
					}
					else
					{
						throw new ArgumentException(string.Format("Invalid Name and Address type provided. Must be one of '{0}' or '{1}'", NAR_TYPE_PERSON, NAR_TYPE_ORGANISATION));
					}
				}
				else
				{
					throw new ArgumentException("Locations Config file must be a valid .XML file");
				}
				return result;
			}
			catch (Exception ex)
			{
				PluginLogger.LogException(ex);
				return null;
			}
		}

		/// <summary>
		/// Maps a field's display name to the upper-case name used in the location string. Matching
		/// is exact and case-sensitive, and an unknown name such as "Region Code" is only
		/// upper-cased to "REGION CODE".
		/// </summary>
		private static string TrimFieldNameToTrimPluginFieldName(string field_name)
		{
			switch (field_name)
			{
				case "EmailAddress": return "EMAILADDRESS";

				case "Home Address": return "STREETADDRESS";
				case "City": return "CITY";
				case "State": return "STATE";
				case "Postcode": return "POSTCODE";
				case "Country": return "COUNTRY";
				case "Region": return "REGION";
				case "Internal": return "INTERNAL";
				case "IdNumber": return "IDNUMBER";
				case "Title": return "HONORIFIC";
				case "Initials": return "INITIALS";
				case "First Names": return "GIVENNAMES";
				case "Surname": return "SURNAME";

				case "Business Phone": return "BUSINESSPHONE";
				case "Mobile Phone": return "MOBILE";
				case "Home Phone": return "HOMEPHONE";
				case "Fax": return "FAX";

				case "Date Of Birth": return "DOB";
				case "Sex Description": return "GENDER";
				case "Organization Name": return "COMPANYNAME";

				default: return field_name.ToUpper();
			}
		}

		/// <summary>
		/// node_name is used as an XPath relative to parent_node, so it finds the first child
		/// element of that name. A missing node yields an empty string, which turns the TITLE pair
		/// into "TITLE || []".
		/// </summary>
		private static string GetSingleNodeValue(XmlNode parent_node, string node_name)
		{
			var node = parent_node.SelectSingleNode(node_name);
			return node == null
					? ""
					: node.InnerText;
		}

		/// <summary>
		/// A null result means the XML could not be read, and the grid is left as it was; an empty
		/// result clears the grid.
		/// </summary>
		private void SelectXmlConfigFile()
		{
			var xml_locations_string = GetLocationsStringFromXMLConfig(_xmlConfigPath);
			if (xml_locations_string != null)
			{
				LoadLocationsToGrid(xml_locations_string);
			}
		}

		private void ImportConfigSettings_Button_Click(object sender, EventArgs e)
		{
			SelectXmlConfigFile();
		}

		/// <summary>
		/// Skipped while _isLoading is set, so filling the grid during setup cannot trigger an XML
		/// reload.
		/// </summary>
		private void LocationType_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_isLoading)
			{
				SelectXmlConfigFile();
			}
		}
	}
}
