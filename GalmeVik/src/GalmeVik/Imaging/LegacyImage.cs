/*
 * Wraps an ImagXpress ImageX with a flag recording whether this wrapper still owns it. While
 * owned, FileName, PageNumber and IBPP read the live image. Once the DIB is handed out through
 * ReleaseHdibTo, they read values cached just before. CloseImage disposes the image and resets
 * those caches. The extension methods build on this to replace the image from a non-zero DIB, copy
 * it into a new ImageX or transfer it into one.
 */
using System;
using Drarivan.ImagXpressSdk;

using GalmeVik.Common;
using PriraTor.Models;

namespace GalmeVik.Imaging
{
	internal sealed class LegacyImage : ILegacyImage, IDisposable
	{
		private readonly ImagXpress _imagXpress;
		private readonly bool _ownsImagXpress;

		private ImageX _image;
		private bool _ownsImage;
		private bool _isDisposed;

		#region Cached Values - for when the image isn't owned

		private string _cachedFileName;
		private int _cachedPageNumber;
		private int _cachedBitsPerPixel;

		#endregion

		public LegacyImage(ImagXpress imagxpress, ImageX image, bool owns_imagxpress = false)
		{
			_imagXpress = imagxpress;
			_ownsImagXpress = owns_imagxpress;
			_image = image;
			// Any image passed in starts as owned, even null; HasImage still reports false for
			// null.
			_ownsImage = true;
		}

		public string FileName => _ownsImage ? _image.Filename : _cachedFileName;

	    public bool HasImage => _ownsImage && _image != null;

	    public int IBPP => _ownsImage ? _image.BitsPerPixel : _cachedBitsPerPixel;

	    public int PageNumber => _ownsImage ? _image.Page : _cachedPageNumber;

	    public void CloseImage()
		{
			ImageUtil.DisposeImage(ref _image);
			_ownsImage = false;
			// Afterwards FileName is "", and PageNumber and IBPP are -1, so IsColour and IsBitonal
			// both give false.
			ClearCachedValues();
		}

		public IntPtr CopyHdib()
		{
			return _image.ToHdib(false);
		}

		public void FromHdibUnsafe(IntPtr image_hdib)
		{
			CloseImage();
			_ownsImage = true;
			_image = ImageX.FromHdib(_imagXpress, image_hdib, true);
		}

		public bool IsLargeImage()
		{
			return ImageUtil.GetImageInfo(_image)?.IsLargeImage ?? false;
		}

		public IntPtr ReleaseHdibTo()
		{
			// Caching must come before the flag flips, because from then on the properties read
			// the cache instead of _image.
			SaveCachedValues();
			_ownsImage = false;
			return _image.ToHdib(true);
		}

		private void SaveCachedValues()
		{
			_cachedFileName = _image.Filename;
			_cachedPageNumber = _image.Page;
			_cachedBitsPerPixel = _image.BitsPerPixel;
		}

		private void ClearCachedValues()
		{
			_cachedFileName = "";
			_cachedPageNumber = -1;
			_cachedBitsPerPixel = -1;
		}

		public void Dispose()
		{
			try
			{
				if (!_isDisposed)
				{
					CloseImage();

					if (_ownsImagXpress)
					{
						// The control is disposed only when the constructor was told this wrapper
						// owns it; the flag defaults to false.
						_imagXpress?.Dispose();
					}

					// Set only after the steps succeed, so a Dispose that threw can be retried.
					_isDisposed = true;
				}
			}
			catch (Exception exc)
			{
				MireTo.DebugError(exc);
			}
		}
	}

	internal static class LegacyImageExtensions
	{
	    internal static bool IsColour(this ILegacyImage legacy_image)
	    {
	        // 24 bits per pixel counts as colour, 8 does not, and 0 is treated as colour.
	        return legacy_image.IBPP > 8 || legacy_image.IBPP == 0;
	    }

	    internal static bool IsBitonal(this ILegacyImage legacy_image)
	    {
	        return legacy_image.IBPP == 1;
	    }

        internal static void FromHdib(this ILegacyImage legacy_image, IntPtr hdib)
        {
            if (!hdib.Equals(IntPtr.Zero))
            {
                if (legacy_image.HasImage)
                {
                    legacy_image.CloseImage();
                }

                legacy_image.FromHdibUnsafe(hdib);
            }
        }

		internal static ImageX CopyToImageX(this ILegacyImage legacy_image, ImagXpress imagxpress)
		{
			return ImageX.FromHdib(imagxpress, legacy_image.CopyHdib(), true);
		}

		internal static ImageX TransferToImageX(this ILegacyImage legacy_image, ImagXpress imagxpress)
		{
			return ImageX.FromHdib(imagxpress, legacy_image.ReleaseHdibTo(), true);
		}
	}
}
