/*
 * Resolves location specifications held in a record field value and applies each one to a TRIM
 * record. ApplyLocation splits the value into entries with SplitLocationsString, then resolves
 * each entry in one of three ways: as a barcode, through ExtractLocation, or as a "||"-delimited
 * key/value string via FindLocationByField. FindLocationByField searches the database by IDNUMBER,
 * or by surname, given names and type, and calls CreateNewLocation when nothing matches or
 * FORCENEW asks for it. CreateNewLocation reads the same key/value pairs to fill in and save a new
 * Location. Each resolved location goes to ApplyLocation_Internal, and only the first gets
 * first_assignment true.
 */
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TRIMSDK;
using System.Text.RegularExpressions;

namespace PriraTor.Plugins.HP.TRIM
{
    public partial class TrimProxy_Class : ITrimProxy
    {
        /// <summary>
        /// Returns true with location set when a match is found or a new location is saved, and
        /// false with location null (or unset) otherwise. The input alternates keys and values
        /// separated by "||", for example "TYPE||COMPANY||SURNAME||Example Ltd", and each value is
        /// read from the item right after its key.
        /// </summary>
        bool FindLocationByField(string location_search, out Location location)
        {
            int index_idnumber = -1;
            string id_number = "";

            int index_surname = -1;
            string surname = "";

            int index_given_names = -1;
            string given_names = "";

            int index_type = -1;
            string type = "";

            int index_forcenew = -1;
            string forcenew = "";

            bool isPassed = true;
            bool found_match = false;
            bool is_person = false;
            bool forcenew_true = false;

            location = null;

            try
            {
                // StringSplitOptions.None keeps empty items, so an empty value still fills its
                // slot and the key/value positions stay aligned.
                string[] search_items = location_search.Split(new string[] { "||" }, StringSplitOptions.None);

                Locations locations = _database.MakeLocations();

                // FindIndex with IndexOf matches any item that contains the text, in any case. A
                // key of "idNumber" is found, and so is a value that happens to contain the word.
                // The first matching item wins.
                index_idnumber = System.Array.FindIndex(search_items, t => t.IndexOf("IDNUMBER", StringComparison.InvariantCultureIgnoreCase) >= 0);

                if (index_idnumber > -1)
                {
                    // When IDNUMBER is the last item, index + 1 is out of range. The exception is
                    // caught below and the method returns false.
                    id_number = search_items[index_idnumber + 1];
                    // An ID number search takes priority, and no other field is used to search. If
                    // nothing is found, the whole original string still goes to CreateNewLocation,
                    // so the other fields fill in the new location.
                    locations.SelectAndIdNumber(id_number);
                    locations.Start();

                    _debugLog.LogInfoNormalMessage(string.Format("Searching for location returned {0} results", locations.Count));

                    if (locations.Count > 0)
                    {
                        // With several matches, the first item in the collection is used.
                        location = locations.Item(0);

                        _debugLog.LogInfoNormalMessage(string.Format("Selected first item. FormattedName={0} Uri={1}", location.FormattedName, location.Uri));
                        found_match = true;
                    }
                    else
                    {
                        if (CreateNewLocation(location_search, out location))
                        {
                            _debugLog.LogInfoNormalMessage(string.Format("Saved new location. FormattedName={0} Uri={1}", location.FormattedName, location.Uri));
                            found_match = true;
                        }
                    }
                }
                else
                {
                    index_surname = System.Array.FindIndex(search_items, t => t.IndexOf("SURNAME", StringComparison.InvariantCultureIgnoreCase) >= 0);
                    isPassed = index_surname > -1;
                    _debugLog.LogInfoDetailMessage(string.Format("{0} Check passed: {1}", "SURNAME", isPassed));

                    if (isPassed)
                    {
                        // Unlike the other keys, TYPE is found with Array.IndexOf, so the item
                        // must equal "TYPE" exactly, in upper case.
                        index_type = System.Array.IndexOf(search_items, "TYPE");
                        isPassed = index_type > -1;
                        _debugLog.LogInfoDetailMessage(string.Format("{0} Check passed: {1}", "TYPE", isPassed));
                    }
                    
                    if (isPassed)
                    {
                        index_given_names = System.Array.FindIndex(search_items, t => t.IndexOf("GIVENNAMES", StringComparison.InvariantCultureIgnoreCase) >= 0);
                        // Given names are mandatory unless the TYPE value is "COMPANY", compared
                        // in any case.
                        isPassed = index_given_names > -1 || search_items[index_type + 1].ToUpper() == "COMPANY";
                        _debugLog.LogInfoDetailMessage(string.Format("{0} Check passed: {1}", "GIVENNAMES", isPassed));
                    }

                    if (isPassed)
                    {
                        // FORCENEW is optional. isPassed is set to true whether or not the key was
                        // found.
                        index_forcenew = System.Array.FindIndex(search_items, t => t.IndexOf("FORCENEW", StringComparison.InvariantCultureIgnoreCase) >= 0);
                        isPassed = true;
                        _debugLog.LogInfoDetailMessage(string.Format("{0} Check passed: {1}", "FORCENEW", isPassed));
                    }
                    
                    if (isPassed)
                    {
                        surname = search_items[index_surname + 1];
                        given_names = search_items[index_given_names + 1];
                        type = search_items[index_type + 1];
                        // With no FORCENEW field, index_forcenew is -1 and forcenew stays empty,
                        // so the search runs as normal.
                        forcenew = index_forcenew > -1 ? search_items[index_forcenew + 1] : "";
                    }
                    else
                    {
                        _debugLog.LogErrorSevereMessage("Invalid query string specified.");
                    }

                    if (isPassed)
                    {
                        forcenew_true = false;
                        is_person = false;

                        // Any type other than "PERSON" (in any case) is searched as an
                        // organisation name, not only "COMPANY".
                        is_person = type.ToUpper() == "PERSON";
                        // Only the first character is checked. "true", "T" and "tRUE" force
                        // creation, while "yes" or an empty value do not.
                        forcenew_true = forcenew.Length > 0 && forcenew.Substring(0, 1).ToUpper() == "T";

                        if (!forcenew_true)
                        {
                            bool isFound = false;

                            if (is_person)
                            {
                                _debugLog.LogInfoNormalMessage(string.Format("Searching for Surname: {0}, Given Names: {1}", surname, given_names));

                                // The person search passes surname and given names as the third
                                // and fourth arguments. All other name parts are empty, and the
                                // same date goes into both date arguments.
                                locations.SelectNamesDetailed("", "", surname, given_names, "", "", "", new DateTime(1899, 12, 30), new DateTime(1899, 12, 30));
                                _debugLog.LogInfoNormalMessage(string.Format("Matching Locations found: {0}", locations.Count));

                                isFound = locations.Count > 0;
                            }
                            else
                            {
                                _debugLog.LogInfoNormalMessage(string.Format("Searching for Organisation Name: {0}", surname));
                                
                                // For organisations, the SURNAME value is passed as the first
                                // argument and the other name arguments are left empty.
                                locations.SelectNamesDetailed(surname, "", "", "", "", "", "", new DateTime(1899, 12, 30), new DateTime(1899, 12, 30));
                                _debugLog.LogInfoNormalMessage(string.Format("Matching Locations found: {0}", locations.Count));

                                isFound = locations.Count > 0;
                            }

                            if (isFound)
                            {
                                // Duplicates only produce a warning, and the first match is still
                                // used.
                                if (locations.Count > 1)
                                {
                                    _debugLog.LogWarnNormalMessage(string.Format("Multiple locations found with the same name. Updating first matched record only."));
                                }

                                location = locations.Item(0);

                                _debugLog.LogInfoNormalMessage(string.Format("Found matching location: FormattedName={0} Uri={1}", location.FormattedName, location.Uri));
                                found_match = true;
                            }
                            else
                            {
                                _debugLog.LogInfoNormalMessage("Specified location does not exist in the collection: Adding new location");
                                // The full original search string is passed on, so every field in
                                // it, not only the searched names, is written to the new location.
                                if (CreateNewLocation(location_search, out location))
                                {
                                    _debugLog.LogInfoNormalMessage(string.Format("Saved new location. FormattedName={0} Uri={1}", location.FormattedName, location.Uri));
                                    found_match = true;
                                }
                            }
                        }
                        else
                        {
                            _debugLog.LogInfoNormalMessage("User specified Force New Location: Adding new location");
                            if (CreateNewLocation(location_search, out location))
                            {
                                _debugLog.LogInfoNormalMessage(string.Format("Saved new location. FormattedName={0} Uri={1}", location.FormattedName, location.Uri));
                                found_match = true;
                            }
                        }

                        // found_match stays true only when a location was found or created.
                        found_match = found_match && location != null;
                    }
                    else
                    {
                        _debugLog.LogWarnSevereMessage("Search string is missing 1 or more mandatory field search values");
                        found_match = false;
                    }
                }

                // The Locations COM collection is released only on the normal path. An exception
                // skips this call.
                Marshal.ReleaseComObject(locations);
                locations = null;
            }
            catch (System.Exception e)
            {
                // Exceptions are logged and not rethrown. The method returns found_match as it
                // stood when the exception was thrown, which is false unless a match had already
                // been recorded.
                DebugError(e);
            }

            return found_match;
        }

        /// <summary>
        /// Builds a new Location from the key/value pairs in location_search and saves it. It
        /// returns true only when the save reports ErrorCode 0. On a failed save or any exception,
        /// location comes back null.
        /// </summary>
        bool CreateNewLocation(string location_search, out Location location)
        {
            bool create_success = false;
            LocAddress native_address = null;
            LocAddress postal_address = null;

            location = null;

            try
            {
                string[] search_items = location_search.Split(new string[] { "||" }, StringSplitOptions.None);

                _debugLog.LogInfoNormalMessage(string.Format("Creating new location: {0}", location_search));

                location = _database.NewLocation();

                // Items are read in pairs, and the loop stops at Length - 1. For five items, index
                // takes the values 0 and 2, and the unpaired fifth item is ignored.
                for (int index = 0; index < search_items.Length - 1; index += 2)
                {
                    string key = search_items[index];
                    string value = search_items[index + 1];

                    // Keys are upper-cased before matching, so they are case-insensitive. Keys not
                    // listed below are skipped without any message.
                    switch (key.ToUpper())
                    {
                        case "TYPE":
                            switch (value.ToUpper())
                            {
                                case "COMPANY":
                                    _debugLog.LogInfoNormalMessage("Location Type = Organisation");
                                    location.LocType = lcLocationType.lcOrganization;
                                    break;

                                case "PERSON":
                                    _debugLog.LogInfoNormalMessage("Location Type = Person");
                                    location.LocType = lcLocationType.lcPerson;
                                    break;

                                default:
                                    // An unknown type throws. The catch below logs the exception,
                                    // sets location to null and returns false, so nothing is
                                    // saved.
                                    throw new Exception("Unknown location type specified - " + value);
                            }
                            break;

                        case "EMAILADDRESS":
                            // Each EMAILADDRESS pair adds another mail-type e-address, so repeated
                            // keys give several addresses.
                            LocEAddress email_address = location.LocEAddresses.New();
                            email_address.EAddress = value;
                            email_address.EAddressType = etEAddressType.etMail;
                            break;

                        case "STREETADDRESS":
                            // The street address is created by the first street key to appear.
                            // Every later street key writes into that same LocAddress, so a
                            // location gets at most one street address and one postal address from
                            // this method.
                            InitialiseAddressContainer(ref native_address, atAddressTypes.atStreet, location);
                            native_address.AddressLines = value;
                            break;

                        // CITY is stored in the Suburb property, while REGION (below) is stored in
                        // City. The postal P_ keys follow the same mapping.
                        case "CITY":
                            InitialiseAddressContainer(ref native_address, atAddressTypes.atStreet, location);
                            native_address.Suburb = value;
                            break;

                        case "STATE":
                            InitialiseAddressContainer(ref native_address, atAddressTypes.atStreet, location);
                            native_address.State = value;
                            break;

                        case "POSTCODE":
                            InitialiseAddressContainer(ref native_address, atAddressTypes.atStreet, location);
                            native_address.Postcode = value;
                            break;

                        case "COUNTRY":
                            InitialiseAddressContainer(ref native_address, atAddressTypes.atStreet, location);
                            native_address.Country = value;
                            break;

                        case "REGION":
                            InitialiseAddressContainer(ref native_address, atAddressTypes.atStreet, location);
                            native_address.City = value;
                            break;

                        case "P_STREETADDRESS":
                            InitialiseAddressContainer(ref postal_address, atAddressTypes.atPostal, location);
                            postal_address.AddressLines = value;
                            break;

                        case "P_CITY":
                            InitialiseAddressContainer(ref postal_address, atAddressTypes.atPostal, location);
                            postal_address.Suburb = value;
                            break;

                        case "P_STATE":
                            InitialiseAddressContainer(ref postal_address, atAddressTypes.atPostal, location);
                            postal_address.State = value;
                            break;

                        case "P_POSTCODE":
                            InitialiseAddressContainer(ref postal_address, atAddressTypes.atPostal, location);
                            postal_address.Postcode = value;
                            break;

                        case "P_COUNTRY":
                            InitialiseAddressContainer(ref postal_address, atAddressTypes.atPostal, location);
                            postal_address.Country = value;
                            break;

                        case "P_REGION":
                            InitialiseAddressContainer(ref postal_address, atAddressTypes.atPostal, location);
                            postal_address.City = value;
                            break;

                        case "INTERNAL":
                            // Any value starting with "Y" in any case, such as "Yes", marks the
                            // location as internal. Every other value marks it as not internal.
                            location.IsWithin = value.ToUpper().StartsWith("Y");
                            break;

                        case "IDNUMBER":
                            location.IdNumber = value;
                            break;

                        case "HONORIFIC":
                            location.Honorific = value;
                            break;

                        case "INITIALS":
                            location.Initials = value;
                            break;

                        case "GIVENNAMES":
                            location.GivenNames = value;
                            break;

                        case "SURNAME":
                            // SURNAME and COMPANYNAME both write Surname, so when both are present
                            // the pair that comes later in the string wins.
                            location.Surname = value;
                            break;

                        case "BUSINESSPHONE":
                            location.PhoneNo = value;
                            break;

                        case "MOBILE":
                            location.MobileNo = value;
                            break;

                        case "HOMEPHONE":
                            location.AhPhoneNo = value;
                            break;

                        case "FAX":
                            location.FaxNo = value;
                            break;

                        case "DOB":
                            DateTime converted_date;
                            // Parsing uses the current culture. A value that does not parse leaves
                            // the date of birth unset and raises no error.
                            if (DateTime.TryParse(value, out converted_date))
                            {
                                location.DateOfBirth = converted_date;
                            }
                            break;

                        case "GENDER":
                            location.Gender = GetGenderFromString(value);
                            break;

                        case "COMPANYNAME":
                            location.Surname = value;
                            break;

                        case "JOBTITLE":
                            location.JobDescription = value;
                            break;
                    }
                }

                _debugLog.LogInfoNormalMessage("Saving new location");

                location.Save();

                // Save does not throw on failure here. Success is judged only by ErrorCode being
                // 0, and ErrorMessage supplies the reason when it is not.
                if (location.ErrorCode == 0)
                {
                    _debugLog.LogInfoDetailMessage("Save new location success");

                    create_success = true;
                }
                else
                {
                    _debugLog.LogWarnSevereMessage("Save new location failed: " + location.ErrorMessage);

                    // On a failed save the COM object is released and location is set to null.
                    Marshal.ReleaseComObject(location);
                    location = null;

                    create_success = false;
                }
            }
            catch (System.Exception e)
            {
                DebugError(e);
                // Clearing location on an exception means the caller never receives a partly
                // built, unsaved object.
                location = null;
            }

            return create_success;
        }

        /// <summary>
        /// Maps free text to a gender by its first letter, in any case and using the current
        /// culture. Null or empty gives gnUnspecified, "M…" gives gnMale, "F…" gives gnFemale, and
        /// anything else, such as "X", gives gnUnknown.
        /// </summary>
        private gnGender GetGenderFromString(string gender_string)
        {
            gnGender gender = gnGender.gnUnspecified;

            if(!string.IsNullOrEmpty(gender_string))
            {
                if (gender_string.StartsWith("M", StringComparison.CurrentCultureIgnoreCase))
                {
                    gender = gnGender.gnMale;
                }
                else if (gender_string.StartsWith("F", StringComparison.CurrentCultureIgnoreCase))
                {
                    gender = gnGender.gnFemale;
                }
                else
                {
                    gender = gnGender.gnUnknown;
                }
            }

            return gender;
        }

        /// <summary>
        /// Creates the address only on its first use and sets its type. Passing it by ref lets the
        /// caller keep the same LocAddress for every later field of that address type.
        /// </summary>
        private static void InitialiseAddressContainer(ref LocAddress location_address, atAddressTypes address_type, Location location)
        {
            if (location_address == null)
            {
                location_address = location.LocAddresses.New();
                location_address.AddressType = address_type;
            }
        }

        /// <summary>
        /// Splits a field value into separate location entries. A run of pipes whose length is a
        /// multiple of three separates entries, while the "||" inside an entry is kept.
        /// </summary>
        private static string[] SplitLocationsString(string locations_string)
        {
            // Leading and trailing pipes are removed before the split runs.
            locations_string = locations_string.Trim(new char[] { '|' });

            // The split point needs a non-pipe character on both sides of a run of 3, 6, 9… pipes.
            // For example, "IDNUMBER||5|||IDNUMBER||6" splits only at "|||". Because the pattern
            // holds a capture group, Regex.Split also inserts the captured "|||" into the result,
            // giving ["IDNUMBER||5", "|||", "IDNUMBER||6"]. The filter below removes that
            // separator entry.
            string[] split_strings = Regex.Split(locations_string, @"(?<=[^\|])([\|]{3})+(?=[^\|])");

            //Remove strings that are solely made up of pipes
            split_strings = split_strings.Where(location => !Regex.IsMatch(location, @"^([\|]{3})+$")).ToArray();

            return split_strings;
        }

        /// <summary>
        /// Resolves every location entry in field_value and applies each one to the record. It
        /// returns false with error_message set at the first entry that cannot be resolved or when
        /// an exception is thrown.
        /// </summary>
        bool ApplyLocation(string field_name, string field_value, string field_type, Record record, ref string error_message)
        {
            bool success = true;
            error_message = "";

            try
            {
                string[] locations = SplitLocationsString(field_value);

                // The loop stops at the first failure. Locations applied before the failure stay
                // applied to the record.
                for (int i = 0; i < locations.Length && success != false; i++)
                {
                    Location location = null;

                    if (field_type == "Location Barcode")
                    {
                        _debugLog.LogInfoDetailMessage("Extracting location from barcode value");

                        string validation_error = "";

                        // Barcode entries must validate as type "L" for the current database
                        // before their Uri is extracted and fetched.
                        if (TrimBarcode_Class.Validate(locations[i], "L", CurrentDatabaseID, ref validation_error))
                        {
                            int uri = TrimBarcode_Class.ExtractUri(locations[i]);

                            location = _database.GetLocation(uri);
                        }
                        else
                        {
                            _debugLog.LogWarnSevereMessage("Location barcode validation failed - " + validation_error);

                            error_message = string.Format("Unresolved {0} location {1}", field_name, locations[i]);
                            success = false;
                        }
                    }
                    else if (!string.IsNullOrEmpty(locations[i]) && locations[i].Contains("||"))
                    {
                        // The boolean result is not used. A failed search leaves location null,
                        // and the check below turns that into an error.
                        FindLocationByField(locations[i], out location);

                    }
                    else
                    {
                        _debugLog.LogInfoDetailMessage("Extracting location from location string");

                        // Plain entries go to ExtractLocation. An empty field value reaches this
                        // call too, because trimming and splitting "" still yields one empty
                        // entry.
                        location = ExtractLocation(locations[i]);

                    }

                    // The success guard keeps the barcode validation message from being
                    // overwritten by this generic one.
                    if (success && location == null)
                    {
                        error_message = string.Format("Unresolved {0} location {1}", field_name, locations[i]);
                        success = false;
                    }

                    if (success)
                    {
                        // Only the first resolved location is passed with first_assignment true,
                        // and every later entry gets false.
                        bool first_assignment = i == 0;
                        ApplyLocation_Internal(field_name, record, location, first_assignment);
                    }
                }
            }
            catch (System.Exception e)
            {
                // The exception message is returned to the caller through error_message, after it
                // has been logged.
                DebugError(e);

                // An exception sets the message and reports failure.
                error_message = e.Message;
                success = false;
            }

            return success;
        }
    }
}
