/*
 * Exposes contact slots three and four, plus country and email, as string properties that read and
 * write fields of the shared _dataObject directly. Each getter returns the stored field and each
 * setter overwrites it with no validation or conversion, so null and empty strings pass through
 * unchanged.
 */
namespace NordaVel.TelmeVel
{
    partial class Client
    {
        public string Contact3Fax
        {
            get { return _dataObject.cclientcontact3fax; }
            set { _dataObject.cclientcontact3fax = value; }
        }

        public string Contact3Email
        {
            get { return _dataObject.cclientcontact3email; }
            set { _dataObject.cclientcontact3email = value; }
        }

        public string Contact3Mobile
        {
            get { return _dataObject.cclientcontact3mobile; }
            set { _dataObject.cclientcontact3mobile = value; }
        }

        /// <summary>
        /// The Contact4 properties mirror the Contact3 set, each bound to the field with the same
        /// suffix under cclientcontact4.
        /// </summary>
        public string Contact4Name
        {
            get { return _dataObject.cclientcontact4name; }
            set { _dataObject.cclientcontact4name = value; }
        }

        public string Contact4Position
        {
            get { return _dataObject.cclientcontact4position; }
            set { _dataObject.cclientcontact4position = value; }
        }

        public string Contact4Phone
        {
            get { return _dataObject.cclientcontact4phone; }
            set { _dataObject.cclientcontact4phone = value; }
        }

        public string Contact4Fax
        {
            get { return _dataObject.cclientcontact4fax; }
            set { _dataObject.cclientcontact4fax = value; }
        }

        public string Contact4Email
        {
            get { return _dataObject.cclientcontact4email; }
            set { _dataObject.cclientcontact4email = value; }
        }

        public string Contact4Mobile
        {
            get { return _dataObject.cclientcontact4mobile; }
            set { _dataObject.cclientcontact4mobile = value; }
        }

        /// <summary>
        /// Country is stored as free text, with no code or format check.
        /// </summary>
        public string Country
        {
            get { return _dataObject.cclientcountry; }
            set { _dataObject.cclientcountry = value; }
        }

        /// <summary>
        /// Email writes cclientemail, a field separate from the per-contact email fields, so
        /// changing it leaves Contact3Email and Contact4Email untouched.
        /// </summary>
        public string Email
        {
            get { return _dataObject.cclientemail; }
            set { _dataObject.cclientemail = value; }
        }
    }
}
