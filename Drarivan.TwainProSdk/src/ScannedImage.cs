using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Drarivan.HdibMethods;
using Drarivan.Common;
using System.IO;
using System.Drawing;

namespace Drarivan.TwainProSdk
{
	/// <summary>
    /// Represents an image acquired from a TWAIN source.
	/// </summary>
    public class ScannedImage : IDisposable
    {
        /// <summary>
        /// The properties read in the ScannedImageData constructor are captured once, when this
        /// wrapper is created, and are not refreshed later.
        /// </summary>
        private ScannedImageData scannedImageData;
        private IntPtr twainDeviceId = IntPtr.Zero;

        /// <summary>
        /// The handle identifies the worker session that owns the acquired page. Every native call
        /// in this class passes it back, so the handle must stay valid for as long as this object
        /// is used.
        /// </summary>
        internal ScannedImage(IntPtr instanceID)
        {

            // The handle is stored before ScannedImageData is built. That constructor reads
            // resolution and size through the same handle, and it can throw through ErrorHandler.
            twainDeviceId = instanceID;
            scannedImageData = new ScannedImageData(instanceID);
        }

        /// <summary>
        /// ScannedImageData object that encapsulates all properties
        /// that apply to the scanned image.
        /// </summary>
        [Browsable(false)]
        public ScannedImageData ScannedImageData
        {
            get
            {
                return scannedImageData;
            }
        }

		//Public Functions
		
		#region Get Hdib
        /// <summary>
        /// Returns an HDIB object value
        /// </summary>
        /// <returns>HDIB representing the acquired image</returns>
        /// <remarks>
        /// <note type="implementnotes">
        /// The scanned image is decompressed to memory once and remains in memory 
        /// until the next acquisition when it is destroyed unless an action is taken to 
        /// move it out of a common storage area ( ToHdib, ToHBitmap, SaveToFile etc.) copies the image 
        /// out of common storage and returns the handle to the copy. 
        /// The copy is not modified by future scanner action.
        /// </note>
        /// </remarks>
        public IntPtr ToHdib()
		{
			int status = 0;
			IntPtr hDib;

						
			// The public overload always passes the fixed method code 3931. The private overload
			// instead takes the code from an ExpectedPrivateToHdibMethods value.
			status = WorkerImports.WorkerGethDib(twainDeviceId, out hDib, 3931); // or get hdib for display which uses an hbitmap
			if(status != 0)
			{
				// If ErrorHandler returns instead of throwing, hDib is still returned, holding
				// whatever the worker wrote to it.
				ErrorHandler.HandleError(twainDeviceId, status);
				
			}
            // if the image is compressed we need to make sure it doesn't get
            // garbage collected pre-maturely or the compressed image will
            // disappear from memory.
            // We'll make sure to keep the instance alive as long as we're
            // working with the image.
            // after status checks as they may throw exceptions.
            GC.KeepAlive(this);
			return(hDib);
		}

        /// <summary>
        /// This does the same as the public ToHdib, except the caller chooses which worker
        /// retrieval method produces the handle.
        /// </summary>
        private IntPtr ToHdib(HdibMethods.HdibMethods.ExpectedPrivateToHdibMethods method)
        {
            int status = 0;
            IntPtr hDib;


            status = WorkerImports.WorkerGethDib(twainDeviceId, out hDib, (int)method); // or get hdib for display which uses an hbitmap
            if (status != 0)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            // if the image is compressed we need to make sure it doesn't get
            // garbage collected pre-maturely or the compressed image will
            // disappear from memory.
            // We'll make sure to keep the instance alive as long as we're
            // working with the image.
            // after status checks as they may throw exceptions.
            GC.KeepAlive(this);
            return (hDib);
        }
		

        #endregion

        #region Transfer
        /// <summary>
		/// Supports destination types: Object, (UIElement, VisualBrush, ImageBrush)
		/// </summary>
		/// <param name="Destination">WPF object that a bitmap will be assigned to.</param>
        public void TransferTo(object Destination)
		{
			// The work is delegated to the HdibMethods helper, so the set of destination types it
			// accepts is decided there.
			Drarivan.HdibMethods.HdibMethods.TransferTo(this, Destination);
		}

		#endregion

        #region CopyTo
        /// <summary>
        /// Supports destination types:
        /// <list type="bullet">
        ///     <item>Bitmap</item><item>Image</item><item>ImageBrush</item><item>ImageList</item>
        ///    <item>byte[]</item><item>IntPtr</item><item>IntPtr&amp;</item><item>PictureBox</item>
        /// </list>
        /// <note type="implementnotes">
        /// Supports types System.Drawing.Bitmap, System.Windows.Media.ImageBrush,System.Drawing.Image,
        /// System.Windows.Forms.ImageList, System.Drawing.PictureBox
        /// And IntPtr which is dereferenced and has a VDib copied into it.
        /// IntPtr&amp; which will have an VDib allocated and an hdib handle stored in the IntPtr.
        ///  
        /// </note>
        /// </summary>
        /// <param name="Destination">Object of one of the above types.</param>
        public void CopyTo(object Destination)
        {
            // The accepted destination types and how each one is filled are decided by the
            // HdibMethods helper.
            Drarivan.HdibMethods.HdibMethods.CopyTo(this, Destination);
        }
        #endregion

        #region Save To Stream/File
        /// <summary>
        /// Saves the source Compressed data to a Stream object.
        /// </summary>
        /// <remarks>
        /// <note type="implementnotes">
        /// Does not support Session Palette.
        /// </note>
        /// </remarks>
        /// <param name="stream">Stream to write the temporary file to.</param>
        public void SaveSourceCompressedImageToStream(Stream stream)
        {
                int status;

            IntPtr hGlobal = IntPtr.Zero;

            // This returns the data as the source delivered it, so no save options are applied.
            // The buffer is handed to WriteStream, which unlocks and frees it.
            status = WorkerImports.WorkerGetSourceCompressedImage(twainDeviceId, out hGlobal);

            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                // The return stops a failed or empty hGlobal from reaching WriteStream. That only
                // helps if ErrorHandler returns instead of throwing.
                return;
            }

				WriteStream(stream, hGlobal);

        }

        /// <summary>
        /// Saves the source compressed data to a given file.
        /// </summary>
        /// <param name="filename">Filename to create.</param>
        /// <remarks>
        /// <note type="notes">
        /// <para>
        /// You must remove any extra file extesions  (e.g. .tiff, .jpg, .pdf) so just end up with the base file name. 
        /// </para>
        /// </note>
        /// <note type="implementnotes">
        /// Does not support session Palette.
        /// </note>
        /// </remarks>

        public void SaveSourceCompressedImageToFile(string filename)
        {
            // The worker writes the file itself, so no data passes through managed memory here.
            int status = WorkerImports.WorkerSaveSourceToFile(twainDeviceId, filename);

            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                return;
            }
        }


		/// <summary>
		/// Saves the image to a stream. Can be in any format supported by the TwainPro Library.
		/// </summary>
        /// <remarks>
        /// <note type="inherit">
        /// See <elink location="866b114a-47c3-458c-b88c-25636ca9f597#ID4E7C"/> topic for additional information on saving to the supported formats.
        /// See <elink location="De289e3a-c93e-4bb4-80ba-325427a495d3#ID4E20"/> for additional information on the uncompressed image in the  
        /// TwainPro Library and the additional work required by the developer is you modify the TWAIN driver's acquired image.
        /// </note>        
        /// </remarks>
        [Obsolete("Deprecated, please use SaveToStream(System.IO.Stream stream, SaveOptions saveOptions) or SaveSourceCompressedImageToStream(System.IO.Stream stream) instead.")]
        public void SaveStream(Stream stream, ScannedImageFormat theFormat)
		{
			int status;

			IntPtr hGlobal = IntPtr.Zero;

			//Set the file type
			status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, (int)theFormat);
			if(status != TwainProConstants.TWPPRST_SUCCESS)
			{
				ErrorHandler.HandleError(twainDeviceId, status);
				return;
			}
            // Any options still stored in the worker from an earlier save remain in effect,
            // because this method sets only the file type.
            status = WorkerImports.WorkerGetCompressedImageBroken(twainDeviceId, out hGlobal);
			
			if(status != TwainProConstants.TWPPRST_SUCCESS)
			{
				ErrorHandler.HandleError(twainDeviceId, status);
				return;
			}

				WriteStream(stream, hGlobal);

		}

        
        /// <summary>
        /// Saves the image to a stream. Can be in any format supported by the TwainPro Library.
        /// </summary>
        /// <remarks>
        /// <note type="inherit">
        /// See <elink location="866b114a-47c3-458c-b88c-25636ca9f597#ID4E7C"/> topic for additional information on saving to the supported formats.
        /// See <elink location="De289e3a-c93e-4bb4-80ba-325427a495d3#ID4E20"/> for additional information on the uncompressed image in the  
        /// TwainPro Library and the additional work required by the developer is you modify the TWAIN driver's acquired image.
        /// </note>        
        /// </remarks>
        public void SaveToStream(Stream stream, SaveOptions saveOptions)
        {
            int status;

            IntPtr hGlobal = IntPtr.Zero;

            bool isTiff = false;

            // put FTP info into dll
            status = WorkerImports.WorkerSetFTPUserName(twainDeviceId, saveOptions.FtpOptions.GetUserName());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetFTPPassword(twainDeviceId, saveOptions.FtpOptions.GetPassword());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetProxyServer(twainDeviceId, saveOptions.FtpOptions.GetProxy());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            // Each branch sets the worker's file type and its options. The encoder reads those
            // settings when WorkerGetTwainProCompressedImage runs, so this switch must stay before
            // that call.
            switch (saveOptions.Format)
            {
                case ScannedImageFormat.Jpeg:
                    SetSaveOptionsJpeg(saveOptions);
                    break;
                case ScannedImageFormat.Pdf:
                    SetSaveOptionsPdf(saveOptions);
                    break;
                case ScannedImageFormat.Tiff:
                    isTiff = true;
                    SetSaveOptionsTiff(saveOptions);
                    break;
                case ScannedImageFormat.Bmp:
                    SetSaveOptionsBmp(saveOptions);
                    break;
                case ScannedImageFormat.Pic:
                    SetSaveOptionsPic(saveOptions);
                    break;
                case ScannedImageFormat.Png:
                    SetSaveOptionsPng(saveOptions);
                    break;
                case ScannedImageFormat.Default:
                    // A stream has no file name to infer a format from, so Default cannot be
                    // resolved here and is rejected.
                    throw new FileCreateException(7005, "Can't create file.");
            }

            status = WorkerImports.WorkerGetTwainProCompressedImage(twainDeviceId, out hGlobal);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            else
            {
                // WriteStream is given hGlobal only on success. On that path it also frees the
                // buffer.
                WriteStream(stream, hGlobal);
            }

            // After a TIFF save, the worker reports where it placed the IFD. Storing that offset
            // back into saveOptions lets a later multi-page save append after it.
            if (isTiff)
            {
                int ifdOffset = 0;
                status = WorkerImports.WorkerGetSaveIFDOffset(twainDeviceId, out ifdOffset);

                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
                saveOptions.Tiff.IFDOffset = ifdOffset;
            }
        }

        

        /// <summary>
        /// This copies a locked global memory block into the stream in pieces of up to 64000 bytes,
        /// then unlocks and frees the block. For example, 150000 bytes are written as 64000, 64000,
        /// then 22000, and the loop stops when the next chunk size reaches 0.
        /// </summary>
        private static void WriteStream(Stream stream, IntPtr hGlobal)
        {
            int bytes = 0;
            int bytesToWrite = 64000;
            IntPtr buffer = IntPtr.Zero;
            long bufferAddress = 0;
            int bufferSize = 0;
            int bytesLeft = 0;
            byte[] tempBytes;

            // If the lock fails, nothing is written. The block is still passed to
            // WorkerUnlockAndFreeBuffer below.
            int status = WorkerImports.WorkerLockBuffer(hGlobal, out buffer, out bufferSize);
            try
            {
            if (status == TwainProConstants.TWPRC_SUCCESS)
            {
                tempBytes = new byte[64000];
                // The first chunk is capped at the buffer size, so a block smaller than 64000
                // bytes is written in one pass. An empty block skips the loop entirely.
                if (64000 < bufferSize)
                {
                    bytesToWrite = 64000;
                }
                else
                {
                    bytesToWrite = bufferSize;
                }

                bytesLeft = bufferSize;
                while (bytesToWrite != 0)
                {
                    Marshal.Copy(buffer, tempBytes, 0, bytesToWrite);
                    stream.Write(tempBytes, 0, bytesToWrite);

                    bytes += bytesToWrite;

                    //Increment the stream
                    bufferAddress = buffer.ToInt64() + bytesToWrite;
                    buffer = new IntPtr(bufferAddress);

                    //Decrement the size
                    bytesLeft = bufferSize - bytes;

                    if (bytesLeft < 64000)
                    {
                        bytesToWrite = bytesLeft;
                    }
                    else
                    {
                        bytesToWrite = 64000;
                    }
                }

            }
            }
            finally
            {
            // The block is freed after writing, so hGlobal must not be used again by the caller.
            WorkerImports.WorkerUnlockAndFreeBuffer(hGlobal);
            }
		}
        #endregion

        #region Get Hbitmap
        /// <summary>
		/// Returns an HBITMAP object that represents the image.
		/// </summary>
        /// <returns>HBITMAP of the acquired image.</returns>
        public IntPtr ToHbitmap()
		{
			int status;
			IntPtr hBitmap = IntPtr.Zero;
						
			// The HBITMAP is returned to the caller without any call to WorkerDisposeGDIResource
			// on it. ToBitmap, by contrast, releases its own handle after copying.
			status = WorkerImports.WorkerGethBitmap(twainDeviceId, out hBitmap);
			if(status != 0)
			{
				ErrorHandler.HandleError(twainDeviceId, status);
			}
            // if the image is compressed we need to make sure it doesn't get
            // garbage collected pre-maturely or the compressed image will
            // disappear from memory.
            // We'll make sure to keep the instance alive as long as we're
            // working with the image.
            // after status checks as they may throw exceptions.
            GC.KeepAlive(this);
			return(hBitmap);
		}

        /// <summary>
        /// Creates a System.Drawing.Bitmap object from the image.
        /// </summary>
        /// <returns>System.Drawing.Bitmap object representing the acquired image.</returns>
        public Bitmap ToBitmap()
        {
            int status;
            Bitmap retVal = null;
            IntPtr hBitmap = IntPtr.Zero;
            // A fresh HBITMAP is requested here. Image.FromHbitmap makes its own copy, which is
            // why the native handle can be released immediately afterwards.
            status = WorkerImports.WorkerGethBitmap(twainDeviceId, out hBitmap);
            if (status != 0)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            else
            {
                retVal = System.Drawing.Image.FromHbitmap(hBitmap);
                // FromHbitmap does not carry the scan resolution across, so the DPI read at
                // construction is applied to the Bitmap.
                retVal.SetResolution(ScannedImageData.ResolutionX, scannedImageData.ResolutionY);
                // This releases the GDI handle only after FromHbitmap has copied it. Releasing it
                // earlier would leave nothing to copy.
                status = WorkerImports.WorkerDisposeGDIResource(twainDeviceId, hBitmap); // dispose of the DIB we created
                if (status != 0)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }

            }

            // This is null when the worker failed to produce the HBITMAP and ErrorHandler did not
            // throw.
            return retVal;
        }
        #endregion

        #region Clipboard

        /// <summary>
        /// Copies the image in the TwainSource buffer to the Windows Clipboard.
        /// </summary>
        public void CopyToClipboard()
        {
            int status = 0;

            status = WorkerImports.WorkerCopyToClipboard(twainDeviceId);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
        }

        /// <summary>
        /// Cuts the image in the TwainSource buffer to the Windows Clipboard.
        /// </summary>
        /// <remarks>
        /// <note type="notes">The image will be removed from the TwainSource Buffer.</note>
        /// </remarks>
        public void CutToClipboard()
        {
            int status = 0;

            // Unlike CopyToClipboard, this also takes the image out of the worker's buffer, so
            // later calls on this instance may find no image.
            status = WorkerImports.WorkerCutToClipboard(twainDeviceId);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
        }
        #endregion

        #region Save File
        /// <summary>
		/// Saves the image to the given filename.
		/// </summary>
		/// <param name="filename">The filename to save the image.</param>
        /// <remarks>
        /// <note type="notes">
        /// <para>
        /// When saving multiple stacked images to a single file, the last
        /// image saved in the sequence determines the SaveOptions
        /// settings for the entire multi-page collection. For instance,
        /// if a Jpeg image is stacked in a Tiff collection,
        /// the Jpeg compression settings will be applied to the
        /// entire Tiff document.
        /// </para>
        /// <para>
        /// In addition, all settings on the SaveOptions other than
        /// the Format setting, will be ignored when using the SaveOptions.MultiPage
        /// setting. Only the Format and type-specific SaveOptions settings will apply
        /// to pages following the first page of the multi-page image.
        /// </para>
        /// <para>
        /// If the image to be saved was acquired as a bitonal image, then the image will always
        /// be scaled to 8-bit grayscale when it is saved. If you wish to acquire the
        /// image as a bitonal image or if you wish for the image to remain in it's 
        /// acquired state then you should save in, 1-bit per pixel Tiff.
        /// </para>
        /// <para>
        /// If the source (TWAIN driver) uniqueness index (file name) is used, it should be removed before saving the image. This can be 
        /// done by setting this index to an empty string. The SDK saving capabilities will properly remove the index and place the save number into the name if the 
        /// multiple image options are set appropriately.
        /// </para>
        /// </note>
        /// <note type="inherit">
        /// See <elink location="866b114a-47c3-458c-b88c-25636ca9f597#ID4E7C"/> topic for additional information on saving to the supported formats.
        /// </note>        
        /// </remarks>
        [Obsolete("Deprecated, please use SaveToFile(System.String filename) or SaveSourceCompressedImageToFile(System.String filename) instead.")]
        public void SaveFile(string filename)
		{
			// This uses a freshly built SaveOptions, so the file type comes from its default
			// Format, or from the file extension when that is Default.
			SaveOptions saveOptions = new SaveOptions();

			this.SaveFile(filename, saveOptions);

		}

        /// <summary>
        /// Saves the image to the given filename.
        /// </summary>
        /// <param name="filename">The filename to save the image.</param>
        /// <remarks>
        /// <note type="notes">
        /// <para>
        /// When saving multiple stacked images to a single file, the last
        /// image saved in the sequence determines the SaveOptions
        /// settings for the entire multi-page collection. For instance,
        /// if a Jpeg image is stacked in a Tiff collection,
        /// the Jpeg compression settings will be applied to the
        /// entire Tiff document.
        /// </para>
        /// <para>
        /// In addition, all settings on the SaveOptions other than
        /// the Format setting, will be ignored when using the SaveOptions.MultiPage
        /// setting. Only the Format and type-specific SaveOptions settings will apply
        /// to pages following the first page of the multi-page image.
        /// </para>
        /// <para>
        /// If the image to be saved was acquired as a bitonal image, then the image will always
        /// be scaled to 8-bit grayscale when it is saved. If you wish to acquire the
        /// image as a bitonal image or if you wish for the image to remain in it's 
        /// acquired state then you should save in, 1-bit per pixel Tiff.
        /// </para>
        /// <para>      
        /// If the source (TWAIN driver) uniqueness index (file name) is used, it should be removed before saving the image. This can be 
        /// done by setting this index to an empty string. The SDK saving capabilities will properly remove the index and place the save number into the name if the 
        /// multiple image options are set appropriately.
        /// </para>
        /// <para>
        /// If your application does not use the ErrorCallback and you are saving to an FTP server with SaveOptions.FtpOptions directive EnableUserInterface set to false,
        /// your code must pass correct user name and password credentials to be successful.
        /// </para>
        /// </note>
        /// <note type="inherit">
        /// See <elink location="866b114a-47c3-458c-b88c-25636ca9f597#ID4E7C"/> topic for additional information on saving to the supported formats.
        /// </note>        
        /// </remarks>
        public void SaveToFile(string filename)
        {
            // A new SaveOptions is built per call, so nothing set on a caller's options object
            // carries over.
            SaveOptions saveOptions = new SaveOptions();

            this.SaveToFile(filename, saveOptions);

        }

		/// <summary>
		/// Saves the image to the given filename using the SaveOptions.
		/// </summary>
		/// <param name="filename">The filename to save the image.</param>
		/// <param name="saveOptions">SaveOptions object used for saving multi-page images.</param>
        /// <remarks>
        /// <note type="notes">
        /// <para>
        /// When saving multiple stacked images to a single file, the last
        /// image saved in the sequence determines the SaveOptions
        /// settings for the entire multi-page collection. For instance,
        /// if a Jpeg image is stacked in a Tiff collection,
        /// the Jpeg compression settings will be applied to the
        /// entire Tiff document.
        /// </para>
        /// <para>
        /// In addition, all settings on the SaveOptions other than
        /// the Format setting, will be ignored when using the SaveOptions.MultiPage
        /// setting. Only the Format and type-specific SaveOptions settings will apply
        /// to pages following the first page of the multi-page image.
        /// </para>
        /// <para>
        /// If the image to be saved was acquired as a bitonal image, then the image will always
        /// be scaled to 8-bit grayscale when it is saved. If you wish to acquire the
        /// image as a bitonal image or if you wish for the image to remain in it's 
        /// acquired state then you should save in, 1-bit per pixel Tiff.
        /// </para>
        /// <para>
        /// If the source (TWAIN driver) uniqueness index (file name) is used, it should be removed before saving the image. This can be 
        /// done by setting this index to an empty string. The SDK saving capabilities will properly remove the index and place the save number into the name if the 
        /// multiple image options are set appropriately.
        /// </para>
        /// </note>
        /// <note type="inherit">
        /// See <elink location="866b114a-47c3-458c-b88c-25636ca9f597#ID4E7C"/> topic for additional information on saving to the supported formats.
        /// </note>        
        /// </remarks>
        [Obsolete("Deprecated, please use SaveToFile(System.String filename, SaveOptions saveOptions) or SaveSourceCompressedImageToFile(System.String filename) instead.")]
        public void SaveFile(string filename, SaveOptions saveOptions)
		{
			int status = 0;
            bool isTiff = false;

            // FillData runs before the getters so that the user name, password and proxy sent to
            // the worker reflect the current FtpOptions.
            saveOptions.FtpOptions.FillData();
            // put FTP info into dll
            status = WorkerImports.WorkerSetFTPUserName(twainDeviceId, saveOptions.FtpOptions.GetUserName());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetFTPPassword(twainDeviceId, saveOptions.FtpOptions.GetPassword());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetProxyServer(twainDeviceId, saveOptions.FtpOptions.GetProxy());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            switch (saveOptions.Format)
            {
                case ScannedImageFormat.Jpeg:
                    SetSaveOptionsJpeg(saveOptions);
                    break;
                case ScannedImageFormat.Pdf:
                    SetSaveOptionsPdf(saveOptions);
                    break;
                case ScannedImageFormat.Tiff:
                    isTiff = true;
                    SetSaveOptionsTiff(saveOptions);
                    break;
                case ScannedImageFormat.Bmp:
                    SetSaveOptionsBmp(saveOptions);
                    break;
                case ScannedImageFormat.Pic:
                    SetSaveOptionsPic(saveOptions);
                    break;
                case ScannedImageFormat.Png:
                    SetSaveOptionsPng(saveOptions);
                    break;
                case ScannedImageFormat.Default:
                    // The format comes from the last four characters of the name, so only the
                    // listed three-letter extensions match. Names such as ".jpeg" or ".tiff" fall
                    // through to the unknown case. A name shorter than four characters makes
                    // Substring throw.
                    switch (filename.Substring(filename.Length - 4).ToLower())
                    {
                        case ".jpg":
                            SetSaveOptionsJpeg(saveOptions);
                            break;
                        case ".pdf":
                            SetSaveOptionsPdf(saveOptions);
                            break;
                        case ".tif":
                            isTiff = true;
                            SetSaveOptionsTiff(saveOptions);
                            break;
                        case ".bmp":
                            SetSaveOptionsBmp(saveOptions);
                            break;
                        case ".pic":
                            SetSaveOptionsPic(saveOptions);
                            break;
                        case ".png":
                            SetSaveOptionsPng(saveOptions);
                            break;
                        default:
                            // unknown file extension
                            throw new FileCreateException(7005, "Can't create file.");
                    }


                    break;
            }

            //Write out the image.
            status = WorkerImports.WorkerSaveFileBroken(twainDeviceId, filename);

            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            if (isTiff)
            {
                int ifdOffset = 0;
                status = WorkerImports.WorkerGetSaveIFDOffset(twainDeviceId, out ifdOffset);

                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
                // The IFD offset from this save is written back so a following multi-page TIFF
                // save can continue from it.
                saveOptions.Tiff.IFDOffset = ifdOffset;
            }
        }

        /// <summary>
        /// Saves the image to the given filename using the SaveOptions.
        /// </summary>
        /// <param name="filename">The filename to save the image.</param>
        /// <param name="saveOptions">SaveOptions object used for saving multi-page images.</param>
        /// <remarks>
        /// <note type="notes">
        /// <para>
        /// When saving multiple stacked images to a single file, the last
        /// image saved in the sequence determines the SaveOptions
        /// settings for the entire multi-page collection. For instance,
        /// if a Jpeg image is stacked in a Tiff collection,
        /// the Jpeg compression settings will be applied to the
        /// entire Tiff document.
        /// </para>
        /// <para>
        /// In addition, all settings on the SaveOptions other than
        /// the Format setting, will be ignored when using the SaveOptions.MultiPage
        /// setting. Only the Format and type-specific SaveOptions settings will apply
        /// to pages following the first page of the multi-page image.
        /// </para>
        /// <para>
        /// If the image to be saved was acquired as a bitonal image, then the image will always
        /// be scaled to 8-bit grayscale when it is saved. If you wish to acquire the
        /// image as a bitonal image or if you wish for the image to remain in it's 
        /// acquired state then you should save in, 1-bit per pixel Tiff.
        /// </para>
        /// <para>
        /// If the source (TWAIN driver) uniqueness index (file name) is used, it should be removed before saving the image. This can be 
        /// done by setting this index to an empty string. The SDK saving capabilities will properly remove the index and place the save number into the name if the 
        /// multiple image options are set appropriately.
        /// </para>
        /// <para>
        /// If your application does not use the ErrorCallback and you are saving to an FTP server with SaveOptions.FtpOptions directive EnableUserInterface set to false,
        /// your code must pass correct user name and password credentials to be successful.
        /// </para>
        /// </note>
        /// <note type="inherit">
        /// See <elink location="866b114a-47c3-458c-b88c-25636ca9f597#ID4E7C"/> topic for additional information on saving to the supported formats.
        /// </note>        
        /// </remarks>
        public void SaveToFile(string filename, SaveOptions saveOptions)
        {
            int status = 0;
            bool isTiff = false;

            // FtpOptions must be filled before its user name, password and proxy are read and sent
            // to the worker.
            saveOptions.FtpOptions.FillData();
            // put FTP info into dll
            status = WorkerImports.WorkerSetFTPUserName(twainDeviceId, saveOptions.FtpOptions.GetUserName());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetFTPPassword(twainDeviceId, saveOptions.FtpOptions.GetPassword());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetProxyServer(twainDeviceId, saveOptions.FtpOptions.GetProxy());
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            switch (saveOptions.Format)
            {
                case ScannedImageFormat.Jpeg:
                    SetSaveOptionsJpeg(saveOptions);
                    break;
                case ScannedImageFormat.Pdf:
                    SetSaveOptionsPdf(saveOptions);
                    break;
                case ScannedImageFormat.Tiff:
                    isTiff = true;
                    SetSaveOptionsTiff(saveOptions);
                    break;
                case ScannedImageFormat.Bmp:
                    SetSaveOptionsBmp(saveOptions);
                    break;
                case ScannedImageFormat.Pic:
                    SetSaveOptionsPic(saveOptions);
                    break;
                case ScannedImageFormat.Png:
                    SetSaveOptionsPng(saveOptions);
                    break;
                case ScannedImageFormat.Default:
                    // The format is inferred from the last four characters. Longer extensions such
                    // as ".jpeg" or ".tiff" are rejected, and names shorter than four characters
                    // throw in Substring.
                    switch (filename.Substring(filename.Length - 4).ToLower())
                    {
                        case ".jpg":
                            SetSaveOptionsJpeg(saveOptions);
                            break;
                        case ".pdf":
                            SetSaveOptionsPdf(saveOptions);
                            break;
                        case ".tif":
                            isTiff = true;
                            SetSaveOptionsTiff(saveOptions);
                            break;
                        case ".bmp":
                            SetSaveOptionsBmp(saveOptions);
                            break;
                        case ".pic":
                            SetSaveOptionsPic(saveOptions);
                            break;
                        case ".png":
                            SetSaveOptionsPng(saveOptions);
                            break;
                        default:
                            // unknown file extension
                            throw new FileCreateException(7005, "Can't create file.");
                    }


                    break;
            }

            //Write out the image.
            status = WorkerImports.WorkerSaveTwainProCompressedFile(twainDeviceId, filename);

            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            if (isTiff)
            {
                int ifdOffset = 0;
                status = WorkerImports.WorkerGetSaveIFDOffset(twainDeviceId, out ifdOffset);

                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
                // This keeps saveOptions in step with where the worker placed the IFD, for the
                // next page appended to the same TIFF.
                saveOptions.Tiff.IFDOffset = ifdOffset;
            }
        }

        #endregion

        #region Save options
        #region Save image options
        /// <summary>
        /// Every SetSaveOptions method begins by setting the worker's numeric file type code. Here
        /// JPEG is 3, and the values must match what the worker expects.
        /// </summary>
        private void SetSaveOptionsJpeg(SaveOptions saveOptions)
        {
            int status = 0;

            status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, 3);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            // The JPEG settings are sent one by one. A failure is reported and the remaining
            // settings are still sent.
            status = WorkerImports.WorkerSetSaveJPEGSubSampling(twainDeviceId, (int)saveOptions.Jpeg.SubSampling);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGLumFactor(twainDeviceId, saveOptions.Jpeg.Luminance);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGChromFactor(twainDeviceId, saveOptions.Jpeg.Chrominance);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGProgressive(twainDeviceId, saveOptions.Jpeg.Progressive);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
        }

        /// <summary>
        /// PDF is file type 5. Both the JBIG2 and the JPEG settings are sent, so the worker has
        /// whichever one the PDF compression choice needs.
        /// </summary>
        private void SetSaveOptionsPdf(SaveOptions saveOptions)
        {
            int status = 0;

            status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, 5);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetSaveJBIG2EncodeModeCompression(twainDeviceId, (int)saveOptions.Pdf.EncodeModeCompression);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJBIG2FileOrgCompression(twainDeviceId, (int)saveOptions.Pdf.FileOrganizationCompression);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJBIG2LoosenessCompression(twainDeviceId, saveOptions.Pdf.LoosenessCompression);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJBIG2InvertedRegion(twainDeviceId, saveOptions.Pdf.InvertedRegion);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGSubSampling(twainDeviceId, (int)saveOptions.Pdf.SubSampling);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGLumFactor(twainDeviceId, saveOptions.Pdf.Luminance);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGChromFactor(twainDeviceId, saveOptions.Pdf.Chrominance);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveJPEGProgressive(twainDeviceId, saveOptions.Pdf.Progressive);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSavePDFCompression(twainDeviceId, (int)saveOptions.Pdf.Compression);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSavePDFSwapBlackAndWhite(twainDeviceId, saveOptions.Pdf.SwapBlackAndWhite);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            // Multi-page mode is sent last, after all the encoder settings.
            status = WorkerImports.WorkerSetSaveMultiPage(twainDeviceId, saveOptions.Pdf.MultiPage);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
        }

        private void SetSaveOptionsBmp(SaveOptions saveOptions)
        {
            int status = 0;

            // BMP is file type 2 and takes no further options.
            status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, 2);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
        }
        private void SetSaveOptionsPng(SaveOptions saveOptions)
        {
            int status = 0;

            // PNG is file type 6.
            status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, 6);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetSavePNGInterlaced(twainDeviceId, saveOptions.Png.Interlaced);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSavePNGSwapRedAndBlue(twainDeviceId, saveOptions.Png.SwapRedAndBlue);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSavePNGUseTransparencyColor(twainDeviceId, saveOptions.Png.UseTransparencyColor);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            // The transparency colour is sent only when it is enabled. Otherwise the worker keeps
            // whatever colour it already holds.
            if (saveOptions.Png.UseTransparencyColor)
            {
                //Convert the .Net Color values to the OLE_COLOR value.
                int oleColor = ColorTranslator.ToOle(saveOptions.Png.TransparencyColor);

                status = WorkerImports.WorkerSetSavePNGTransparencyColor(twainDeviceId, oleColor);
                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
            }
            status = WorkerImports.WorkerSetSavePNGUseBackgroundColor(twainDeviceId, saveOptions.Png.UseBackgroundColor);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            if (saveOptions.Png.UseBackgroundColor)
            {
                int oleColor = ColorTranslator.ToOle(saveOptions.Png.BackgroundColor);

                status = WorkerImports.WorkerSetSavePNGBackgroundColor(twainDeviceId, oleColor);
                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
            }
            // The filter is converted to its integer value before being passed to the worker.
            status = WorkerImports.WorkerSetSavePNGFilter(twainDeviceId, Convert.ToInt32(saveOptions.Png.Filter));
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
        }

        private void SetSaveOptionsTiff(SaveOptions saveOptions)
        {
            int status = 0;

            // TIFF is file type 1.
            status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, 1);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetSaveMultiPage(twainDeviceId, saveOptions.Tiff.MultiPage);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveTIFFCompression(twainDeviceId, (int)saveOptions.Tiff.Compression);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            status = WorkerImports.WorkerSetSaveUseIFDOffset(twainDeviceId, saveOptions.Tiff.UseIFDOffset);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            // The offset from saveOptions is sent even when UseIFDOffset is false. Whether it is
            // used depends on the flag sent just before it.
            status = WorkerImports.WorkerSetSaveIFDOffset(twainDeviceId, saveOptions.Tiff.IFDOffset);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            // Once IFD set, must be False, otherwise SDK continues to set IFD after each save.
            saveOptions.Tiff.UseIFDOffset = false;
            // The JPEG settings are sent only for the two JPEG-based TIFF compressions. Other
            // compressions leave the worker's JPEG settings unchanged.
            if (saveOptions.Tiff.Compression == TiffCompression.JPEG6 || saveOptions.Tiff.Compression == TiffCompression.JPEG7)
            {
                status = WorkerImports.WorkerSetSaveJPEGSubSampling(twainDeviceId, (int)saveOptions.Tiff.JpegSubSampling);
                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
                status = WorkerImports.WorkerSetSaveJPEGLumFactor(twainDeviceId, saveOptions.Tiff.JpegLuminance);
                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
                status = WorkerImports.WorkerSetSaveJPEGChromFactor(twainDeviceId, saveOptions.Tiff.JpegChrominance);
                if (status != TwainProConstants.TWPPRST_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                }
            }
        }
        private void SetSaveOptionsPic(SaveOptions saveOptions)
        {
            int status = 0;

            // PIC is file type 4. The password is passed straight to the worker.
            status = WorkerImports.WorkerSetSaveFileType(twainDeviceId, 4);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);

            }
            status = WorkerImports.WorkerSetPICPassword(twainDeviceId, saveOptions.Pic.Password);
            if (status != TwainProConstants.TWPPRST_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
            }
            
        }
        #endregion
        #endregion
        #region Extended Image Info
        /// <summary>
        /// Uses the <see cref="Drarivan.TwainProSdk.ExtendedImageInfo"/> enumerated value to retrieve extended image
        /// information from the scanned image.
        /// </summary>
        /// <param name="extendedImageInfo"><see cref="Drarivan.TwainProSdk.ExtendedImageInfo"/> value that 
        /// represents the desired type of information to retrieve.</param>
        /// <returns>An object of type <see cref="Drarivan.TwainProSdk.ExtendedImageInfoContainer"/>.</returns>
        /// <remarks>
        /// <note type="inherit">
        /// See <elink location="6b938d7f-f2b8-427b-910f-fd34b6d1a772#ID4EGB"/> topic for different usages of
        /// the GetExtendedImageInfo method.
        /// </note>        
        /// </remarks>
        public ExtendedImageInfoContainer GetExtendedImageInfo(ExtendedImageInfo extendedImageInfo)
        {

            // This forwards to the Int32 overload, which accepts raw codes outside the enum.
            return GetExtendedImageInfo((int)extendedImageInfo);
        }
        /// <summary>
        /// Uses the <see cref="Drarivan.TwainProSdk.ExtendedImageInfo"/> enumerated value to retrieve extended image
        /// information from the scanned image.
        /// </summary>
        /// <param name="extendedImageInfo"><see cref="Drarivan.TwainProSdk.ExtendedImageInfo"/> value that 
        /// represents the desired type of information to retrieve.</param>
        /// <returns>An object of type <see cref="Drarivan.TwainProSdk.ExtendedImageInfoContainer"/>.</returns>
        /// <remarks>
        /// <note type="inherit">
        /// See <elink location="6b938d7f-f2b8-427b-910f-fd34b6d1a772#ID4EGB"/> topic for different usages of
        /// the GetExtendedImageInfo method.
        /// </note>        
        /// </remarks>
        public ExtendedImageInfoContainer GetExtendedImageInfo(Int32 extendedImageInfo)
        {
            // This temporarily points the worker's current capability at extended image info,
            // reads the result, and then restores the saved capability pair. Every failure after
            // the swap must call SetOriginalCapValues before returning.
            Int32 status = 0;
            Int32 origCapability = 0;
            Int32 origCapAdvanced = 0;
            ExtendedImageInfoContainer theExtInfo = new ExtendedImageInfoContainer(extendedImageInfo);

            // Save current capability values.
            status = WorkerImports.WorkerGetCapability(twainDeviceId, out origCapability);

            // Nothing has been changed yet at this point, so an early return here needs no
            // restore.
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                return null;
            }

            status = WorkerImports.WorkerGetCapAdvanced(twainDeviceId, out origCapAdvanced);

            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                return null;
            }

            // Set Capability to Extended Image Info type.
            status = WorkerImports.WorkerSetCapability(twainDeviceId, 101);

            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                SetOriginalCapValues(origCapability, origCapAdvanced);
                return null;
            }

            // Set Extended Image Info type.
            status = WorkerImports.WorkerSetCapAdvanced(twainDeviceId, extendedImageInfo);

            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                SetOriginalCapValues(origCapability, origCapAdvanced);
                return null;
            }

            // Set the Extended Image Info index.
            status = WorkerImports.WorkerSetCapExtInfoIndex(twainDeviceId, extendedImageInfo);

            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                SetOriginalCapValues(origCapability, origCapAdvanced);
                return null;
            }

            // Get result.
            status = WorkerImports.WorkerGetExtInfo(twainDeviceId);

            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                SetOriginalCapValues(origCapability, origCapAdvanced);
                return null;
            }

            // Confirm that extended information is supported.
            bool bSupported = false;
            status = WorkerImports.WorkerGetCapSupported(twainDeviceId, out bSupported);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                SetOriginalCapValues(origCapability, origCapAdvanced);
                return null;
            }
            else
            {
                if (!bSupported)
                {
                    // The original capability values are restored before the error is thrown.
                    SetOriginalCapValues(origCapability, origCapAdvanced);
                    ErrorHandler.HandleError(twainDeviceId, 7040);
                    return null;
                }

            }

            int think = 0;
            // A type value of 0 means a single value. Any other value is treated as a collection.
            status = WorkerImports.WorkerGetCapType(twainDeviceId, out think);
            if (status != TwainProConstants.TWPRC_SUCCESS)
            {
                ErrorHandler.HandleError(twainDeviceId, status);
                SetOriginalCapValues(origCapability, origCapAdvanced);
                return null;
            }
            // if item is single value, not a collection
            if (think == 0)
            {
                float fVal = 0;
                string sVal = "";
                status = WorkerImports.WorkerGetCapValue(twainDeviceId, out fVal);
                if (status != TwainProConstants.TWPRC_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                    SetOriginalCapValues(origCapability, origCapAdvanced);
                    return null;
                }
                IntPtr buffer;
                status = WorkerImports.WorkerGetCapString(twainDeviceId, out buffer);
                if (status != TwainProConstants.TWPRC_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                    SetOriginalCapValues(origCapability, origCapAdvanced);
                    return null;
                }

                sVal = Marshal.PtrToStringAnsi(buffer);

                //Check to see if it is a numeric value
                if (fVal != 0.0f || String.IsNullOrEmpty(sVal))
                {

                    ExtendedImageInfoContainerValueFloat floatObject = new ExtendedImageInfoContainerValueFloat();
                    floatObject.SetValue(fVal);

                    theExtInfo.Values.Add(floatObject);
                }
                else
                {
                    ExtendedImageInfoContainerValueString stringObject = new ExtendedImageInfoContainerValueString();
                    stringObject.SetValue(sVal);
                    theExtInfo.Values.Add(stringObject);
                }
            }
            else // item is a collection.
            {
                int itemCount = 0;
                status = WorkerImports.WorkerGetCapNumItems(twainDeviceId, out itemCount);
                if (status != TwainProConstants.TWPRC_SUCCESS)
                {
                    ErrorHandler.HandleError(twainDeviceId, status);
                    SetOriginalCapValues(origCapability, origCapAdvanced);
                    return null;
                }

                int i = 0;

                // A count of zero or less produces a container with no values.
                for (i = 0; i < itemCount; i++)
                {
                    float fVal = 0;
                    String sVal = "";
                    // Get the next item in the collection and assign it to the container
                    // as either a float value or a string value.
                    status = WorkerImports.WorkerGetCapItem(twainDeviceId, i, out fVal);
                    if (status != TwainProConstants.TWPRC_SUCCESS)
                    {
                        ErrorHandler.HandleError(twainDeviceId, status);
                        SetOriginalCapValues(origCapability, origCapAdvanced);
                        return null;
                    }
                    IntPtr buffer;
                    status = WorkerImports.WorkerGetCapItemString(twainDeviceId, i, out buffer);
                    if (status != TwainProConstants.TWPRC_SUCCESS)
                    {
                        ErrorHandler.HandleError(twainDeviceId, status);
                        SetOriginalCapValues(origCapability, origCapAdvanced);
                        return null;
                    }
                    sVal = Marshal.PtrToStringAnsi(buffer);
                    // Unlike the single-value branch, this calls sVal.Length and so assumes the
                    // string pointer is non-null.
                    if (fVal != 0.0f || sVal.Length == 0)
                    {
                        ExtendedImageInfoContainerValueFloat floatObject = new ExtendedImageInfoContainerValueFloat();

                        floatObject.SetValue(fVal);
                        theExtInfo.Values.Add(floatObject);
                    }
                    else
                    {
                        ExtendedImageInfoContainerValueString stringObject = new ExtendedImageInfoContainerValueString();

                        stringObject.SetValue(sVal);
                        theExtInfo.Values.Add(stringObject);
                    }
                }
            }

            // Restore next get transfer mode.
            SetOriginalCapValues(origCapability, origCapAdvanced);

            return theExtInfo;
        }

        // This sets the capability to the original value after making an extended info calls.
        private void SetOriginalCapValues(Int32 origCapability, Int32 origCapAdvanced)
        {
            // Status codes from these restore calls are ignored. This runs on error paths that are
            // already reporting another failure.
            WorkerImports.WorkerSetCapability(twainDeviceId, origCapability);
            WorkerImports.WorkerSetCapAdvanced(twainDeviceId, origCapAdvanced);
        }
        #endregion
        #region Disposable handlers.
		/// <summary>
		/// Releases the resources used by the scanned image.
		/// </summary>
        /// <exclude/>
        public void Dispose()
		{
            // Only the data object is disposed here. No native release is made for twainDeviceId
            // in this class.
            this.ScannedImageData.Dispose();
			GC.SuppressFinalize(this);
		}
        #endregion
    }
}
