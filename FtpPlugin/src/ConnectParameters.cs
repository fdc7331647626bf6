using System;

namespace FtpPlugin
{
    /// <summary>
    /// These parameters are passed to the method call used to connect to the FTP server.
    /// </summary>
    internal class ConnectParameters
    {
        /// <summary>
        /// Filled by Connection.Connect from the user settings. Fields the user left blank keep
        /// their type defaults, such as 0 for Port and ConnectTimeout.
        /// </summary>
        internal string Server
        {
            get;
            set;
        }

        internal Int32 Port
        {
            get;
            set;
        }

        internal String Username
        {
            get;
            set;
        }

        internal String Password
        {
            get;
            set;
        }

        internal SecurityTypes SecurityType
        {
            get;
            set;
        }

        internal ConnectionTypes ConnectionType
        {
            get;
            set;
        }

        /// <summary>
        /// The value is in seconds, as the user enters it.
        /// </summary>
        internal Int32 ConnectTimeout
        {
            get;
            set;
        }
    }
}
