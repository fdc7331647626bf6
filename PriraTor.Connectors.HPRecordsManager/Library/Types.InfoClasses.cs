/*
 * Plain data-contract types that carry records, locations and classifications read from the SDK
 * objects, plus a wrapper for a call's outcome. Each Parse factory copies the SDK object's fields
 * into a new object whose setters are private, so outside code cannot change it after it is built,
 * and turns a null input into a null result. ClientResult holds either a value or a
 * ClientErrorInfo built from an exception, and IsSuccess tells which one is set.
 */
namespace PriraTor.Connectors.HPRecordsManager.Library
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A record as the client reports it.</summary>
    public interface IRecordInfo
    {
        string Title { get; }
        int Uri { get; }
        string Number { get; }
        bool IsElectronic { get; }
        bool IsContainer { get; }
        string Extension { get; }
        PriraTor.Plugins.HP.TRIM.RecordTypeInfo RecordType { get; }
        /// <summary>Where the record's document is checked out to; empty when it is not checked out.</summary>
        string CheckedOutPath { get; }
    }

    [DataContract]
    public class RecordInfo : IRecordInfo
    {
        /// <summary>
        /// Convert.ToInt32 throws rather than truncates when a URI falls outside the int range, so
        /// such a record fails here instead of producing a wrong Uri.
        /// </summary>
        internal static RecordInfo Parse(TRIMSDK.Record record)
        {
            // A null CheckedOutPath is stored as "", which keeps the interface's rule that a
            // record that is not checked out has an empty path.
            return record == null ? null : new RecordInfo
            {
                Title = record.Title,
                Uri = Convert.ToInt32(record.Uri),
                Number = record.Number,
                IsElectronic = record.IsElectronic,
                IsContainer = record.IsContainer,
                Extension = record.Extension,
                RecordType = PriraTor.Plugins.HP.TRIM.RecordTypeInfo.Parse(record.RecordType),
                CheckedOutPath = record.CheckedOutPath ?? ""
            };
        }

        /// <summary>
        /// The setters are private, but DataContractSerializer can still assign them when it
        /// rebuilds the object on the receiving side.
        /// </summary>
        [DataMember] public string Title { get; private set; }
        [DataMember] public int Uri { get; private set; }
        [DataMember] public string Number { get; private set; }
        [DataMember] public bool IsElectronic { get; private set; }
        [DataMember] public bool IsContainer { get; private set; }
        [DataMember] public string Extension { get; private set; }
        [DataMember] public PriraTor.Plugins.HP.TRIM.RecordTypeInfo RecordType { get; private set; }
        [DataMember] public string CheckedOutPath { get; private set; }
    }

    /// <summary>A location, with the e-mail address and ID number that searches report.</summary>
    public interface ILocationInfo : PriraTor.Plugins.HP.TRIM.ILocationInfo
    {
        string EmailAddress { get; }
        string IdNumber { get; }
    }

    [DataContract]
    public class LocationInfo : ILocationInfo
    {
        internal static LocationInfo Parse(TRIMSDK.Location location)
        {
            // Unlike RecordInfo.CheckedOutPath, EmailAddress and IdNumber are copied as they are,
            // so a caller may see null for either.
            return location == null ? null : new LocationInfo
            {
                SortName = location.SortName,
                FullFormattedName = location.FullFormattedName,
                Uri = Convert.ToInt32(location.Uri),
                EmailAddress = location.EmailAddress,
                IdNumber = location.IdNumber
            };
        }

        [DataMember] public string SortName { get; private set; }
        [DataMember] public string FullFormattedName { get; private set; }
        [DataMember] public int Uri { get; private set; }
        [DataMember] public string EmailAddress { get; private set; }
        [DataMember] public string IdNumber { get; private set; }
    }

    /// <summary>A classification, with its name (its own level's title) and ID number.</summary>
    public interface IClassificationInfo : PriraTor.Plugins.HP.TRIM.IClassificationInfo
    {
        string Name { get; }
        string IdNumber { get; }
    }

    [DataContract]
    public class ClassificationInfo : IClassificationInfo
    {
        internal static ClassificationInfo Parse(TRIMSDK.Classification classification)
        {
            return classification == null ? null : new ClassificationInfo
            {
                Title = classification.Title,
                Uri = Convert.ToInt32(classification.Uri),
                Name = classification.Name,
                IdNumber = classification.IdNumber
            };
        }

        [DataMember] public string Title { get; private set; }
        [DataMember] public int Uri { get; private set; }
        [DataMember] public string Name { get; private set; }
        [DataMember] public string IdNumber { get; private set; }
    }

    /// <summary>A user field value: its name, value and type name (String when none).</summary>
    [DataContract]
    public class CustomField
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Value { get; set; }
        [DataMember] public string Type { get; set; }
    }

    /// <summary>A call's value, or the error that stopped it.</summary>
    [DataContract]
    public class ClientResult<T>
    {
        /// <summary>
        /// Error stays null, so IsSuccess is true even when the value itself is null.
        /// </summary>
        public ClientResult(T value) { Value = value; }

        /// <summary>
        /// The error must not be null, because its Message is read at once. Value is left as
        /// default(T), for example null for a list.
        /// </summary>
        public ClientResult(Exception error)
        {
            Error = new ClientErrorInfo { Message = error.Message, TypeName = error.GetType().FullName, ErrorCode = error.HResult };
        }

        [DataMember] public T Value { get; private set; }
        [DataMember] public ClientErrorInfo Error { get; private set; }
        /// <summary>
        /// IsSuccess is not a data member. After deserialization it is worked out again from Error,
        /// so a result with an empty Error object still counts as a failure.
        /// </summary>
        public bool IsSuccess => Error == null;
    }
}
