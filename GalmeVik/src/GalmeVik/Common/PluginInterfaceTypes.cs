/*
 * Internal by default, as no access modifier is given; numbers the kinds of plugin interface.
 */
namespace GalmeVik.Common
{
    enum PluginInterfaceTypes
    {
        Connection = 0,
        Import = 1,
        Output = 2, 
        KFI = 3,
        Upload = 4
    }
}
