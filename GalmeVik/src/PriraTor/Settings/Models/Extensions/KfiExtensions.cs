/*
 * Extension methods that read and edit a Kfi. They cover page lookups by one-based page number,
 * recognition and redaction checks, and the editing of its Fields and OmrGroups lists. An insert
 * at a position, a delete or a reorder first builds a map from each old position to its new one,
 * with -1 for a removed entry. That map goes to a PlaceholderReferenceReplacer, which rewrites
 * field numbers, zero-based indexes and placeholders held by fields, process actions, index files
 * and groups. The map is built from the list as it stands before the change, so the reference
 * update runs before Insert or RemoveAt. The last two methods store a template path as a bare file
 * name when it sits in the templates folder, and rebuild the full path on read.
 */
using System.Collections.Generic;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Common;
using PriraTor.Collections.Extensions;

namespace PriraTor.Settings.Models.Extensions
{
    public static class KfiExtensions
    {
        /// <summary>
        /// Page numbers are one-based: 0 or less is never a page, and with 3 pages the numbers 1 to
        /// 3 exist while 4 does not. A null TemplatePages list counts as no pages.
        /// </summary>
        public static bool TemplatePageExists(this Kfi kfi, int page_number)
        {
            return page_number > 0 && kfi.TemplatePages != null && page_number <= kfi.TemplatePages.Count;
        }

        /// <summary>
        /// Returns null for any number TemplatePageExists rejects; otherwise page n is
        /// TemplatePages[n - 1], so page 1 is the first entry.
        /// </summary>
        public static KfiTemplatePage TemplatePageByNumber(this Kfi kfi, int page_number)
        {
            return !kfi.TemplatePageExists(page_number) ? null : kfi.TemplatePages[page_number - 1];
        }

        /// <summary>
        /// A null Fields list yields an empty sequence; the ToList result is a separate list, so
        /// later edits to Fields do not show in it.
        /// </summary>
        public static IEnumerable<KfiField> FieldsWithZoneOnPageNumber(this Kfi kfi, int page_number)
        {
            return kfi.Fields?.Where(field => field.ZonePageNumber == page_number).ToList()
                    ?? Enumerable.Empty<KfiField>();
        }

        /// <summary>
        /// True only if some page has a registration point that is both enabled and marked for
        /// recognition; a null kfi, page list or point list counts as none.
        /// </summary>
        public static bool HasRecognitionPoints(this Kfi kfi)
        {
            return kfi?.TemplatePages?.Any(page => page.RegistrationPoints?.Any(point => point.PointEnabled && point.UseForRecognition) == true) ?? false;
        }

        public static bool UsesFieldAsRoutingText(this Kfi kfi)
        {
            return kfi?.Fields?.Any(f => f.UseFieldAsRoutingText) ?? false;
        }

        /// <summary>
        /// Scans pages from the last back to the first and returns a zero-based index, unlike the
        /// one-based page numbers above. With three pages where only the middle one has an enabled
        /// recognition point, it returns 1; with none it returns -1.
        /// </summary>
        public static int LastRecognitionPageIndex(this Kfi kfi)
        {
            for (int i = kfi.TemplatePages.NonNull().Count - 1; i >= 0; i--)
            {
                if (kfi.TemplatePages[i].RegistrationPoints.NonNull().Any(point => point.UseForRecognition && point.PointEnabled))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Only output files 1 and 2 exist; any other number throws ArgumentException. The result
        /// is true when at least one field has the matching blackout flag set.
        /// </summary>
        public static bool UsingKfiRedactionOnOutputFile(this Kfi kfi, int output_file_number)
        {
            switch (output_file_number)
            {
                case 1:
                    return kfi.Fields.Any(field => field.BlackoutZoneOn1stOutputFile);
                case 2:
                    return kfi.Fields.Any(field => field.BlackoutZoneOn2ndOutputFile);
                default:
                    throw new System.ArgumentException($"{output_file_number} is not a valid {nameof(output_file_number)} must be 1 or 2", nameof(output_file_number));
            }
        }

        /// <summary>
        /// Inserts a hidden partner straight after parent_field and links the two by offsets: the
        /// partner gets -1 and the parent +1, so each finds the other by adding its own
        /// PartnerOffset to its position, which DeleteField relies on. parent_field.Index must be
        /// its current position, since the insert goes through AddField and remaps references to
        /// every later field. The parent, not the new partner, is returned.
        /// </summary>
        public static KfiField CreatePartner(this Kfi kfi, KfiField parent_field, string partner_name)
        {
            // Add partner directly after parent KFI field
            int partner_index = parent_field.Index + 1;
            KfiField partner_field = KfiField.Default();
            partner_field.Index = partner_index;
            partner_field.Name = partner_name;
            partner_field.HideFieldFromOperator = true;
            partner_field.PartnerOffset = -1; // partner to parent before partner
            kfi.AddField(partner_field, partner_index);

            // Inform parent field it has a partner
            parent_field.PartnerOffset = 1;
            return parent_field;
        }

        /// <summary>
        /// Adds the DeepClone result of FieldDefaults, with the same insert_at rules as AddField.
        /// </summary>
        public static KfiField AddNewField(this Kfi kfi, int insert_at = -1)
        {
            return kfi.AddField(kfi.FieldDefaults.DeepClone(), insert_at);
        }

        /// <summary>
        /// A negative insert_at appends, which moves no existing field and so needs no reference
        /// update. Any other value inserts there, with references remapped first because the map is
        /// sized from the current Fields.Count. With 4 fields and insert_at 1 the map is [0,2,3,4].
        /// RefreshIndexes runs on both paths.
        /// </summary>
        public static KfiField AddField(this Kfi kfi, KfiField field, int insert_at = -1)
        {
            if (insert_at > -1)
            {
                kfi.UpdateFieldReferencesForInsert(insert_at);
                kfi.Fields.Insert(insert_at, field);
            }
            else
            {
                kfi.Fields.Add(field);
            }

            kfi.Fields.RefreshIndexes();
            return field;
        }

        /// <summary>
        /// Deleting either half of a partner pair deletes both. With fields [A(+1), B(-1), C],
        /// deleting index 1 moves delete_at_index back to A at 0, deletes B at 0 + 1, then removes
        /// A; deleting index 0 removes B and then A. The higher index goes first, so the parent's
        /// index is still right when it is removed.
        /// </summary>
        public static void DeleteField(this Kfi kfi, int delete_at_index, bool ignore_partner = false)
        {
            // Check whether this field has a partner and delete the partner too
            if (!ignore_partner && kfi.Fields[delete_at_index].PartnerOffset != 0)
            {
                int partner_index = delete_at_index + kfi.Fields[delete_at_index].PartnerOffset;
                if (0 <= partner_index && partner_index < kfi.Fields.Count)
                {
                    // Ignore check for partner if the other field is actually not the partner (it doesn't point back to the first field)
                    ignore_partner = kfi.Fields[partner_index].PartnerOffset == 0;
                }
                else
                {
                    ignore_partner = true;
                }
            }

            // ignore_partner may have been set above, so the offset is checked again. A negative
            // offset marks the partner, so the index moves back to the parent. The recursive call
            // then removes the entry after it, with ignore_partner true so it does not recurse
            // further.
            if (!ignore_partner && kfi.Fields[delete_at_index].PartnerOffset != 0)
            {
                if (kfi.Fields[delete_at_index].PartnerOffset < 0)
                {
                    delete_at_index += kfi.Fields[delete_at_index].PartnerOffset;
                }

                kfi.DeleteField(delete_at_index + kfi.Fields[delete_at_index].PartnerOffset, ignore_partner: true);
            }

            // Must come before RemoveAt: its map is sized from Fields.Count including the entry
            // being removed.
            kfi.UpdateFieldReferencesForRemove(delete_at_index);
            kfi.Fields.RemoveAt(delete_at_index);

            kfi.Fields.RefreshIndexes();
        }

        /// <summary>
        /// Maps each current position to where it lands after the insert: with 4 fields and
        /// insert_at_index 1 the map is [0,2,3,4], so positions 1 to 3 change.
        /// </summary>
        public static void UpdateFieldReferencesForInsert(this Kfi kfi, int insert_at_index)
        {
            var new_to_old_mapping = Enumerable.Range(0, kfi.Fields.Count)
                .Select(field_index => field_index < insert_at_index ? field_index : field_index + 1)
                .ToList();

            kfi.UpdateFieldReferences(new_to_old_mapping);
        }

        /// <summary>
        /// With 4 fields and remove_at_index 1 the map starts as [0,0,1,2]; the removed entry is
        /// then set to -1, giving [0,-1,1,2]. Groups whose Members list is empty afterwards are
        /// deleted through DeleteGroup.
        /// </summary>
        public static void UpdateFieldReferencesForRemove(this Kfi kfi, int remove_at_index)
        {
            var new_to_old_mapping = Enumerable.Range(0, kfi.Fields.Count)
                .Select(field_index => field_index < remove_at_index ? field_index : field_index - 1)
                .ToList();

            new_to_old_mapping[remove_at_index] = -1;

            kfi.UpdateFieldReferences(new_to_old_mapping);
            kfi.RemoveEmptyGroups();
        }

        /// <summary>
        /// Only indexes whose mapping changed are passed to the replacer. With no fields nothing
        /// is remapped, since there is nothing to refer to.
        /// </summary>
        public static void UpdateFieldReferences(this Kfi kfi, List<int> old_to_new_index_map)
        {
            if (kfi.Fields.Count < 1)
            {
                return;
            }

            // For the map [0,-1,1,2] the changed keys are 1, 2 and 3.
            var keys_of_changed_indexes = Enumerable.Range(0, old_to_new_index_map.Count)
                .Where(index => index != old_to_new_index_map[index]).ToList();

            var reference_replacer = new GalmeVik.Settings.PlaceholderReferenceReplacer(GalmeVik.Settings.PlaceholderReferenceReplacer.FieldKeyPattern, keys_of_changed_indexes, old_to_new_index_map);

            // Each field is rewritten in place: the four single references go through
            // ReplaceNumberReference, then its process actions and its own placeholders.
            // PreviousValueField is only passed on when above 0; 0 and below stay as they are.
            foreach (var field in kfi.Fields)
            {
                if (field.PreviousValueField > 0)
                {
                    field.PreviousValueField = reference_replacer.ReplaceNumberReference(field.PreviousValueField);
                }

                field.FieldToAddToReusePreviousValue = reference_replacer.ReplaceNumberReference(field.FieldToAddToReusePreviousValue);
                field.ImageFilename = reference_replacer.ReplaceNumberReference(field.ImageFilename);
                field.PositionRelativeToZone = reference_replacer.ReplaceNumberReference(field.PositionRelativeToZone);

                field.ProcessActions.RemapFields(reference_replacer);

                field.UpdatePlaceholderReferences(reference_replacer);
            }

            // Index files and OMR group members refer to fields too, so they are remapped with the
            // same replacer.
            kfi.IndexFiles.UpdatePlaceholderReferences(reference_replacer);
            kfi.RemapFieldsInGroups(reference_replacer);
        }

        /// <summary>
        /// Rebuilds Fields in new_order and remaps every reference to match. Returns true on
        /// success. Returns false if the rebuilt list fails FieldReferencesAreValid, or if anything
        /// throws, in which case the exception goes to MireTo.DebugError.
        /// </summary>
        public static bool ReorderFieldsAndUpdateReferences(this Kfi kfi, IList<int> new_order)
        {
            try
            {
                var keys_of_changed_indexes = new List<int>();
                var indexes = Enumerable.ToList(Enumerable.Range(0, new_order.Count));

                // new_order[i] is the old position of the field placed at i; the loop inverts it
                // into indexes, the old-to-new map, so new_order [2,0,1] gives [1,2,0]. For a
                // permutation, the positions where i differs from new_order[i] are the same set as
                // the moved old positions, so they serve as the changed keys.
                for (int i = 0; i < new_order.Count; i++)
                {
                    indexes[new_order[i]] = i;

                    if (i != new_order[i])
                    {
                        keys_of_changed_indexes.Add(i);
                    }
                }

                var reordered_fields = new List<KfiField>();
                bool using_cache = true;
                var reference_replacer = new GalmeVik.Settings.PlaceholderReferenceReplacer(GalmeVik.Settings.PlaceholderReferenceReplacer.FieldKeyPattern, keys_of_changed_indexes, indexes);

                for (int i = 0; i < new_order.Count; i++)
                {
                    // Each field is taken from its old position, remapped and given its new Index
                    // in a separate list; kfi.Fields is not touched until validation passes.
                    var field = kfi.Fields[new_order[i]].DeepClone();

                    field.ProcessActions.RemapFields(reference_replacer);

                    if (field.PreviousValueField > 0)
                    {
                        field.PreviousValueField = reference_replacer.ReplaceNumberReference(field.PreviousValueField);
                    }

                    field.FieldToAddToReusePreviousValue = reference_replacer.ReplaceNumberReference(field.FieldToAddToReusePreviousValue);
                    field.ImageFilename = reference_replacer.ReplaceNumberReference(field.ImageFilename);
                    field.PositionRelativeToZone = reference_replacer.ReplaceNumberReference(field.PositionRelativeToZone);

                    field.UpdatePlaceholderReferences(reference_replacer);
                    field.Index = i;
                    reordered_fields.Add(field);
                }

                // On failure this returns before IndexFiles, Fields and groups are changed.
                if (!reordered_fields.FieldReferencesAreValid())
                {
                    return false;
                }

                kfi.IndexFiles.UpdatePlaceholderReferences(reference_replacer);

                // Clear and AddRange keep the same list instance rather than assigning a new one.
                kfi.Fields.Clear();
                kfi.Fields.AddRange(reordered_fields);

                kfi.RemapFieldsInGroups(reference_replacer);

                return using_cache;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        /// <summary>
        /// Inserts only for insert_at from 0 to Count - 1, remapping group references first. -1,
        /// Count or anything larger appends without a remap, because no existing group moves.
        /// </summary>
        public static KfiOmrGroup InsertGroup(this Kfi kfi, KfiOmrGroup group, int insert_at)
        {
            if (insert_at > -1 && insert_at < kfi.OmrGroups.Count)
            {
                kfi.UpdateGroupReferencesForInsert(insert_at);
                kfi.OmrGroups.Insert(insert_at, group);
            }
            else
            {
                kfi.OmrGroups.Add(group);
            }

            return group;
        }

        /// <summary>
        /// The remap comes before RemoveAt, since its map is sized from the list that still holds
        /// the group.
        /// </summary>
        public static void DeleteGroup(this Kfi kfi, int delete_at_index)
        {
            kfi.UpdateGroupReferencesForRemove(delete_at_index);
            kfi.OmrGroups.RemoveAt(delete_at_index);
        }

        public static void UpdateGroupReferencesForInsert(this Kfi kfi, int insert_at_index)
        {
            var new_to_old_mapping = Enumerable.Range(0, kfi.OmrGroups.Count)
                .Select(group_index => group_index < insert_at_index ? group_index : group_index + 1)
                .ToList();

            kfi.UpdateGroupReferences(new_to_old_mapping);
        }

        public static void UpdateGroupReferencesForRemove(this Kfi kfi, int remove_at_index)
        {
            var new_to_old_mapping = Enumerable.Range(0, kfi.OmrGroups.Count)
                .Select(group_index => group_index < remove_at_index ? group_index : group_index - 1).ToList();

            // With 3 groups and remove_at_index 2 the map becomes [0,1,-1].
            new_to_old_mapping[remove_at_index] = -1;

            kfi.UpdateGroupReferences(new_to_old_mapping);
        }

        /// <summary>
        /// Uses GroupKeyPattern, so only group placeholders in index files and fields are
        /// rewritten; nothing happens when there are no groups.
        /// </summary>
        public static void UpdateGroupReferences(this Kfi kfi, List<int> old_to_new_index_map)
        {
            if (kfi.OmrGroups.Any())
            {
                var keys_of_changed_indexes = Enumerable.Range(0, old_to_new_index_map.Count)
                    .Where(index => index != old_to_new_index_map[index]).ToList();

                var reference_replacer = new GalmeVik.Settings.PlaceholderReferenceReplacer(GalmeVik.Settings.PlaceholderReferenceReplacer.GroupKeyPattern, keys_of_changed_indexes, old_to_new_index_map);
                kfi.IndexFiles.UpdatePlaceholderReferences(reference_replacer);
                kfi.Fields.UpdatePlaceholderReferences(reference_replacer);
            }
        }

        /// <summary>
        /// Builds the same map as ReorderFieldsAndUpdateReferences, but has no validity check.
        /// Placeholders in index files and fields are rewritten before OmrGroups is replaced by a
        /// new list in new_order. If anything throws, it returns false after MireTo.DebugError.
        /// </summary>
        public static bool ReorderGroupsAndUpdateReferences(this Kfi kfi, IList<int> new_order)
        {
            try
            {
                var keys_of_changed_indexes = new List<int>();
                var indexes = Enumerable.ToList(Enumerable.Range(0, new_order.Count));

                for (int i = 0; i < new_order.Count; i++)
                {
                    indexes[new_order[i]] = i;

                    if (i != new_order[i])
                    {
                        keys_of_changed_indexes.Add(i);
                    }
                }

                bool using_cache = true;
                var reference_replacer = new GalmeVik.Settings.PlaceholderReferenceReplacer(GalmeVik.Settings.PlaceholderReferenceReplacer.GroupKeyPattern, keys_of_changed_indexes, indexes);

                kfi.IndexFiles.UpdatePlaceholderReferences(reference_replacer);
                kfi.Fields.UpdatePlaceholderReferences(reference_replacer);

                kfi.OmrGroups = new_order?.Select(index => kfi.OmrGroups[index]).ToList();

                return using_cache;
            }
            catch (System.Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        // Source field indexes (zero-based, -1 for a static value) and placeholders in the static values.
        public static void RemapFields(this List<FieldProcessAction> actions, GalmeVik.Settings.PlaceholderReferenceReplacer reference_replacer)
        {
            // A null actions list is skipped.
            actions?.ForEach(action =>
            {
                action.LeftSourceIndex = reference_replacer.ReplaceIndexReference(action.LeftSourceIndex);
                action.RightSourceIndex = reference_replacer.ReplaceIndexReference(action.RightSourceIndex);
                action.LeftStaticValue = reference_replacer.ReplacePlaceholderReferences(action.LeftStaticValue);
                action.RightStaticValue = reference_replacer.ReplacePlaceholderReferences(action.RightStaticValue);
            });
        }

        // The group's member fields (one-based field numbers) and its process actions.
        public static void RemapFields(this KfiOmrGroup group, GalmeVik.Settings.PlaceholderReferenceReplacer reference_replacer)
        {
            // A null Members list stays null, since the null-conditional skips the whole chain.
            group.Members = group.Members?.Select(reference_replacer.ReplaceNumberReference).ToList();
            group.ProcessActions.RemapFields(reference_replacer);
        }

        // Placeholders in the index files' names, folders and CSV formats.
        public static void UpdatePlaceholderReferences(this List<KfiIndexFile> index_files, GalmeVik.Settings.PlaceholderReferenceReplacer reference_replacer)
        {
            // A null list is skipped.
            index_files?.ForEach(index_file =>
            {
                index_file.CustomName = reference_replacer.ReplacePlaceholderReferences(index_file.CustomName);
                index_file.OutputFolder = reference_replacer.ReplacePlaceholderReferences(index_file.OutputFolder);
                index_file.CsvHeaderFormat = reference_replacer.ReplacePlaceholderReferences(index_file.CsvHeaderFormat);
                index_file.CsvDataFormat = reference_replacer.ReplacePlaceholderReferences(index_file.CsvDataFormat);
                index_file.CsvLineItemsFormat = reference_replacer.ReplacePlaceholderReferences(index_file.CsvLineItemsFormat);
                index_file.CsvFooterFormat = reference_replacer.ReplacePlaceholderReferences(index_file.CsvFooterFormat);
            });
        }

        public static void RemapFieldsInGroups(this Kfi kfi, GalmeVik.Settings.PlaceholderReferenceReplacer reference_replacer)
        {
            kfi.OmrGroups.ForEach(group => group.RemapFields(reference_replacer));
        }

        public static void RemoveEmptyGroups(this Kfi kfi)
        {
            // Iterates an array snapshot because each DeleteGroup shrinks OmrGroups; the position
            // is looked up again every time since earlier deletions shift it.
            foreach (var group in kfi.OmrGroups.Where(group => group.Members.Count == 0).ToArray())
            {
                int delete_at_index = kfi.OmrGroups.IndexOf(group);
                kfi.DeleteGroup(delete_at_index);
            }
        }

        /// <summary>
        /// Null or empty is returned unchanged. A value equal to its own file name, such as
        /// form.tif, is joined to the KfiTemplates folder. A path with a directory is returned as
        /// stored.
        /// </summary>
        public static string GetTemplatePath(this Kfi kfi, AppContext context)
        {
            if (string.IsNullOrEmpty(kfi.TemplatePath))
            {
                return kfi.TemplatePath;
            }

            if (kfi.TemplatePath == System.IO.Path.GetFileName(kfi.TemplatePath))
            {
                // Insert full path from Eze folders if only the name is used
                return PriraTor.IO.PathUtil.Combine(AppFolderPaths.KfiTemplates(context), kfi.TemplatePath);
            }

            return kfi.TemplatePath;
        }

        /// <summary>
        /// Counterpart of GetTemplatePath. When the value's directory equals the KfiTemplates
        /// folder, compared case-insensitively under the current culture, only the file name is
        /// kept, and a later read rebuilds it against that folder. Any other directory keeps the
        /// full value, and null or empty is stored as given.
        /// </summary>
        public static void SetTemplatePath(this Kfi kfi, AppContext context, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                kfi.TemplatePath = value;
                return;
            }

            // Save just the name where the directory matches the Eze one
            var value_directory = System.IO.Path.GetDirectoryName(value);
            var templates_directory = AppFolderPaths.KfiTemplates(context);
            if (string.Equals(value_directory, templates_directory, System.StringComparison.CurrentCultureIgnoreCase))
            {
                kfi.TemplatePath = System.IO.Path.GetFileName(value);
            }
            else
            {
                kfi.TemplatePath = value;
            }
        }
    }
}
