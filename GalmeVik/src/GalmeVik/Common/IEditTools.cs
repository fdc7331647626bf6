/*
 * Declares an internal contract for changing brightness and colour on the current page or on a
 * given set of pages. It also creates, applies and removes undo snapshots.
 */
namespace GalmeVik.Common
{
    using System.Collections.Generic;

    internal interface IEditTools
    {
        #region Public methods

        void AdjustBrightnessOfCurrentPage(short brightness_value);

        /// <summary>
        /// The page_set variants take any enumerable of page numbers instead of only the current
        /// page.
        /// </summary>
        void AdjustBrightnessOfPages(IEnumerable<int> page_set, short brightness_value);

        void AdjustColourOfCurrentPage(int red_value, int green_value, int blue_value);

        void AdjustColourOfPages(IEnumerable<int> page_set, int red_value, int green_value, int blue_value);

        void CreateUndoSnapshot(string snapshot_title);

        void UndoChanges();

        void ReloadOriginalImage();

        void RemoveLastUndoSnapshot();

        #endregion
    }
}
