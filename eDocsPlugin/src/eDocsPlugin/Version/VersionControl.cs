/*
 * Reports EDocsBuildVersion.V_5X as this assembly's fixed build version.
 */
using System;

namespace eDocsPlugin.Version
{
    using eDocsPlugin.Common;

    class VersionControl
    {
        internal static EDocsBuildVersion AssemblyVersion
        {
            get { return EDocsBuildVersion.V_5X; }
        }
    }
}
