/*
 * Builds the full validator tree for a settings object and runs it once. For each user collection,
 * a collection validator checks for a default entry and an item validator checks every entry.
 * These six groups are chained under a UserSettings validator, each followed by a rule checking
 * that the current selection exists, and that validator is wrapped as a rule for PriraTorSettings.
 * Rules that can repair are given attempt_repair, so one call both reports and fixes. The result
 * says whether every failure found was repaired.
 */
using System.Linq;

namespace PriraTor.Models.Validation
{
    public static class SettingsValidator
    {
        /// <summary>
        /// Repairs are made on the passed settings object itself while the failures are enumerated
        /// near the end of this method.
        /// </summary>
        public static bool ValidateFullConfig(PriraTorSettings settings, bool attempt_repair) {
            /* Ensure UserSettings has valid default Jobs, Kfis, Uploads, Routes and Barcode Collections */
            var uv = new UserSettingsRules.ValidateJobs();
            // If the collection has no default, this callback adds a clone of the built-in default
            // named "_Default"; without attempt_repair no callback is given and the rule only reports
            // the missing default. The collection rules come before the item rules, so the added
            // entry is itself checked for name, meta and uid.
            uv.CollectionValidator.AddRule(new PrimaryCollectionRules.HasDefault<Job>(attempt_repair ? jobs => jobs.Add(Job.Default().CloneAsNew("_Default")) : null));
            uv.ItemValidator.AddRule(new IPrimaryObjectRules.HasName<Job>());
            uv.ItemValidator.AddRule(new IPrimaryObjectRules.HasMeta<Job>());
            // HasUid checks Meta for null itself, so placing it after HasMeta only affects the
            // order in which failures are reported.
            uv.ItemValidator.AddRule(new IPrimaryObjectRules.HasUid<Job>(attempt_repair));
            uv.ItemValidator.AddRule(new JobRules.HasAtLeastOneScanProfile(attempt_repair));
            uv.ItemValidator.AddRule(new JobRules.CurrentScanProfileExists(attempt_repair));
            uv.ItemValidator.AddRule(new JobRules.ImportFileEnhancementProfileExists(attempt_repair));
            uv.ItemValidator.AddRule(new JobRules.ImportFolderEnhancementProfileExists(attempt_repair));
            uv.ItemValidator.AddRule(new JobRules.ViewerEnhancementProfileExists(attempt_repair));
            uv.ItemValidator.AddRule(new JobRules.AllScanningProfilesEnhancementProfileExists(attempt_repair));

            var kv = new UserSettingsRules.ValidateKfis();
            kv.CollectionValidator.AddRule(new PrimaryCollectionRules.HasDefault<Kfi>(attempt_repair ? kfis => kfis.Add(Kfi.Default().CloneAsNew("_Default")) : null));
            kv.ItemValidator.AddRule(new IPrimaryObjectRules.HasName<Kfi>());
            kv.ItemValidator.AddRule(new IPrimaryObjectRules.HasMeta<Kfi>());
            kv.ItemValidator.AddRule(new IPrimaryObjectRules.HasUid<Kfi>(attempt_repair));
            // Kfi OMR groups get their own nested collection and item validator, added as one more
            // item rule, so the group checks run for each Kfi after its name, meta and uid checks.
            var kov = new KfiRules.ValidateKfiOmrGroups();
            kov.CollectionValidator.AddRule(new KfiRules.AllOmrGroupsHaveMembers(attempt_repair));
            kv.ItemValidator.AddRule(kov);

            var uv1 = new UserSettingsRules.ValidateUploads();
            uv1.CollectionValidator.AddRule(new PrimaryCollectionRules.HasDefault<Upload>(attempt_repair ? uploads => uploads.Add(Upload.Default().CloneAsNew("_Default")) : null));
            uv1.ItemValidator.AddRule(new IPrimaryObjectRules.HasName<Upload>());
            uv1.ItemValidator.AddRule(new IPrimaryObjectRules.HasMeta<Upload>());
            uv1.ItemValidator.AddRule(new IPrimaryObjectRules.HasUid<Upload>(attempt_repair));

            var urv = new UserSettingsRules.ValidateRoutes();
            urv.CollectionValidator.AddRule(new PrimaryCollectionRules.HasDefault<Route>(attempt_repair ? routes => routes.Add(Route.Default().CloneAsNew("_Default")) : null));
            urv.ItemValidator.AddRule(new IPrimaryObjectRules.HasName<Route>());
            urv.ItemValidator.AddRule(new IPrimaryObjectRules.HasMeta<Route>());
            urv.ItemValidator.AddRule(new IPrimaryObjectRules.HasUid<Route>(attempt_repair));

            var bv = new UserSettingsRules.ValidateBarcodes();
            bv.CollectionValidator.AddRule(new PrimaryCollectionRules.HasDefault<Barcode>(attempt_repair ? barcodes => barcodes.Add(Barcode.Default().CloneAsNew("_Default")) : null));
            bv.ItemValidator.AddRule(new IPrimaryObjectRules.HasName<Barcode>());
            bv.ItemValidator.AddRule(new IPrimaryObjectRules.HasMeta<Barcode>());
            bv.ItemValidator.AddRule(new IPrimaryObjectRules.HasUid<Barcode>(attempt_repair));

            var rv = new UserSettingsRules.ValidateReports();
            rv.CollectionValidator.AddRule(new PrimaryCollectionRules.HasDefault<Report>(attempt_repair ? reports => reports.Add(Report.Default().CloneAsNew("_Default")) : null));
            rv.ItemValidator.AddRule(new IPrimaryObjectRules.HasName<Report>());
            rv.ItemValidator.AddRule(new IPrimaryObjectRules.HasMeta<Report>());
            rv.ItemValidator.AddRule(new IPrimaryObjectRules.HasUid<Report>(attempt_repair));

            var evus = new PriraTorSettingsRules.ValidateUserSettings();
            // SelectMany finishes each rule before starting the next, so each Current*Exists rule
            // sees its collection after the default may have been added; placing it before its
            // group would check an unrepaired collection.
            evus.Validator
                .AddRule(uv)
                .AddRule(new UserSettingsRules.CurrentJobExists(attempt_repair))
                .AddRule(kv)
                .AddRule(new UserSettingsRules.CurrentKfiExists(attempt_repair))
                .AddRule(uv1)
                .AddRule(new UserSettingsRules.CurrentUploadExists(attempt_repair))
                .AddRule(urv)
                .AddRule(new UserSettingsRules.CurrentRouteExists(attempt_repair))
                .AddRule(bv)
                .AddRule(new UserSettingsRules.CurrentBarcodeExists(attempt_repair))
                .AddRule(rv)
                .AddRule(new UserSettingsRules.CurrentReportExists(attempt_repair));


            // ToList forces the whole lazy chain to run exactly once, and this is where every
            // check and repair actually happens.
            var valid_result = new ModelValidator<PriraTorSettings>()
                .AddRule(evus)
                .GetFailures(settings).ToList();

            // All is true on an empty list, so settings with no failures return true. Otherwise
            // every failure must carry RepairSucceeded, the status Repair sets. For example, one
            // blank uid fixed with repair on and nothing else wrong gives true.
            return valid_result.All(failure_result => failure_result.RepairStatus == RepairStatuses.RepairSucceeded);
        }
    }
}
