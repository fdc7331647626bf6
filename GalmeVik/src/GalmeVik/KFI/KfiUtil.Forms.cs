/*
 * Opens the lookup editor and the KFI dialogs (admin, field and discovery), each only after the
 * user session grants KFI access. Each entry point changes the main viewer's cursor or image
 * around a modal dialog. It logs and swallows any exception, so callers never see one. ShowKfiForm
 * makes sure context.DocumentKfi exists before a dialog opens. After the dialog closes, it drops
 * that object if it was disposed, or refreshes it if its field count no longer matches the current
 * KFI. ApplyCurrentDateToFieldValue writes the current date and time into a field, in a format
 * chosen from that field's settings.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using PriraTor.Models;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.Dialogs;
using GalmeVik.ProcessingInfo;
using GalmeVik.Settings;
using System.Collections.Generic;
using GalmeVik.Recognition;
using PriraTor.Primitives.Extensions;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.KFI
{
	internal static partial class KfiUtil
	{
		internal static void RunKfiLookupsForm(PriraTorSettings app_settings, AppContext context, IMainViewerLegacy main_viewer_legacy, IWin32Window owner)
		{
			try
			{
				bool authenticated;
				// The log-out menu below is refreshed after the access request whether or not
				// access was granted.
				if (context.UserSession.ApplyForAccess(AccessTypes.Kfi, context, owner, out authenticated))
				{
					try 
					{
						if (main_viewer_legacy != null) 
						{
							// The busy cursors cover the lookup load, and the finally block
							// restores both even if loading or the dialog throws.
							main_viewer_legacy.SetMousePointerToHourglass();
						}
						Application.UseWaitCursor = true;
						// The dialog opens only when Load(false) returns true; on false, control
						// goes straight to the finally block.
						if (context.Lookups.Load(false))
						{
							// The wait cursor is cleared before any warning or dialog appears, so
							// the user gets a normal pointer for them.
							Application.UseWaitCursor = false;
						    // Invalid lookup files are reported to the user but do not stop the
						    // dialog from opening.
						    if (context.Lookups.InvalidLookups.Any())
						    {
						        ShowInvalidLookupsMessage(context.Lookups.InvalidLookups);
						    }

                            // The refresh period is set to zero while the dialog is open, and the
                            // saved value is put back once the form is disposed.
                            int ignore_refresh_period = context.Lookups.IgnoreRefreshPeriod;
                            context.Lookups.IgnoreRefreshPeriod = 0;
                            using (Lookup_Form lookup_form = new Lookup_Form())
                            {
                                MireTo.DebugMessage("Showing Lookups Form", MessageSeverity.InfoDetail);
                                // The finally block logs the close even if ShowDialog throws.
                                try
                                {
                                    lookup_form.ShowDialog(context, owner);
                                }
                                finally
                                {
                                    MireTo.DebugMessage("Lookups Form Closed", MessageSeverity.InfoDetail);
                                }
                            }
						    context.Lookups.IgnoreRefreshPeriod = ignore_refresh_period;
						}
					}
					catch (Exception ex)
					{
						MireTo.DebugError(ex);
					}
					finally
					{
						Application.UseWaitCursor = false;
						if (main_viewer_legacy != null) 
						{
							main_viewer_legacy.SetMousePointerToDefault();
						}
					}
				}
				if (main_viewer_legacy != null) 
				{
					main_viewer_legacy.RefreshLogOutMenu();
				}
			}
			catch(Exception ex)
			{
				MireTo.DebugError(ex);
			}
		}

        /// <summary>
        /// The invalid paths are joined one per line inside a single warning message.
        /// </summary>
        internal static void ShowInvalidLookupsMessage(IEnumerable<string> invalid_lookup_paths)
        {
            MireTo.LogWarningAndShowUser("The following lookup files are invalid (they have possibly been manually modified/created) and will not be available for editing or searching in PriraTor: \n\n" +
                                       string.Join("\n", invalid_lookup_paths) + "\n\nEither manually repair the listed files or move/delete them out of the lookups folder to remove this warning.", "Invalid Lookups", MessageSeverity.WarnNormal);
        }

		internal static void ShowKfiForm(KfiForms kfi_form_type, int field_index, AppContext context, IMainViewerDocument main_viewer_document, IMainViewerLegacy main_viewer_legacy, IProgressManager progress_manager, IWin32Window owner)
		{
			try
			{
				// IsProcessingLocked guards against re-entry. If it is already set, the whole call
				// does nothing. It is cleared on the normal path and also when an exception is
				// caught below.
				if (!context.Globals.IsProcessingLocked)
				{
					context.Globals.IsProcessingLocked = true;
                    bool authenticated;
					// If access is refused, only the menu refresh and the lock release below run.
					if (context.UserSession.ApplyForAccess(AccessTypes.Kfi, context, owner, out authenticated))
					{
						if (main_viewer_legacy != null) 
						{
							// The large main image is closed before the dialog and restored from
							// its thumbnail once the dialog has finished.
							main_viewer_legacy.CloseIfLargeMainImage();
						}

						Job job = SettingsUtil.CurrentJob(context);
						Kfi current_kfi = SettingsUtil.CurrentKfi(context);

						// DocumentKfi is created and initialised against the current KFI only when
						// missing, so a later call reuses the one already stored in the context.
						if (context.DocumentKfi == null) 
						{
                            context.DocumentKfi = new DocumentKfi();
							context.DocumentKfi.Initialise(current_kfi, context);
						}
						// The KFI clipboard is emptied each time a dialog is opened.
						context.KfiClipboard.Clear();

                        switch (kfi_form_type)
                        {
                            case KfiForms.Admin:
                                using (KFI_Form kfi_form = new KFI_Form())
                                {
                                    MireTo.DebugMessage("Showing KFI Form", MessageSeverity.InfoDetail);
                                    try
                                    {
                                        // When a document is loaded, the admin form gets the
                                        // NoImageLoad restriction; otherwise it gets None.
                                        KFI_Form.RestrictionTypes restriction_type = main_viewer_document.DocumentIsLoaded() ? KFI_Form.RestrictionTypes.NoImageLoad : KFI_Form.RestrictionTypes.None;
                                        kfi_form.ShowDialog(owner, context, restriction_type, context.DocumentKfi, progress_manager);
                                    }
                                    finally
                                    {
                                        MireTo.DebugMessage("KFI Form Closed", MessageSeverity.InfoDetail);
                                    }
                                }
                                break;
                            case KfiForms.Field:
                                using (KFI_Field_Form kfi_field_form = new KFI_Field_Form())
                                {
                                    string errorMsg = "";
                                    bool fields_updated = false;
                                    // The replace settings come from the current job and KFI plus
                                    // the page count of the current document's output.
                                    var replace_settings = GetJobReplaceSettings(context, job, current_kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer_document));
                                    MireTo.DebugMessage("Showing KFI Field Form", MessageSeverity.InfoDetail);
                                    try
                                    {
                                        kfi_field_form.ShowDialog(
                                            owner, false, current_kfi, field_index, ref errorMsg, ref fields_updated,
                                            replace_settings, 
                                            context, context.DocumentKfi,
                                            progress_manager);
                                    }
                                    finally
                                    {
                                        MireTo.DebugMessage("KFI Field Form closed", MessageSeverity.InfoDetail);
                                    }
                                    // App settings are serialised and saved only when the field
                                    // form sets fields_updated through the ref flag.
                                    if (fields_updated)
                                    {
                                        MireTo.DebugMessage("Saving KFI changes", MessageSeverity.InfoDetail);
                                        SettingsUtil.SerialiseAndSaveAppSettings(context);
                                    }
                                }
                                break;
                            case KfiForms.Discovery:
                                using (Discover_Form discover_form = new Discover_Form())
                                {
                                    var replace_settings = GetJobReplaceSettings(context, job, current_kfi, JobUtil.CurrentDocumentOutputPageCount(job, main_viewer_document));
                                    MireTo.DebugMessage("Showing Discover Form", MessageSeverity.InfoDetail);
                                    // The discovery form edits a deep clone, so a cancelled dialog
                                    // leaves the KFI untouched. field_index indexes both
                                    // current_kfi.Fields and DocumentKfi.Fields, so it must be
                                    // valid in both.
                                    KfiField cloned_field = current_kfi.Fields[field_index].DeepClone();
                                    try
                                    {
                                        if (discover_form.ShowDialog(owner, current_kfi, cloned_field, context, 
                                                replace_settings, context.DocumentKfi.Fields[field_index], progress_manager) == DialogResult.OK)
                                        {
                                            // The edited clone replaces the stored field only on
                                            // DialogResult.OK.
                                            current_kfi.Fields[field_index] = cloned_field;
                                        }
                                    }
                                    finally
                                    {
                                        MireTo.DebugMessage("Discover Form Closed", MessageSeverity.InfoDetail);
                                    }
                                }
                                break;
                        }

                        // A disposed DocumentKfi is set to null so the next call creates a new
                        // one. A count mismatch triggers a refresh: for example, if the KFI now
                        // has 6 fields but DocumentKfi still holds 5, Refresh rebuilds it against
                        // the current KFI.
                        if (context.DocumentKfi != null) 
						{
							if (context.DocumentKfi.IsDisposed) 
							{
								context.DocumentKfi = null;
							} 
							else if (context.DocumentKfi.Fields.Count != current_kfi.Fields.Count) 
							{
                                MireTo.DebugMessage($"Refreshing KFI processing info - as field count of {context.DocumentKfi.Fields.Count} does not match the expected count of {current_kfi.Fields.Count}", MessageSeverity.InfoNormal);
								context.DocumentKfi.Refresh(current_kfi, context);
							}
						}

						if (main_viewer_legacy != null) 
						{
							main_viewer_legacy.RestoreLargeImageFromThumbnail();
						}
					}
					if (main_viewer_legacy != null) 
					{
						main_viewer_legacy.RefreshLogOutMenu();
					}
				    // The re-entry lock is released on the normal path, after the access check
				    // whichever way it went.
				    context.Globals.IsProcessingLocked = false;
				}
			}
			catch(Exception ex)
			{
                MireTo.DebugError(ex);
                context.Globals.IsProcessingLocked = false;
			}
        }

		/// <summary>
		/// Sets the field's automatic value to the current local date and time.
		/// </summary>
		internal static void ApplyCurrentDateToFieldValue(KfiField field, ILiveFieldInfo field_info)
        {
            // For any format other than the variable-date name, the field's Format is itself the
            // date pattern and is passed lowercased to DateFormatToNative before formatting.
            if (field.Format != ApplicationConstants.VARIABLE_DATE_NAME)
            {
                field_info.AutomaticFieldValue(field.Index, DateTime.Now.ToString(DateUtil.DateFormatToNative(field.Format.NonNull().ToLower())));
            }
            else
            {
                // A variable-date field uses its DateMask, converted, when that is non-empty;
                // otherwise it uses VARIABLE_DATE_FORMAT unconverted.
                var custom_format = !string.IsNullOrEmpty(field.DateMask) ?
                    DateUtil.DateFormatToNative(field.DateMask) :
                    ApplicationConstants.VARIABLE_DATE_FORMAT;
                field_info.AutomaticFieldValue(field.Index, DateTime.Now.ToString(custom_format));
            }
        }
    }
}
