/*
 * Keeps FTP import and POP3 values in IndexedSetting fields, each a sparse map from index to value
 * with a fallback default. SettingsObject finds these private fields by reflection and strips the
 * leading underscore for the key name. It loads, saves and copies them alongside the ordinary
 * properties, while the get_/set_ methods only read and write the in-memory maps.
 */
namespace ZenviVia
{
    /// <summary>
    /// The route's FTP import and POP3 settings, one value per index (the callers pass 0, or
    /// nothing for POP3).
    /// </summary>
    public partial class Route_Class
    {
        /// <summary>
        /// Field names are the stored key prefixes: _FtpImportServer is saved as
        /// FtpImportServer.Count and FtpImportServer.0, .1, … in the route's section, so renaming a
        /// field stops earlier saved values from loading.
        /// </summary>
        private readonly IndexedSetting<string> _FtpImportServer = new IndexedSetting<string>();
        /// <summary>
        /// Unset indexes read as "21" without being stored; Save writes only values that were set
        /// or loaded.
        /// </summary>
        private readonly IndexedSetting<string> _FtpImportPort = new IndexedSetting<string>("21");
        private readonly IndexedSetting<string> _FtpImportUser = new IndexedSetting<string>();
        private readonly IndexedSetting<string> _FtpImportPassword = new IndexedSetting<string>();
        private readonly IndexedSetting<string> _FtpImportFolder = new IndexedSetting<string>();
        private readonly IndexedSetting<FtpSecurityTypes> _FtpImportSecurityType = new IndexedSetting<FtpSecurityTypes>();
        private readonly IndexedSetting<FtpConnectionTypes> _FtpImportConnectionType = new IndexedSetting<FtpConnectionTypes>();
        /// <summary>
        /// Reads 30 for any index that was never set or loaded.
        /// </summary>
        private readonly IndexedSetting<int> _FtpImportConnectTimeout = new IndexedSetting<int>(30);
        private readonly IndexedSetting<string> _POP3Server = new IndexedSetting<string>();
        /// <summary>
        /// Reads 110 for any index that was never set or loaded.
        /// </summary>
        private readonly IndexedSetting<int> _POP3Port = new IndexedSetting<int>(110);
        private readonly IndexedSetting<string> _POP3Username = new IndexedSetting<string>();
        private readonly IndexedSetting<string> _POP3Password = new IndexedSetting<string>();

        /// <summary>
        /// Index is passed by reference but never changed.
        /// </summary>
        public string get_FtpImportServer(ref int Index) => _FtpImportServer[Index];
        public void set_FtpImportServer(ref int Index, string value) => _FtpImportServer[Index] = value;
        public string get_FtpImportPort(ref int Index) => _FtpImportPort[Index];
        public void set_FtpImportPort(ref int Index, string value) => _FtpImportPort[Index] = value;
        public string get_FtpImportUser(ref int Index) => _FtpImportUser[Index];
        public void set_FtpImportUser(ref int Index, string value) => _FtpImportUser[Index] = value;
        public string get_FtpImportPassword(ref int Index) => _FtpImportPassword[Index];
        public void set_FtpImportPassword(ref int Index, string value) => _FtpImportPassword[Index] = value;
        /// <summary>
        /// There is no setter here, so its values change only through Load or CopyTo.
        /// </summary>
        public string get_FtpImportFolder(ref int Index) => _FtpImportFolder[Index];
        public FtpSecurityTypes get_FtpImportSecurityType(ref int Index) => _FtpImportSecurityType[Index];
        public void set_FtpImportSecurityType(ref int Index, FtpSecurityTypes value) => _FtpImportSecurityType[Index] = value;
        public FtpConnectionTypes get_FtpImportConnectionType(ref int Index) => _FtpImportConnectionType[Index];
        public void set_FtpImportConnectionType(ref int Index, FtpConnectionTypes value) => _FtpImportConnectionType[Index] = value;
        public int get_FtpImportConnectTimeout(ref int Index) => _FtpImportConnectTimeout[Index];
        public void set_FtpImportConnectTimeout(ref int Index, int value) => _FtpImportConnectTimeout[Index] = value;

        /// <summary>
        /// Index defaults to 0. This file has no POP3 setters, so these values come only from Load
        /// or CopyTo.
        /// </summary>
        public string get_POP3Server(int Index = 0) => _POP3Server[Index];
        public int get_POP3Port(int Index = 0) => _POP3Port[Index];
        public string get_POP3Username(int Index = 0) => _POP3Username[Index];
        public string get_POP3Password(int Index = 0) => _POP3Password[Index];
    }
}
