// Stand-in for the records manager SDK's Location, Locations, LocAddress(es) and LocEAddress(es)
// coclasses (TRIMSDK type library): people and organisations kept in the database's database.xml, with
// their postal and street addresses and e-mail addresses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TRIMSDK
{
    public class Location : TrimObject, ILocation
    {
        internal Location(Database db, XElement e) : base(db, e) { }
        internal static Location From(Database db, XElement e) => e == null ? null : new Location(db, e);

        public LocAddresses LocAddresses => new LocAddresses(this);
        public LocEAddresses LocEAddresses => new LocEAddresses(this);
        public string AhPhoneNo { get => S("AhPhoneNo"); set => S("AhPhoneNo", value); }
        public DateTime DateOfBirth { get => D("DateOfBirth"); set => D("DateOfBirth", value); }
        public string EmailAddress => E.Elements("EAddress").Where(a => (string)a.Attribute("Type") == etEAddressType.etMail.ToString()).Select(a => (string)a.Attribute("Address")).FirstOrDefault() ?? S("Email");
        public string FaxNo { get => S("FaxNo"); set => S("FaxNo", value); }
        public string GivenNames { get => S("GivenNames"); set => S("GivenNames", value); }
        public string Honorific { get => S("Honorific"); set => S("Honorific", value); }
        public string IdNumber { get => S("IdNumber"); set => S("IdNumber", value); }
        public string Initials { get => S("Initials"); set => S("Initials", value); }
        public bool IsActive => E.Attribute("IsActive") == null || B("IsActive");
        public bool IsWithin { get => B("IsWithin"); set => S("IsWithin", value); }
        public string JobDescription { get => S("JobDescription"); set => S("JobDescription", value); }
        public lcLocationType LocType { get => E.Attribute("LocType") == null ? lcLocationType.lcPerson : (lcLocationType)Enum.Parse(typeof(lcLocationType), S("LocType")); set => S("LocType", value); }
        public string MobileNo { get => S("MobileNo"); set => S("MobileNo", value); }
        public string PhoneNo { get => S("PhoneNo"); set => S("PhoneNo", value); }
        public string Surname { get => S("Surname"); set => S("Surname", value); }
        public gnGender Gender { get => E.Attribute("Gender") == null ? gnGender.gnUnknown : (gnGender)Enum.Parse(typeof(gnGender), S("Gender")); set => S("Gender", value); }
        internal string Login => S("Login");

        /// <summary>A person's sort name is "Surname, Given names" unless one is set; an organisation's is its name.</summary>
        public string SortName
        {
            get
            {
                if (E.Attribute("SortName") != null) return S("SortName");
                return LocType == lcLocationType.lcPerson && GivenNames.Length > 0 ? Surname + ", " + GivenNames : Surname;
            }
            set => S("SortName", value);
        }

        public string FormattedName => LocType == lcLocationType.lcPerson && GivenNames.Length > 0 ? (GivenNames + " " + Surname).Trim() : SortName;
        public string FullFormattedName => (Honorific.Length > 0 ? Honorific + " " : "") + FormattedName;

        /// <summary>
        /// The display type and the HTML escaping arguments are ignored in this stub, which returns
        /// the raw attribute text (or the sort name), unlike the SDK, which formats the value as
        /// asked.
        /// </summary>
        public string GetPropertyAsString(PropertyDef PropToGet, sdStringDisplayType PropValStringType = sdStringDisplayType.sdDefault, bool UseHTMLEscapeChars = false)
            => PropToGet.Attribute == "SortName" ? SortName : S(PropToGet.Attribute);

        /// <summary>Stores the location; a location needs a surname (or name).</summary>
        public void Save()
        {
            if (string.IsNullOrWhiteSpace(Surname) && E.Attribute("SortName") == null)
            {
                Fail("A location needs a name");
                return;
            }
            Store();
            Ok();
        }
    }

    /// <summary>A selection of locations: each Select call narrows it (SelectAll starts from every location).</summary>
    public class Locations : TrimCollection<Location>, ILocations
    {
        private readonly List<Func<Location, bool>> _conditions = new List<Func<Location, bool>>();
        private Func<Location, bool> _status = l => true;

        internal Locations(Database db) : base(db, "Location", Location.From) { }

        internal override string Caption(Location item) => item.SortName;

        private void Refresh() => Selected = All.Where(l => _conditions.All(c => c(l)) && _status(l)).ToList();

        private void Narrow(Func<Location, bool> condition)
        {
            _conditions.Add(condition);
            Refresh();
        }

        public new void SelectAll()
        {
            _conditions.Clear();
            Refresh();
        }

        public void SelectByUris(object SpecifiedUriArray)
        {
            IEnumerable<object> uris = SpecifiedUriArray is string text ? text.Split(',').Cast<object>() : ((System.Collections.IEnumerable)SpecifiedUriArray).Cast<object>();
            int[] wanted = uris.Select(u => Convert.ToInt32(u)).ToArray();
            Narrow(l => wanted.Contains((int)l.Uri));
        }

        /// <summary>
        /// This stub ignores the purpose filter and leaves the selection unchanged, while the SDK
        /// narrows the selection to the locations that have that purpose for the given location.
        /// </summary>
        public void SetPurposeFilter(ptLocationPurpose Purpose, Location PurposeLocation = null) { }

        public void SetStatusFilter(bool ShowActiveLocations = true, bool ShowInactiveLocations = true, bool ShowInternalLocations = true, bool ShowExternalLocations = true, bool Reserved = true)
        {
            _status = l => (l.IsActive ? ShowActiveLocations : ShowInactiveLocations) && (l.IsWithin ? ShowInternalLocations : ShowExternalLocations);
            Refresh();
        }

        /// <summary>
        /// Only the sort name, surname and given names take part here. The nickname, initial and
        /// date-of-birth arguments are ignored in this stub, while the SDK also matches on them. An
        /// empty argument matches any value.
        /// </summary>
        public void SelectNamesDetailed(string WithSortNameOf = "", string WithNickNameOf = "", string WithLastNameOf = "", string WithFirstNameOf = "", string WithFirstInitialOf = "", string WithSecondInitialOf = "", string WithThirdInitialOf = "", DateTime WithDateOfBirthFrom = default(DateTime), DateTime WithDateOfBirthTo = default(DateTime))
        {
            Func<string, string, bool> same = (a, b) => string.IsNullOrEmpty(b) || string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
            Narrow(l => same(l.SortName, WithSortNameOf) && same(l.Surname, WithLastNameOf) && same(l.GivenNames, WithFirstNameOf));
        }

        public void SelectAndLogin(string WithLoginNameOf) => Narrow(l => string.Equals(l.Login, WithLoginNameOf, StringComparison.OrdinalIgnoreCase));
        public void SelectAndIdNumber(string WithIdNumberOf) => Narrow(l => string.Equals(l.IdNumber, WithIdNumberOf, StringComparison.OrdinalIgnoreCase));
        public void SelectAndEmailAddress(string EmailAddressSearchString) => Narrow(l => string.Equals(l.EmailAddress, EmailAddressSearchString, StringComparison.OrdinalIgnoreCase));
    }

    public class LocAddress
    {
        internal readonly XElement E;

        internal LocAddress(XElement e)
        {
            E = e;
        }

        private string S(string name) => (string)E.Attribute(name) ?? "";

        public atAddressTypes AddressType { get => (atAddressTypes)Enum.Parse(typeof(atAddressTypes), S("Type")); set => E.SetAttributeValue("Type", value); }
        public string AddressLines { get => S("AddressLines"); set => E.SetAttributeValue("AddressLines", value); }
        public string City { get => S("City"); set => E.SetAttributeValue("City", value); }
        public string Country { get => S("Country"); set => E.SetAttributeValue("Country", value); }
        public string Postcode { get => S("Postcode"); set => E.SetAttributeValue("Postcode", value); }
        public string State { get => S("State"); set => E.SetAttributeValue("State", value); }
        public string Suburb { get => S("Suburb"); set => E.SetAttributeValue("Suburb", value); }
    }

    public class LocAddresses
    {
        private readonly Location _location;

        internal LocAddresses(Location location)
        {
            _location = location;
        }

        /// <summary>A new address of the location (kept when the location is saved).</summary>
        public LocAddress New()
        {
            var address = new XElement("Address", new XAttribute("Type", atAddressTypes.atStreet));
            _location.E.Add(address);
            return new LocAddress(address);
        }
    }

    public class LocEAddress
    {
        internal readonly XElement E;

        internal LocEAddress(XElement e)
        {
            E = e;
        }

        public string EAddress { get => (string)E.Attribute("Address") ?? ""; set => E.SetAttributeValue("Address", value); }
        public etEAddressType EAddressType { get => (etEAddressType)Enum.Parse(typeof(etEAddressType), (string)E.Attribute("Type")); set => E.SetAttributeValue("Type", value); }
    }

    public class LocEAddresses
    {
        private readonly Location _location;

        internal LocEAddresses(Location location)
        {
            _location = location;
        }

        public LocEAddress New()
        {
            var address = new XElement("EAddress", new XAttribute("Type", etEAddressType.etMail));
            _location.E.Add(address);
            return new LocEAddress(address);
        }
    }
}
