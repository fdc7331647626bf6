using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    /// <summary>
    /// The values match KfiSqlQueryType one for one, so the two enums must be kept in step.
    /// </summary>
    [ComVisible(true), Guid("FE25D670-59DC-46FF-A890-6F25FA69B60B")]
    public enum OdbcFormType
    {
        OdbcFormTypeValue = 0,
        OdbcFormTypeValidate = 1,
        OdbcFormTypeOutput = 2,
        OdbcFormTypeDiscovery = 3
    }
}
