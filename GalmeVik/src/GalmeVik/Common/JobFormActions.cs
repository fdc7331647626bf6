/*
 * Numbers the actions a job form can request, with ActionNone as 0 so an unset value means no
 * action.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("DD2CBCF1-58E8-440d-8736-D5F385EA4354")]
    public enum JobFormActions
	{
        ActionNone = 0,
        ActionImportFile = 1,
        ActionImportFolder = 2,
        ActionScan = 3,
        ActionCommit = 4,
        ActionReload = 5,
        ActionLoadFolder = 6,
        ActionShowCustomSettings = 7
    }
}
