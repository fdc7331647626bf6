/*
 * Opens the search and redact window in two modes. ShowDialog works on one job: it wraps the job
 * and viewer in a MainViewerSearchAndRedact handler and gives the presenter a callback that stores
 * the edited profiles on the job. ShowAdminDialog edits a given profile list with a
 * caller-supplied save callback, no redact handler and a caller-chosen trigger filter. Both show
 * the window through WindowManager.PositionAndShowDialog with the app config file and return its
 * nullable result.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using PriraTor.AuthorityServer.Client;
using PriraTor.Models;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.Presenters;
using GalmeVik;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Jobs;
using AppContext = GalmeVik.Common.AppContext;
using Constants = PriraTor.Models.Constants;

namespace PriraTor.UI.Wpf.Views
{
    public partial class SearchAndRedactView
    {
        public SearchAndRedactView()
        {
            InitializeComponent();
        }

        public static bool? ShowDialog(Job job, AppContext app_context, IMainViewer main_viewer, ProgressManager progress_manager, System.Windows.Forms.IWin32Window owner)
        {
            bool? result;
            var redact_operation_handler = new MainViewerSearchAndRedact(job, app_context, main_viewer, progress_manager);
            var presenter = new SearchAndRedactPresenter(
                 job.RedactWordSearches,
                 (List<RedactWordSearch> search_profiles) =>
                 {
                     // The presenter's list replaces the job's list, and then
                     // SerialiseAndSaveAppSettings is called on the app context for each save.
                     job.RedactWordSearches = search_profiles;
                     GalmeVik.Settings.SettingsUtil.SerialiseAndSaveAppSettings(app_context);
                 },
                app_context,
                redact_operation_handler,
                false,
                RedactTriggers.GalvelorRedaction);
            result = WindowManager.PositionAndShowDialog<SearchAndRedactView>(app_context.ConfigFile, presenter, "Search and Redact", owner);

            return result;
        }


        public static bool? ShowAdminDialog(List<RedactWordSearch> saved_search_profiles,
            SearchAndRedactPresenter.SaveDelegate save_callback,
            AppContext app_context,
            System.Windows.Forms.IWin32Window owner,
            RedactTriggers profile_filter)
        {
            // Differs from ShowDialog in its null handler, its true flag and its profile filter,
            // which here comes from the caller.
            var presenter = new SearchAndRedactPresenter(saved_search_profiles, save_callback, app_context, null, true, profile_filter);

            return WindowManager.PositionAndShowDialog<SearchAndRedactView>(app_context.ConfigFile, presenter, "Search and Redact", owner);
        }
    }
}
