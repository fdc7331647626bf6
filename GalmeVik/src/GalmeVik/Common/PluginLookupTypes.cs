/*
 * Also internal by default; tells a browse lookup, 0, from a validation lookup, 1.
 */
namespace GalmeVik.Common
{
    enum PluginLookupTypes
    {
        Browse = 0,
        Validation = 1
    }
}
