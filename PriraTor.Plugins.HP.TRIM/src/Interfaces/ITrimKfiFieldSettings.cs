/*
 * Declares the per-field options for browsing a KFI field value: the kind of browse, location
 * status filters, and the lookup set, saved search or query it draws on.
 */
using PriraTor.Interfaces;

namespace PriraTor.Plugins.HP.TRIM.Interfaces
{
    public interface ITrimKfiFieldSettings
    {
        void Load();
        void Save();
        TrimFieldBrowseTypes BrowseType { get; set; }
        bool AllowMultiSelect { get; set; }
        bool LocationStatusActive { get; set; }
        bool LocationStatusInactive { get; set; }
        bool LocationStatusInternal { get; set; }
        bool LocationStatusExternal { get; set; }
        string LookupSetName { get; set; }
        string SavedSearchName { get; set; }
        string ObjectLookupQuery { get; set; }
        string QueryResultFormat { get; set; }
        /// <summary>
        /// Uses the same galvelor settings interface as the job and upload settings.
        /// </summary>
        ITrimGalvelorSettings GalvelorSettings { get; }
    }
}
