/*
 * Shows a list of numbered page thumbnails for a batch and renders each image only when its item
 * asks for it. Items are built from the page list and raise ImagePathRequested; the handler queues
 * rendering on a TaskChain, so only one thumbnail is produced at a time, and the resulting PNG
 * path is set back on the item. Rendered files are cached in the thumbnail folder under names
 * built from the page's file and page number, and the folder's PNGs are deleted on construction.
 * Changes to the active item are reported through ActiveThumbnailChanged with its index and page.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using Drarivan.ImagXpressSdk;
using PriraTor.Documents.Models;
using PriraTor.IO;
using PriraTor.Threading.Tasks;
using PriraTor.UI.Wpf.Framework;
using PriraTor.UI.Wpf.ViewModels;
using GalmeVik.Common;
using GalmeVik.Imaging;

namespace PriraTor.UI.Wpf.Presenters
{
    public class VirtualisedThumbnailsPresenter : PresenterBase<VirtualisedThumbnailsViewModel, UserControl>
    {
        /// <summary>
        /// Runs thumbnail rendering one job at a time, in the order requested.
        /// </summary>
        readonly TaskChain _taskChain;

        /// <summary>
        /// Indexed in parallel with ViewModel.Thumbnails: item i, whose BatchPageNumber is i + 1,
        /// shows _pages[i].
        /// </summary>
        List<IFilePageReference> _pages;
        string _thumbnailFolder;
        /// <summary>
        /// While true, a change of active item made by UpdatePage is not reported as a user
        /// selection.
        /// </summary>
        bool _ignoreThumbnailChange;

        public event System.EventHandler<ActiveThummbnailChangedEventArgs> ActiveThumbnailChanged;

        public VirtualisedThumbnailsPresenter(List<IFilePageReference> pages, string thumbnail_folder)
        {
            _taskChain = new TaskChain();

            _thumbnailFolder = thumbnail_folder;
            // Clears old PNGs so that GetThumbnail, which reuses any file with a matching name,
            // starts with an empty cache.
            DirectoryUtil.SafeDeleteFiles(thumbnail_folder, "*.png");

            ViewModel = new VirtualisedThumbnailsViewModel();
            UpdatePages(pages);

            // Selects the first item, or null when there are no pages; events are not attached
            // yet, so no ActiveThumbnailChanged is raised.
            ViewModel.ActiveThumbnail = ViewModel.Thumbnails.FirstOrDefault();

            AttachViewModelEvents();
        }

        public void UpdatePages(List<IFilePageReference> pages)
        {
            _pages = pages;

            ViewModel.Thumbnails.Clear();

            // A null list leaves no thumbnails, but _pages is then null too.
            if (pages != null)
            {
                var page_number = -1;
                foreach (var page in _pages)
                {
                    page_number++;

                    ViewModel.Thumbnails.Add(ThumbnailFromPage(page_number, page));
                }
            }
        }

        public void UpdatePage(int page_index, IFilePageReference page)
        {
            // IndexOf(null) is -1 when nothing is active, so update_active is false for any valid
            // index.
            var update_active = page_index == ViewModel.Thumbnails.IndexOf(ViewModel.ActiveThumbnail);

            try
            {
                // Replacing the active item changes ActiveThumbnail, which would otherwise raise
                // ActiveThumbnailChanged; the finally block always turns suppression back off.
                _ignoreThumbnailChange = update_active;

                _pages[page_index] = page;
                // A new item is created instead of updating the old one, so its image is requested
                // again. The cached file name depends only on path and page number, so a page with
                // the same pair reuses the existing PNG.
                ViewModel.Thumbnails[page_index] = ThumbnailFromPage(page_index, page);

                if (update_active)
                    ViewModel.ActiveThumbnail = ViewModel.Thumbnails[page_index];
            }
            finally
            {
                _ignoreThumbnailChange = false;
            }
        }

        VirtualisedThumbnailItem ThumbnailFromPage(int page_index, IFilePageReference page)
        {
            // BatchPageNumber is 1-based: index 0 becomes page 1.
            var thumbnail = new VirtualisedThumbnailItem {BatchPageNumber = page_index + 1};
            thumbnail.ImagePathRequested += Thumbnail_ImagePathRequested;

            return thumbnail;
        }

        protected override void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(sender, e);

            switch (e?.PropertyName)
            {
                case nameof(VirtualisedThumbnailsViewModel.ActiveThumbnail):
                    OnActiveThumbnailChanged();
                    break;
            }
        }

        public void OnActiveThumbnailChanged()
        {
            if (_ignoreThumbnailChange)
                return;

            // The handler is copied to a local before the null check and used from that copy.
            var active_thumbnail = ActiveThumbnailChanged;
            if (active_thumbnail != null)
            {
                var index = ViewModel.Thumbnails.IndexOf(ViewModel.ActiveThumbnail);
                // With no active item, the index is -1 and Page is null.
                var page = index > -1 ? _pages[index] : null;

                var args = new ActiveThummbnailChangedEventArgs { ActiveIndex = index, Page = page };
                active_thumbnail(this, args);
            }
        }

        async void Thumbnail_ImagePathRequested(object sender, ImagePathRequestedEventArgs e)
        {
            // The page is read before queuing, so a later UpdatePage does not change which page
            // this job renders.
            var page_number = e.Thumbnail.BatchPageNumber;
            var source_page = _pages[page_number - 1];
            // The await resumes on the captured context, so the item properties below are set
            // there.
            var path = await _taskChain.Queue(() => GetThumbnail(page_number, source_page));

            e.Thumbnail.ThumbnailAvailable = true;
            e.Thumbnail.ImagePath = path;
        }

        string GetThumbnailAsync(int page_number)
        {
            return GetThumbnail(page_number, _pages[page_number - 1]);
        }

        string GetThumbnail(int page_number, IFilePageReference source_page)
        {
            // The name joins the source file name without extension and the page number: page 3 of
            // scan.tif becomes scan_p3.png in the thumbnail folder.
            var temp_path = PathUtil.Combine(_thumbnailFolder,
                $"{Path.GetFileNameWithoutExtension(source_page.Path)}_p{source_page.PageNumber}.png");

            if (File.Exists(temp_path))
                return temp_path;

            using (var im_x = ImageUtil.CreateImagXpressControl())
            {
                // Loads the page scaled into 256×256 in grayscale, keeping the aspect ratio, which
                // produces a small anti-aliased thumbnail.
                var load_options = new LoadOptions
                {
                    Resize = new System.Drawing.Size(256, 256),
                    MaintainAspectRatio = true,
                    LoadResizeAntiAlias = true,
                    ScaleToGray = true
                };

                using (var image = ImageX.FromFile(im_x, source_page.Path,
                    source_page.PageNumber, load_options))
                {
                    // Annotations are burned into the pixels so that they appear in the saved PNG.
                    MarkupUtil.BurnAnnotations( im_x, image, null, false);

                    var save_options = new SaveOptions { Format = ImageXFormat.Png };

                    // The folder is recreated if it is missing, since the constructor only deleted
                    // files from it.
                    Directory.CreateDirectory(Path.GetDirectoryName(temp_path));
                    image.Save(temp_path, save_options);

                    return temp_path;
                }
            }
        }
    }

    /// <summary>
    /// ActiveIndex is -1 and Page is null when no thumbnail is active.
    /// </summary>
    public class ActiveThummbnailChangedEventArgs : System.EventArgs
    {
        public int ActiveIndex { get; set; }
        public IFilePageReference Page { get; set; }
    }
}
