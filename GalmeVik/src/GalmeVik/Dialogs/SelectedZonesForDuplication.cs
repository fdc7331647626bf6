/*
 * Lists which zones to duplicate; SelectedZones is zero and so is the default.
 */
namespace GalmeVik.Dialogs
{
    public enum SelectedZonesForDuplication
    {
        SelectedZones,
        AllZones,
        SelectedTypes
    }
}
