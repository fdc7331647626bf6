using System;
using Drarivan.ImagXpressSdk;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace GalmeVik.Dialogs
{
    /// <summary>
    /// Applies brightness and colour edits to the secondary viewer's current image and keeps one
    /// snapshot, so the image can be restored to how it was before the first edit.
    /// </summary>
    public class SecondaryViewer_Editor : IEditTools, IDisposable
    {
        private readonly SecondaryViewer_Form _parentForm;
        private ImageX _undoImage;
        private bool _isDisposed;

        public SecondaryViewer_Editor(SecondaryViewer_Form parent_form)
        {
            _parentForm = parent_form;
        }

        /// <summary>
        /// Applies brightness adjustment to the image in the viewer.
        /// </summary>
        /// <param name="brightness_value">The amount to adjust the brightness e.g. 10</param>
        public void AdjustBrightnessOfCurrentPage(short brightness_value)
        {
            // The snapshot is taken only on the first edit. Later edits keep it, so undo goes back
            // to the state before any edit, not just the last one.
            _undoImage = _undoImage ?? _parentForm.Viewer_ImageXView.Image.Copy();
            // The processor changes the image the viewer is showing in place.
            using (var processor = new Processor(_parentForm.ImagXpress_Control, _parentForm.Viewer_ImageXView.Image))
            {
                processor.Brightness(brightness_value);
            }
        }

        /// <summary>
        /// Applies changes color channel values of the image in the viewer.
        /// </summary>
        /// <param name="red_value">RED Channel adjustment</param>
        /// <param name="green_value">GREEN Channel adjustment</param>
        /// <param name="blue_value">BLUE Channel adjustment</param>
        public void AdjustColourOfCurrentPage(int red_value, int green_value, int blue_value)
        {
            _undoImage = _undoImage ?? _parentForm.Viewer_ImageXView.Image.Copy();
            using (var processor = new Processor(_parentForm.ImagXpress_Control, _parentForm.Viewer_ImageXView.Image))
            {
                processor.AdjustRGB(AdjustType.RGB, red_value, green_value, blue_value);
            }
        }

        public void UndoChanges()
        {
            // This is a reference comparison. The snapshot is never cleared, so undo can be
            // repeated.
            if(_undoImage != null && _parentForm.Viewer_ImageXView.Image != _undoImage)
            {
                ImageUtil.CloseCurrentImage(_parentForm.Viewer_ImageXView);
                // The viewer gets a copy so that the snapshot stays usable for a later undo.
                _parentForm.Viewer_ImageXView.Image = _undoImage.Copy();
            }
        }

        void IEditTools.ReloadOriginalImage()
        {
            UndoChanges();
        }

        /// <summary>
        /// The secondary viewer edits only the page it shows, so a page set is applied to that
        /// page.
        /// </summary>
        void IEditTools.AdjustBrightnessOfPages(System.Collections.Generic.IEnumerable<int> page_set, short brightness_value)
        {
            AdjustBrightnessOfCurrentPage(brightness_value);
        }

        void IEditTools.AdjustColourOfPages(System.Collections.Generic.IEnumerable<int> page_set, int red_value, int green_value, int blue_value)
        {
            AdjustColourOfCurrentPage(red_value, green_value, blue_value);
        }

        void IEditTools.CreateUndoSnapshot(string snapshot_title)
        { }

        void IEditTools.RemoveLastUndoSnapshot()
        { }

        protected virtual void Dispose(bool disposing)
        {
            if (_isDisposed)
                return;

            if (disposing)
            {
                // Dispose any managed objects here.
                if(_parentForm.Viewer_ImageXView.Image != _undoImage)
                    _undoImage?.Dispose();
                _undoImage = null;
            }

            _isDisposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
