/*
 * Exposes a client's personal and contact details as string properties of the partial Client
 * class. Each property reads and writes one matching field of _dataObject directly. No value is
 * checked, trimmed or converted, so whatever is assigned, including null or an empty string, is
 * stored as given and comes back unchanged from the getter.
 */
namespace NordaVel.TelmeVel
{
    partial class Client
    {
        public string Fax
        {
            get { return _dataObject.cclientfax; }
            set { _dataObject.cclientfax = value; }
        }

        public string FirstName
        {
            get { return _dataObject.cclientfirstname; }
            set { _dataObject.cclientfirstname = value; }
        }

        /// <summary>
        /// Any string length passes through here, so nothing keeps this to a single character.
        /// </summary>
        public string Initial
        {
            get { return _dataObject.cclientinitial; }
            set { _dataObject.cclientinitial = value; }
        }

        public string LastName
        {
            get { return _dataObject.cclientlastname; }
            set { _dataObject.cclientlastname = value; }
        }

        public string Manager
        {
            get { return _dataObject.cclientmanager; }
            set { _dataObject.cclientmanager = value; }
        }

        public string Mobile
        {
            get { return _dataObject.cclientmobile; }
            set { _dataObject.cclientmobile = value; }
        }

        public string Note
        {
            get { return _dataObject.cclientnote; }
            set { _dataObject.cclientnote = value; }
        }

        public string Owner
        {
            get { return _dataObject.cclientowner; }
            set { _dataObject.cclientowner = value; }
        }

        /// <summary>
        /// PhoneH and PhoneW map to separate fields, so setting one leaves the other untouched.
        /// </summary>
        public string PhoneH
        {
            get { return _dataObject.cclientphoneh; }
            set { _dataObject.cclientphoneh = value; }
        }
	
        public string PhoneW
        {
            get { return _dataObject.cclientphonew; }
            set { _dataObject.cclientphonew = value; }
        }

        public string Position
        {
            get { return _dataObject.cclientposition; }
            set { _dataObject.cclientposition = value; }
        }
    }
}
