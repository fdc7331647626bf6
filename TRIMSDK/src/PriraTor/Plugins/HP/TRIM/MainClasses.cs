/*
 * Turns TRIMSDK objects (record types, lookup sets, locations and records) into serializable
 * snapshots, and also holds an in-memory log and a barcode codec. Each snapshot class has a static
 * Parse that returns null for a null source. Otherwise Parse calls a private constructor that
 * copies the fields and narrows the Uri to int. RecordInfo builds its nested RecordTypeInfo
 * through the same Parse path. Logging_Class keeps MessageInfo entries until they are read or
 * cleared. TrimBarcode_Class packs a one-character type, a two-character database id and a
 * seven-digit base-36 uri into a ten-character barcode, and reads such barcodes back.
 */
namespace PriraTor.Plugins.HP.TRIM
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using TRIMSDK;
 
    [DataContract]
    public class RecordTypeInfo
    {
        /// <summary>
        /// Returning null instead of throwing lets callers such as RecordInfo carry a record whose
        /// record type is absent.
        /// </summary>
        internal static RecordTypeInfo Parse(TRIMSDK.IRecordType record_type)
        {
            if (record_type != null)
                return new RecordTypeInfo(record_type);

            return null;
        }

        private RecordTypeInfo(IRecordType record_type)
        {
            this.Name = record_type.Name;
            // Convert.ToInt32 narrows the SDK Uri and throws if the value falls outside the int
            // range, so every snapshot's Uri is limited to int.
            this.Uri = Convert.ToInt32(record_type.Uri);
 
            this.AllowReplace = record_type.AllowReplace;
            this.AllowVersions = record_type.AllowVersions;

            // Any store type other than tsNoStore counts as having an electronic store.
            this.HasElectronicStore = record_type.StoreType == tsUseStoreType.tsNoStore ? false : true;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public int Uri { get; private set; }

        [DataMember]
        public bool AllowReplace { get; private set; }

        [DataMember]
        public bool AllowVersions { get; private set; }

        [DataMember]
        public bool HasElectronicStore { get; private set; }

    }
    
    [DataContract]
    class LookupSetInfo_Class : ILookupSetInfo
    {
        internal static LookupSetInfo_Class Parse(TRIMSDK.ILookupSet lookupset)
        {
            if (lookupset != null)
                return new LookupSetInfo_Class(lookupset);

            return null;
        }

        /// <summary>
        /// Only the name and uri are copied; no other lookup set data survives into the snapshot.
        /// </summary>
        private LookupSetInfo_Class(ILookupSet lookupset)
        {
            this.Name = lookupset.Name;
            this.Uri = Convert.ToInt32(lookupset.Uri);
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public int Uri { get; private set; }
    }

    [DataContract]
    class LocationInfo_Class : ILocationInfo
    {
        internal static LocationInfo_Class Parse(TRIMSDK.ILocation location)
        {
            if (location != null)
                return new LocationInfo_Class(location);

            return null;
        }

        private LocationInfo_Class(ILocation location)
        {
            this.Uri = Convert.ToInt32(location.Uri);
            this.SortName = location.SortName;
            this.FullFormattedName = location.FullFormattedName;
        }

        [DataMember]
        public int Uri { get; private set; }

        [DataMember]
        public string SortName { get; private set; }

        [DataMember]
        public string FullFormattedName { get; private set; }
    }

    class Logging_Class
    {
        /// <summary>
        /// Entries are kept in the order they were logged and accumulate until ClearLogMessages is
        /// called.
        /// </summary>
        private List<MessageInfo> _logMessages;

        internal Logging_Class()
        {
            this._logMessages = new List<MessageInfo>();
        }

        /// <summary>
        /// Every public logging method funnels through here, so each call appends exactly one entry
        /// with its fixed level.
        /// </summary>
        private void LogMessage(string message, LogLevel level)
        {
            MessageInfo m = new MessageInfo();
            m.LogMessage = message;
            m.LogLevel = level;

            this._logMessages.Add(m);
        }

        internal void LogInfoDetailMessage(string message)
        {
            this.LogMessage(message, LogLevel.InfoDetail);
        }

        internal void LogInfoNormalMessage(string message)
        {
            this.LogMessage(message, LogLevel.InfoNormal);
        }

        internal void LogTodoItemMessage(string message)
        {
            this.LogMessage(message, LogLevel.TodoItem);
        }

        internal void LogUserErrorMessage(string message)
        {
            this.LogMessage(message, LogLevel.UserError);
        }

        internal void LogWarnNormalMessage(string message)
        {
            this.LogMessage(message, LogLevel.WarnNormal);
        }

        internal void LogWarnSevereMessage(string message)
        {
            this.LogMessage(message, LogLevel.WarnSevere);
        }

        internal void LogErrorSevereMessage(string message)
        {
            this.LogMessage(message, LogLevel.ErrorSevere);
        }

        /// <summary>
        /// Each exception yields two ErrorSevere entries: first the target site with the message,
        /// then the stack trace. A null TargetSite or StackTrace is formatted as empty text.
        /// </summary>
        internal void LogException(Exception ex)
        {
            this.LogMessage(string.Format("{0} Ex: {1}", ex.TargetSite, ex.Message), LogLevel.ErrorSevere);
            this.LogMessage(string.Format("StackTrace: {0}", ex.StackTrace), LogLevel.ErrorSevere);
        }

        /// <summary>
        /// ToArray hands back a separate array, so messages logged or cleared afterwards do not
        /// change what the caller already holds.
        /// </summary>
        internal MessageInfo[] GetLogMessages()
        {
            return this._logMessages.ToArray();
        }

        internal void ClearLogMessages()
        {
            this._logMessages.Clear();
        }

    }

    [DataContract]
    public class RecordInfo
    {
        internal static RecordInfo Parse(IRecord record)
        {
            if (record != null)
                return new RecordInfo(record);

            return null;
        }

        private RecordInfo(IRecord record)
        {
            this.Title = record.Title;
            this.Uri = Convert.ToInt32(record.Uri);
            this.Number = record.Number;
            this.IsElectronic = record.IsElectronic;
            this.IsContainer = record.IsContainer;
            this.Extension = record.Extension;
            // RecordType is null when the record has no record type, because RecordTypeInfo.Parse
            // passes null through.
            this.RecordType = RecordTypeInfo.Parse(record.RecordType);
        }

        [DataMember]
        public string Title { get; private set; }

        [DataMember]
        public int Uri { get; private set; }

        [DataMember]
        public string Number { get; private set; }

        [DataMember]
        public bool IsElectronic { get; private set; }

        [DataMember]
        public bool IsContainer { get; private set; }

        [DataMember]
        public string Extension { get; private set; }

        [DataMember]
        public RecordTypeInfo RecordType { get; private set; }
    }

    public class TrimBarcode_Class
    {
        /// <summary>
        /// A character's index in this string is its digit value, so '0' is 0 and 'Z' is 35.
        /// </summary>
        private static readonly string BASE36_CHARACTERS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        public TrimBarcode_Class() { }

        /// <summary>
        /// Builds the string from the lowest digit upward by repeated modulo and division. For
        /// example, 1295 gives 1295 % 36 = 35 ('Z') and 1295 / 36 = 35 ('Z'), so the result is
        /// "ZZ". The do-while makes 0 produce "0" rather than an empty string.
        /// </summary>
        private static string IntegerToString(int value, char[] target_base_chars)
        {
            string ret = string.Empty;
            int target_base_length = target_base_chars.Length;

            // Determine exact number of characters to use.
            do
            {
                int index = (int)(value % target_base_length);
                ret = target_base_chars[index] + ret;
                value /= (int)target_base_length;
            }
            while (value > 0);

            return ret;
        }

        /// <summary>
        /// Digits are weighted by powers of the base from the rightmost character. For example,
        /// "00000ZZ" trims to "ZZ" and gives 35 + 35 * 36 = 1295. An all-zero input trims to empty,
        /// so the loop never runs and the result is 0.
        /// </summary>
        private static int StringToInteger(string value, char[] original_base_chars)
        {
            int result = 0;
            int exponent = 0;
            int original_base_length = original_base_chars.Length;

            // Upper-casing lets lower-case base-36 digits decode the same as upper-case ones.
            value = value.ToUpper().TrimStart(new char[] { '0' });

            List<char> reverse_list = new List<char>(value);
            reverse_list.Reverse();

            foreach (char c in reverse_list)
            {
                int val = Array.IndexOf(original_base_chars, c);
                result += val * (int)Math.Pow(original_base_length, exponent);
                exponent++;
            }

            return result;
        }

        public static bool DecodeValue(string barcode_value, ref string barcode_type, ref string database_id, ref int uri)
        {
            // Only the length and the uri characters are checked. Type and database id are not
            // validated here, and a null barcode_value throws.
            bool is_valid = barcode_value.Length == 10;

            string uri_string = "";

            if(is_valid)
            { 
                // Fixed positions: index 0 holds the type, indexes 1 and 2 the database id, and
                // indexes 3 to 9 the uri. Type and id are written to the ref arguments even when
                // the uri check below fails, while uri stays unchanged in that case.
                barcode_type = barcode_value.Substring(0, 1);
                database_id = barcode_value.Substring(1, 2);
                uri_string = barcode_value.Substring(3, 7);

                is_valid = uri_string.ToUpper().All(ch => BASE36_CHARACTERS.IndexOf(ch) >= 0);

                if (is_valid)
                    uri = StringToInteger(uri_string, BASE36_CHARACTERS.ToCharArray());
            }

            return is_valid;
        }

        /// <summary>
        /// Unlike DecodeValue, this does no length or character check, so a value shorter than ten
        /// characters makes Substring throw.
        /// </summary>
        public static int ExtractUri(string barcode_value)
        {
            string uri_value = barcode_value.Substring(3, 7);

            return StringToInteger(uri_value, BASE36_CHARACTERS.ToCharArray());
        }

        /// <summary>
        /// int.MaxValue needs only six base-36 digits, so for a non-negative uri the padding always
        /// yields exactly seven. For example, type "X", id "AB" and uri 1295 encode as
        /// "XAB00000ZZ". The lengths of type and id are not checked, so the total length depends on
        /// the caller.
        /// </summary>
        public static string EncodeValue(string barcode_type, string database_id, int uri)
        {
            string uri_value = IntegerToString(uri, BASE36_CHARACTERS.ToCharArray());

            return string.Format("{0}{1}{2}", barcode_type, database_id, uri_value.PadLeft(7, '0'));
        }

        /// <summary>
        /// Both the type check and the id check run, and both compare case-insensitively. If both
        /// fail, the database id message replaces the type message, so only the last failure is
        /// reported.
        /// </summary>
        public static bool Validate(string barcode_value, string type_code, string database_id, ref string error_message)
        {
            bool is_valid = true;
            error_message = "";

            string decoded_barcode_type = "";
            string decoded_database_id = "";
            int decoded_uri = 0;

            if (DecodeValue(barcode_value, ref decoded_barcode_type, ref decoded_database_id, ref decoded_uri))
            {
                // Check the barcode type
                if (string.Compare(decoded_barcode_type, type_code, true) != 0)
                {
                    error_message = string.Format("The barcode type '{0}' is invalid - '{1}' is required", decoded_barcode_type, type_code);
                    is_valid = false;
                }

                // Check the database id
                if (string.Compare(decoded_database_id, database_id, true) != 0)
                {
                    error_message = string.Format("The barcode DBID '{0}' is invalid - '{1}' is required", decoded_database_id, database_id);
                    is_valid = false;
                }
            }
            else
            {
                // This branch handles any DecodeValue failure, including a correct length with a
                // non-base-36 uri character, yet the message always cites the length.
                error_message = "Invalid barcode detected - value should be 10 characters in length";
                is_valid = false;
            }

            return is_valid;
        } 
    }

}
