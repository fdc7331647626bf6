namespace ActBySage
{
    /// <summary>
    /// The logon values Connection_Class reads from its parameters (or the login form) and keeps after a
    /// successful logon. Fields, since Host and Database are passed by ref.
    /// </summary>
    public struct Credentials_Struct
    {
        public string Username;
        public string Password;
        public string Host;
        public string Database;
    }
}
