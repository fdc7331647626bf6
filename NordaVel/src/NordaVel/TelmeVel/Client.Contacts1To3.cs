/*
 * Exposes contact details for up to three client contacts as string properties, each reading and
 * writing one matching field on _dataObject. The properties keep no copy of their own, so a set is
 * seen at once by any other code reading _dataObject, and a get reflects whatever that object
 * holds now. No property checks, trims or converts its value, so null or empty strings pass
 * through unchanged.
 */
namespace NordaVel.TelmeVel
{
        internal partial class Client
        {            
            /// <summary>
            /// The getter returns the field directly, so reading before any set yields whatever
            /// value _dataObject already holds.
            /// </summary>
            public string Contact1Email {
                get { return _dataObject.cclientcontact1email; }                
                set { _dataObject.cclientcontact1email = value; }           
            }
           public string Contact1Mobile {
                get { return _dataObject.cclientcontact1mobile; }                
                set { _dataObject.cclientcontact1mobile = value; }           
            }
            /// <summary>
            /// Contact 2 has six properties, from name to mobile, each mapped to its own field, so
            /// changing one leaves the others untouched.
            /// </summary>
            public string Contact2Name {
                get { return _dataObject.cclientcontact2name; }
                set { _dataObject.cclientcontact2name = value; }
            }
            public string Contact2Position {
                get { return _dataObject.cclientcontact2position; }
                set { _dataObject.cclientcontact2position = value; }
            }
            public string Contact2Phone {
                get { return _dataObject.cclientcontact2phone; }
                set { _dataObject.cclientcontact2phone = value; }
            }
             public string Contact2Fax {
                get { return _dataObject.cclientcontact2fax; }
                set { _dataObject.cclientcontact2fax = value; }
            }
            public string Contact2Email {
                get { return _dataObject.cclientcontact2email; }
                set { _dataObject.cclientcontact2email = value; }
            }
            public string Contact2Mobile
            {
                get { return _dataObject.cclientcontact2mobile; }
                set { _dataObject.cclientcontact2mobile = value; }
            }
            /// <summary>
            /// The setter overwrites the field without comparing it to the old value, so assigning
            /// the same value twice changes nothing further here.
            /// </summary>
            public string Contact3Name {
                get { return _dataObject.cclientcontact3name; }
                set { _dataObject.cclientcontact3name = value; }
            }
             public string Contact3Position {
                get { return _dataObject.cclientcontact3position; }
                set { _dataObject.cclientcontact3position = value; }
            }
            public string Contact3Phone {
                get { return _dataObject.cclientcontact3phone; }
                set { _dataObject.cclientcontact3phone = value; }
            }
        }
}
