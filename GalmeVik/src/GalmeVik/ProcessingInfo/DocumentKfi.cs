using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PriraTor.Collections.Extensions;
using PriraTor.Settings.Models.Extensions;
using GalmeVik.Common;
using GalmeVik.Legacy;
using GalmeVik.Settings;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.ProcessingInfo
{
    /// <summary>
    /// COM visible class for performing callbacks into the host application
    /// </summary>
    /// <seealso cref="DocumentKfiInterface" />
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("55BAA3E5-ED79-47FC-BF0F-FC69E69188DD")]
    public class DocumentKfi : DocumentKfiInterface, IDisposable
    {
        #region Constructor / Initialisation

        /// <summary>
        /// Parameterless constructor for COM hosts; it creates an empty field collection and leaves
        /// initialisation to a later Initialise call.
        /// </summary>
        public DocumentKfi()
            : this(null, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentKfi" /> class.
        /// </summary>
        /// <param name="kfi_settings">The kfi settings.</param>
        internal DocumentKfi(PriraTor.Models.Kfi kfi_settings, AppContext app_context)
        {
            // Fields is created before Initialise so that Initialise can always clear and refill
            // it.
            Fields = new DocumentKfiFields(this);

            // When either argument is null, the instance stays empty and Name stays null until
            // Initialise is called.
            if (kfi_settings != null && app_context != null)
            {
                Initialise(kfi_settings, app_context);
            }
        }


        /// <summary>
        /// COM entry point that unwraps the settings model and delegates to the managed overload.
        /// </summary>
        void DocumentKfiInterface.Initialise(Kfi_Class kfi_settings, AppContext app_context)
        {
            Initialise(kfi_settings.Model, app_context);
        }

        /// <summary>
        /// Rebuilds fields and groups from scratch, discarding any state held by the existing field
        /// objects, including their values.
        /// </summary>
        public void Initialise(PriraTor.Models.Kfi kfi, AppContext context)
        {
            Name = kfi.Name;

            // clear all existing fields
            Fields.Clear();
            Pages.Clear();
            Groups.Clear();

            // Fields.Add pads with blank entries up to the given index, so the resulting
            // collection has no gaps even if indexes skip. An index already present throws.
            foreach (var field in kfi.Fields)
            {
                Fields.Add(field.Index)
                    .Name
                    = field.Name;
            }

            // Groups carry no stored index, so their position in OmrGroups is used as the group
            // index, starting at 0.
            var g = -1;

            foreach (var omr_group in kfi.OmrGroups)
            {
                g++;

                Groups.Add(g)
                    .Name
                    = omr_group.GetNameOrDefault(g, kfi);
            }

            // Must run after the fields exist, because it indexes Fields by each kfi field's
            // index.
            ExtractReferences(kfi, context);
        }

        void DocumentKfiInterface.Refresh(Kfi_Class kfi_settings, AppContext app_context)
        {
            Refresh(kfi_settings.Model, app_context);
        }

        /// <summary>
        /// Unlike Initialise, this keeps existing field and group objects so their current state
        /// survives, and only renames, adds or trims them.
        /// </summary>
        public void Refresh(PriraTor.Models.Kfi kfi_settings, AppContext app_context)
        {
            // Fields must be refreshed first, because ExtractReferences looks up every kfi field
            // index in Fields.
            RefreshFields(kfi_settings);
            RefreshGroups(kfi_settings);

            ExtractReferences(kfi_settings, app_context);
        }

        private void RefreshFields(PriraTor.Models.Kfi kfi_settings)
        {
            foreach (var fields in kfi_settings.Fields)
            {
                if (Fields.Contains(fields.Index))
                {
                    Fields[fields.Index].Name = fields.Name;
                }
                else
                {
                    Fields.Add(fields.Index)
                        .Name = fields.Name;
                }
            }

            // Trims from the end, which assumes the settings' field indexes run contiguously from
            // 0. Removed entries are not disposed here.
            while (Fields.Count > kfi_settings.Fields.Count)
            {
                Fields.Remove(Fields.Count - 1);
            }
        }

        private void RefreshGroups(PriraTor.Models.Kfi kfi)
        {
            var g = -1;

            foreach (var omr_group in kfi.OmrGroups)
            {
                g++;

                if (Groups.Contains(g))
                {
                    Groups[g].Name = omr_group.GetNameOrDefault(g, kfi);
                }
                else
                {
                    Groups.Add(g)
                        .Name = omr_group.GetNameOrDefault(g, kfi);
                }
            }

            // Excess groups are dropped from the end until the count matches the settings.
            while (Groups.Count > kfi.OmrGroups.Count)
            {
                Groups.Remove(Groups.Count - 1);
            }
        }

        /// <summary>
        /// Interpret the KFI field references (into field values)
        /// Determine the KFI field relationships for both Values and Validations
        /// Store the relations by identifying the referenced fields and the references fields
        /// </summary>
        /// <param name="kfi">The KFI.</param>
        private void ExtractReferences(PriraTor.Models.Kfi kfi, AppContext context)
        {
            // Used to discard references that point outside the field range.
            var field_count = kfi.Fields.Count;

            // For every field in the KFI ...
            foreach (var kfi_field in kfi.Fields)
            {
                var index = kfi_field.Index;

                var doc_field
                    = Fields[index];

                // All six lists are cleared before any cross-referencing. The ReferencedBy lists
                // are filled in the second loop only once every field's forward references are
                // final.
                doc_field.ValueReferences.Clear();
                doc_field.ValidationReferences.Clear();

                doc_field.ValueReferencedBy.Clear();
                doc_field.ValidationReferencedBy.Clear();

                doc_field.AutomationReferences.Clear();
                doc_field.AutomationReferencedBy.Clear();

                var value_refs
                    = new List<int>();

                var validation_refs
                    = new List<int>();

                var auto_refs
                    = new List<int>();

                // is this a 'copy nth previous value'?
                if (kfi_field.PreviousValueField > 0)
                    value_refs.Add(kfi_field.PreviousValueField - 1);

                // has custom extraction?
                AddPlaceholderReferences(value_refs, kfi_field.CustomExtractCharacters, kfi);

                // Only one validation kind contributes references, in this priority: comparison,
                // then ODBC, then plugin.
                if (kfi_field.EnableComparisonValidation)
                {
                    AddPlaceholderReferences(validation_refs, kfi_field.ComparisonValidationToFieldValue, kfi);
                }
                else if (kfi_field.EnableOdbcValidation)
                {
                    AddPlaceholderReferences(validation_refs, kfi_field.ValidateOdbcSQLStatement, kfi);
                }
                else if (kfi_field.EnablePluginValidation)
                {
                    // A field-level alternative EDRMS replaces the document-level one and also
                    // suppresses the document-level connector or plugin settings.
                    var override_edrms = !string.IsNullOrEmpty(kfi_field.AlternativeEdrms);
                    var edrms_id = override_edrms
                        ? kfi_field.AlternativeEdrms
                        : kfi.EdrmsIntegrationType;

                    // For connectors
                    if (context.Integrations.Connectors.ContainsId(edrms_id))
                    {
                        // connector settings
                        if (!override_edrms)
                            kfi.ConnectorSettings?
                                .Values
                                .NonNull()
                                .ToList()
                                .ForEach(v => AddPlaceholderReferences(validation_refs, v, kfi));
                    
                        // field settings; gets or overrides/appends matching values from kfi settings
                        kfi_field.ConnectorSettings?
                            .Values
                            .NonNull()
                            .ToList()
                            .ForEach(v => AddPlaceholderReferences(validation_refs, v, kfi));

                    }

                    // For 32-bit Plugins
                    else
                    {
                        if (!override_edrms)
                        {
                            // properties
                            kfi.PluginSettings?
                                .Properties?
                                .Values?
                                .ToList()
                                .ForEach(v => AddPlaceholderReferences( validation_refs, v, kfi));
                        }

                        // validation properties; gets or merges/overrides matching values from properties
                        kfi.PluginSettings?
                            .ValidationProperties?
                            .Values?
                            .ToList()
                            .ForEach(v => AddPlaceholderReferences(validation_refs, v, kfi));
                    }
                }

                // Process field has automation placeholders?
                var proces_action_evaluator = new GalmeVik.KFI.ProcessActionEvaluator(kfi, kfi_field);

                // Only IgnoreField automation actions are recorded as automation references.
                auto_refs.AddRange(proces_action_evaluator.FieldReferences(GalmeVik.KFI.FieldProcessActionTypes.IgnoreField));

                // Filter and update the references present in this field
                doc_field.ValueReferences.AddRange(
                    value_refs
                        .Where(v => v != index && v > -1 && v < field_count)
                        .Distinct()
                        .OrderBy(v => v));

                // Self references and out-of-range indexes are dropped, and the results are
                // de-duplicated and sorted. For example, with 4 fields, raw [3,1,-1,2,3,7] for
                // field 2 becomes [1,3].
                doc_field.ValidationReferences.AddRange(
                    validation_refs
                        .Where(v => v != index && v > -1 && v < field_count)
                        .Distinct()
                        .OrderBy(v => v));

                doc_field.AutomationReferences.AddRange(
                    auto_refs
                        .Where(v => v != index && v > -1 && v < field_count)
                        .Distinct()
                        .OrderBy(v => v));
            }

            // For every field in the KFI ...
            foreach (var field in Fields.Fields)
            {
                // Copied to a local so each lambda adds this field's index.
                var field_index = field.Index;

                // Cross reference the references to update the 'reference by' list
                field.ValueReferences.ForEach(v => Fields[v].ValueReferencedBy.Add(field_index));
                field.ValidationReferences.ForEach(v => Fields[v].ValidationReferencedBy.Add(field_index));
                field.AutomationReferences.ForEach(v => Fields[v].AutomationReferencedBy.Add(field_index));
            }
        }

        /// <summary>
        /// Adds the placeholder references.
        /// </summary>
        /// <param name="field_refs">The field refs.</param>
        /// <param name="value">The value.</param>
        /// <param name="kfi">The kfi.</param>
        private void AddPlaceholderReferences(List<int> field_refs, string value, PriraTor.Models.Kfi kfi)
        {
            // Null or empty text adds nothing.
            if (!string.IsNullOrEmpty(value))
            {
                // Field placeholders are assumed to yield zero-based indexes here, since the
                // filter in ExtractReferences compares them directly with field indexes.
                field_refs.AddRange(KfiPlaceholders.ExtractFieldReferences(value));

                // An out-of-range group reference throws from the OmrGroups indexer.
                foreach (var i in KfiPlaceholders.ExtractGroupReferences(value)
                    .Distinct()
                    .Select(i => kfi.OmrGroups[i]))
                {
                    // Group members are 1-based field numbers, so member 3 becomes field index 2.
                    field_refs.AddRange(i.Members.Select(m => m - 1));
                }
            }
        }

        #endregion

        #region Properties

        public string Name { get; private set; }

        public DocumentKfiFields Fields { get; private set; }

        public DocumentKfiPages Pages { get; private set; } = new DocumentKfiPages();

        public DocumentKfiGroups Groups { get; set; } = new DocumentKfiGroups();


        /// <summary>
        /// Gets or sets a value indicating whether [show all fields].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show all fields]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAllFields { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether force output of the original file is required even though it was not modified. (Configuration external output stream)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [force output original file]; otherwise, <c>false</c>.
        /// </value>
        public bool ForceOutputOriginalFile { get; set; }

        /// <summary>
        /// Gets or sets the index of the current field.
        /// </summary>
        /// <value>
        /// The index of the current field.
        /// </value>
        public int CurrentFieldIndex { get; set; } = -1;

        /// <summary>
        /// Throws while CurrentFieldIndex is at its default of -1 or otherwise out of range.
        /// </summary>
        public DocumentKfiField CurrentField
        {
            get { return Fields[CurrentFieldIndex]; }
        }

        /// <summary>
        /// Gets or sets the skipping to field index.
        /// </summary>
        /// <value>
        /// The skipping to field index.
        /// </value>
        public int SkippingToFieldIndex { get; set; } = -1;

        /// <summary>
        /// Gets or sets a value indicating whether [submitted before last field].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [submitted before last field]; otherwise, <c>false</c>.
        /// </value>
        public bool SubmittedBeforeLastField { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [index file import exception].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [index file import exception]; otherwise, <c>false</c>.
        /// </value>
        public bool IndexFileImportException { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [searching for problem fields].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [searching for problem fields]; otherwise, <c>false</c>.
        /// </value>
        public bool SearchingForProblemFields { get; set; }

        public bool IsDisposed { get; private set; }

        #endregion

        /// <summary>
        /// Nulls the collections after disposing them, so later property access returns null rather
        /// than a disposed object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (disposing)
                {
                    // Dispose managed resources.
                    Fields?.Dispose();
                    Fields = null;

                    Pages?.Dispose();
                    Pages = null;

                    Groups?.Dispose();
                    Groups = null;
                }

                // Call the appropriate methods to clean up unmanaged resources here.
                // If disposing is false, only the following code is executed.

                // Note disposing has been done.
                IsDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
