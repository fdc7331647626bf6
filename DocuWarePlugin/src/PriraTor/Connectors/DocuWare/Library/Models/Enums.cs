using System;

namespace PriraTor.Connectors.DocuWare.Library.Models
{
    public enum AuthMethods : int
    {
        DocuWareAuthentication = 0,
        WindowsAuthentication = 1,
        // The library's name for the DocuWare (user and password) logon.
        StandardAuthentication = DocuWareAuthentication
    }

    /// <summary>
    /// Values step by 2, so they cannot be combined as bit flags; 6 equals 2 | 4.
    /// </summary>
    public enum CabinetFieldFlags : int
    {
        AllInList = 0,
        DocName = 2,
        NotEmpty = 4,
        ReadOnly = 6,
        Unique = 8
    }

    /// <summary>
    /// Also spaced by 2; 6, 10 and 12 overlap the bit patterns of other members.
    /// </summary>
    public enum CabinetFieldRights : int
    {
        AllInSelectList = 0,
        Modify = 2,
        NoNewEntry = 4,
        NotEmpty = 6,
        Read = 8,
        Search = 10,
        Write = 12,
        // The library's names for the rights it sets on every field (2 | 4 | 8 = 14).
        Edit = 2,
        Unknow4 = 4,
        Unknown8 = 8
    }

    /// <summary>
    /// Only these three types get a field type mapping in GetCustomUploadFields.
    /// </summary>
    public enum CabinetFieldTypes : int
    {
        String = 0,
        DateTime = 1,
        Int32 = 2
    }
}
