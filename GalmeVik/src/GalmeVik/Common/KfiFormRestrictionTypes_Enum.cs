/*
 * Grades how far the KFI form is restricted, from none at 0 through disabled switching to all
 * settings disabled.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [ComVisible(true), Guid("36EAE138-AE12-4D7D-B426-8BB6B72CC517")]
    public enum KfiFormRestrictionTypes_Enum
    {
        KfiFormNoRestrictions = 0,
        KfiFormDisableSwitchingKfi = 1,
        KfiFormDisableAllSettings = 2
    }
}
