/*
 * Lists dialog outcomes with explicit numbers; NotSet is zero, so an unassigned value reads
 * NotSet, and Error is -1.
 */
namespace GalmeVik.Dialogs
{
    internal enum UnlicensedDialogResult
    {
        Error = -1,
        NotSet = 0,
        TryAgain = 1,
        ExitPriraTor = 2,
        Continue = 3
    }
}
