/*
 * Exposes eleven string properties of the client: postal code, state, region, address lines, web
 * and related fields. Each getter and setter goes straight to the matching member of the shared
 * _dataObject and adds no checks or conversion of its own. A value written through a property can
 * therefore be read back at once through _dataObject.
 */
using System.Windows.Forms;

namespace NordaVel.TelmeVel
{
    internal partial class Client
    {
        #region public Properties

        public string PostalCode
        {
            get { return _dataObject.cclientpostalcode; }
            // The value is passed on as given, so a null or empty string reaches _dataObject
            // unchanged.
            set { _dataObject.cclientpostalcode = value; }
        }

        public string Refer
        {
            get { return _dataObject.cclientrefer; }
            set { _dataObject.cclientrefer = value; }
        }

        public string State
        {
            get { return _dataObject.cclientstate; }
            set { _dataObject.cclientstate = value; }
        }

        public string Title
        {
            get { return _dataObject.cclienttitle; }
            set { _dataObject.cclienttitle = value; }
        }

        public string Web
        {
            get { return _dataObject.cclientweb; }
            set { _dataObject.cclientweb = value; }
        }

        public string FileNameCon
        {
            get { return _dataObject.cclientfilenamecon; }
            set { _dataObject.cclientfilenamecon = value; }
        }

        public string Index
        {
            get { return _dataObject.cclientindex; }
            set { _dataObject.cclientindex = value; }
        }

        public string Centre
        {
            get { return _dataObject.cclientcentre; }
            set { _dataObject.cclientcentre = value; }
        }

        /// <summary>
        /// Region and State read and write separate members, so setting one never changes the
        /// other.
        /// </summary>
        public string Region
        {
            get { return _dataObject.cclientregion; }
            set { _dataObject.cclientregion = value; }
        }

        /// <summary>
        /// AddAddress1 and AddAddress2 map to separate members, so setting one leaves the other as
        /// it was.
        /// </summary>
        public string AddAddress1
        {
            get { return _dataObject.cclientaddaddress1; }
            set { _dataObject.cclientaddaddress1 = value; }
        }

        public string AddAddress2
        {
            get { return _dataObject.cclientaddaddress2; }
            set { _dataObject.cclientaddaddress2 = value; }
        }
        #endregion
    }
}
