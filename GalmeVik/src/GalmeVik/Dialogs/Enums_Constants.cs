/*
 * Dialog enums and a zone-moving contract. DuplicationZoneTypes values are powers of two, so they
 * can be OR-ed, though the enum lacks [Flags].
 */
namespace GalmeVik.Dialogs
{
    public enum DuplicationZoneTypes
    {
        None = 0,
        Fields = 1,
        OMRGroups = 2,
        RegistrationPoints = 4,
        OmitZones = 8
    }

    public enum FileDialogTypes
    {
        FileOpen = 0,
        FileSave = 1,
        FolderBrowse = 2
    }

    enum FindReplaceResults
    {
        Close = 0,
        Find = 1,
        FindAll = 2,
        Replace = 3,
        ReplaceAll = 4
    }

    public interface IMoveZones
    {
        void MoveZones(int down_value, int right_value);
    }
}
