/*
 * Export destinations numbered 1 to 8 for COM calls. No member is 0, which is the enum's default
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
    [Guid("A8E37D03-A882-40B8-88DA-8C65CE49C687")]
    public enum CrystalExportType
    {
        Disk = 1,
        MAPI = 2,
        Exchange = 3,
        ODBCSource = 4,
        HTML = 5,
        PromptUser = 6,
        Application = 7,
        VIMMail = 8
    }
}
