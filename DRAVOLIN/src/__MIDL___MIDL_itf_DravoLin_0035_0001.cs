/*
 * Enum with one named value, remsg_ShowingNewPage = 1; zero has no name.
 */
namespace DRAVOLIN
{
    public enum __MIDL___MIDL_itf_DravoLin_0035_0001
    {
        remsg_ShowingNewPage = 1
    }
}
