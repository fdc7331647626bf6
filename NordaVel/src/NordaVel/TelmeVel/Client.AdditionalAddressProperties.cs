/*
 * Exposes eleven string properties on the partial Client class. Each one is a plain getter and
 * setter for one member of _dataObject, with no validation, trimming or conversion. These
 * properties keep no state of their own, because every value lives in _dataObject.
 */
namespace NordaVel.TelmeVel {
    partial class Client {
        /// <summary>
        /// The setter stores the given value as is, so null or an empty string reaches the member
        /// unchanged.
        /// </summary>
        public string AddAddress3 {
            get{ return _dataObject.cclientaddaddress3; }
            set { _dataObject.cclientaddaddress3 = value; }
        }

        public string AddState {
            get { return _dataObject.cclientaddstate; }
            set { _dataObject.cclientaddstate = value; }
        }

        public string AddCountry {
            get { return _dataObject.cclientaddcountry; }
            set { _dataObject.cclientaddcountry = value; }
        }

        public string AddPostalCode {
            get { return _dataObject.cclientaddpostalcode; }
            set { _dataObject.cclientaddpostalcode = value; }
        }

        /// <summary>
        /// No format check is made here, so any string is accepted.
        /// </summary>
        public string AddEmail {
            get { return _dataObject.cclientaddemail; }
            set { _dataObject.cclientaddemail = value; }
        }

        public string AddWeb {
            get { return _dataObject.cclientaddweb; }
            set { _dataObject.cclientaddweb = value; }
        }

        public string AddPhoneH {
            get { return _dataObject.cclientaddphoneh; }
            set { _dataObject.cclientaddphoneh = value; }
        }

        /// <summary>
        /// This writes cclientaddphonew, a different member from the one AddPhoneH uses.
        /// </summary>
        public string AddPhonew {
            get { return _dataObject.cclientaddphonew; }
            set { _dataObject.cclientaddphonew = value; }
        }

        public string AddMobile {
            get { return _dataObject.cclientaddmobile; }
            set { _dataObject.cclientaddmobile = value; }
        }

        public string AddFax {
            get { return _dataObject.cclientaddfax; }
            set { _dataObject.cclientaddfax = value; }
        }

        /// <summary>
        /// Like the others, the getter reads the member afresh on each call rather than caching it.
        /// </summary>
        public string AddPager {
            get { return _dataObject.cclientaddpager; }
            set { _dataObject.cclientaddpager = value; }
        }
    }
}
