/*
 * Holds a fixed snapshot of the acquired image's properties: resolution, size, bits per pixel,
 * pixel type and compression. The internal constructor reads each value once through the native
 * worker calls for the given device handle, and the read-only properties hand those cached values
 * back. ScannedImage builds one of these in its own constructor, so the values describe the image
 * that was current at that moment. ScannedImage.ToBitmap passes the two resolutions to
 * Bitmap.SetResolution, and ScannedImage.Dispose calls Dispose here.
 */
using System;
using System.ComponentModel;
using Drarivan.Common;


namespace Drarivan.TwainProSdk
{
	/// <summary>
	/// Encapsulates scanned image properties.
    /// This is internal data that the library works with when processing the scanned
    /// image.
	/// </summary>
	public class ScannedImageData : IDisposable
	{
        /// <summary>
        /// Assigned only by the constructor, so a later acquisition on the same device does not
        /// change it.
        /// </summary>
        private float resolutionX;
        private float resolutionY;
        private Int32 width;
        private Int32 height;
        /// <summary>
        /// Bits per pixel exactly as the worker reports it, exposed through BitsPerPixel.
        /// </summary>
        private Int32 ibpp;
        /// <summary>
        /// Stored as a raw integer and cast to the enum only when PixelType is read.
        /// </summary>
        private Int32 pixelType;
        /// <summary>
        /// Stored as a raw integer and cast to ScannedImageCompression only when Compression is
        /// read.
        /// </summary>
        private Int32 compression;
        /// <summary>
        /// The same device handle the owning ScannedImage holds, and the only input each worker
        /// read gets.
        /// </summary>
        private IntPtr twainDeviceId = IntPtr.Zero;

        /// <summary>
        /// Reads seven values in a fixed order: X and Y resolution, width, height, bits per pixel,
        /// pixel type and compression. A non-success status goes to ErrorHandler.HandleError, but
        /// there is no early return. If HandleError returns instead of throwing, the remaining
        /// reads still run, and the failed field keeps whatever the out parameter received.
        /// </summary>
        internal ScannedImageData(IntPtr instanceID)
        {
            Int32 status = 0;


            twainDeviceId = instanceID;

            status = WorkerImports.WorkerGetIResX(twainDeviceId, out resolutionX);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }

            status = WorkerImports.WorkerGetIResY(twainDeviceId, out resolutionY);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }

            status = WorkerImports.WorkerGetIWidth(twainDeviceId, out width);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }

            status = WorkerImports.WorkerGetIHeight(twainDeviceId, out height);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }

            status = WorkerImports.WorkerGetIBPP(twainDeviceId, out ibpp);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }

            status = WorkerImports.WorkerGetIPixelType(twainDeviceId, out pixelType);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }

            status = WorkerImports.WorkerGetICompression(twainDeviceId, out compression);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
        }

        /// <summary>
        /// X resolution of the scanned image in pixels per inch.
        /// </summary>
		[Description("Returns the X resolution of the image.")]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public float ResolutionX
        {
            get
            {
                return resolutionX;
            }
        }


        /// <summary>
        /// Y resolution of the scanned image in pixels per inch.
        /// </summary>
        [Description("Returns the Y resolution of the image.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public float ResolutionY
        {
            get
            {
                return resolutionY;
            }
        }

        /// <summary>
        /// Width of the scanned image in pixels
        /// </summary>
		[Description("Returns the width of the image.")]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Width
        {
            get
            {
                return width;
            }
        }

        /// <summary>
        /// Height of the scanned image
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Description("Returns the height of the image.")]
        public int Height
        {
            get
            {
                return height;
            }
        }

        /// <summary>
        /// Bits per pixel of the scanned image.
        /// </summary>
		[Description("Returns the bits per pixel of the image.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int BitsPerPixel
        {
            get
            {
                return ibpp;
            }
        }

        /// <summary>
        /// PixelType of the image.
        /// </summary>
        [Browsable(false)]
        [Description("Returns the pixel type of the image.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PixelType PixelType
        {
            get
            {
                // A C# enum cast does not check its value. A number with no matching PixelType
                // member comes back as that number, not as an exception.
                return (PixelType)pixelType;
            }
        }

        /// <summary>
        /// Compression type of the image.
        /// </summary>
		[Description("Returns the compression of the image.")]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScannedImageCompression Compression
        {
            get
            {
                // As with PixelType, an unknown compression code passes through the cast
                // unchanged.
                return (ScannedImageCompression)compression;
            }
        }

		#region Disposable handlers.
		/// <summary>
		/// Releases the resources used by the image data.
		/// </summary>
        /// <exclude/>
        public void Dispose()
		{
			// This class holds no handle of its own to release, so Dispose only stops the
			// finalizer from running. ScannedImage.Dispose reaches it through the ScannedImageData
			// property.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
