namespace AuthorityInterfaces
{
    /// <summary>
    /// One way of reaching the Authority system: the plug-in's ActiveX wrapper (Authority) or the
    /// class that the .NET connector "Authority 6.10 Plugin.dll" holds.
    /// </summary>
    public interface IAuthority
    {
        string UserName { get; }
        string ServerName { get; }
        bool Connected { get; }
        bool Initialise(out string error_message);
        bool GetModuleData(string lookup_query, string data_field, out string data_value, out string error_message);
        bool ShowModuleXml(string prog_alias, string data_field, string description_format, out string data_value, out string description);
    }
}
