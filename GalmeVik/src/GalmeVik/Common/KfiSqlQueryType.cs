/*
 * Tags the purpose of a SQL query for a KFI field: populating, validation, output or discovery.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("70E769C9-EAFF-4BA8-B7FD-9FDE0D1B378B")]
    public enum KfiSqlQueryType
    {
        PopulateQueryType = 0,
        ValidationQueryType = 1,
        OutputQueryType = 2,
        DiscoveryQueryType = 3
    }
}
