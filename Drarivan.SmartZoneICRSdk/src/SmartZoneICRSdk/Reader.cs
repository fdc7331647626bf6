// ICR counterpart of Drarivan.SmartZoneOCRSdk/src/SmartZoneOCRSdk/Reader.cs (the ICR SDK's own file is not in this folder; the two SDKs share this class).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using Drarivan.HdibMethods;

namespace Drarivan.SmartZoneICRSdk
{
    /// <summary>
    /// Reader provides the primary methods for calling SmartZone ICR.
    /// </summary>
    public class Reader
    {
        /// <summary>
        /// Constructs the reader by copying the instance ID and constructing the segmentation and character set objects.
        /// </summary>
        /// <param name="instanceId">An IntPtr to the SmartZone Instance ID.</param>
        public Reader(IntPtr instanceId)
        {
            // The instance ID is held, not owned: the SmartZoneICR component creates and destroys
            // it, so this reader must not be used after that component is disposed.
            m_ID = instanceId;
            // Both parameter objects start with their modified flag set, so the first analysis or
            // training call pushes every default to the engine.
            m_Segmentation = new Segmentation();
            m_CharacterSet = new CharacterSet();
        }

        /// <summary>
        /// Method is derived from the HdibMethods and calls an anonymous procedure.
        /// </summary>
        /// <param name="Target">An object that is ApplyTo-able.</param>
        /// <returns>A TextBlockResult containing the analyzed text.</returns>
        public TextBlockResult AnalyzeField( Object Target)
        {
            // Delegates to the IntPtr overload for whatever handle ApplyTo extracts from Target,
            // so parameter writing and result filling are the same as for a raw handle.
            return HdibMethods.HdibMethods.ApplyTo(new HdibMethods.HdibMethods.ApplyFunc<IntPtr, TextBlockResult>(x => { return AnalyzeField(x); } ), Target);
        }

        /// <summary>
        /// AnalyzeField reads a single field from a 1bpp bitmap using SmartZone ICR.
        /// </summary>
        /// <param name="handle">An IntPtr to the bitmap to analyze.</param>
        /// <returns>A TextBlockResult containing the analyzed text.</returns>
        public TextBlockResult AnalyzeField( IntPtr handle )
        {
            // Pending segmentation and character set changes must reach the engine before
            // analysis, or the read uses the previous settings.
            WriteParameters();
            int ret = 0;
            ret = WorkerImports.WorkerAnalyzeField( m_ID, handle );
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            // The result is built from the engine's current state after the call, so it reflects
            // this field only if HandleError threw on a failure; if it returned, the result may
            // hold data from an earlier read.
            TextBlockResult tbr = new TextBlockResult();

            tbr.FillResult(m_ID);
            return tbr;
        }

        /// <summary>
        /// AnalyzeField reads a single field from a 1bpp bitmap using SmartZone ICR.
        /// </summary>
        /// <param name="bitmap">Bitmap to analyze.</param>
        /// <returns>A TextBlockResult containing the analyzed text.</returns>
        public TextBlockResult AnalyzeField( Bitmap bitmap )
        {
            // Flushes changed parameters before the pixel format is checked, so settings reach the
            // engine even when the bitmap is rejected.
            WriteParameters();

            Rectangle	rect;
            BitmapData	data;
            int			invert;
            Color		c0, c1;			
            int			ret = 0;

            // Only 1bpp indexed bitmaps are passed as raw rows; any other format goes to
            // HandleError with code 8003.
            if (bitmap.PixelFormat == PixelFormat.Format1bppIndexed)
			{
                rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                // Locking pins the pixel buffer so Scan0 stays valid for the native call; it must
                // be unlocked afterwards whether or not the engine reports an error.
                data = bitmap.LockBits(rect,	
						System.Drawing.Imaging.ImageLockMode.ReadWrite, bitmap.PixelFormat);
					
				invert = 0;
				// A 1bpp palette whose first entry is brighter than its second stores white as 0,
				// so invert = 1 tells the engine to flip bits; a palette with other than two
				// entries is sent as is.
				if( bitmap.Palette.Entries.Length == 2 )
				{
					c0 = (Color)bitmap.Palette.Entries.GetValue(0);
					c1 = (Color)bitmap.Palette.Entries.GetValue(1);
					if( c0.GetBrightness() > c1.GetBrightness() )
					{
						invert = 1;
					}
				}

				// These repeat the writes above; with force = false they do nothing unless a
				// setting changed in between.
				m_Segmentation.WriteParameters(m_ID, false);
				m_CharacterSet.WriteParameters(m_ID, false);
				
				ret = 0;		
				// Width comes from the bitmap while Stride is the padded row length in bytes, e.g.
				// 100 pixels at 1bpp use 13 bytes but Stride is 16.
				ret = WorkerImports.WorkerAnalyzeFieldBitmap1bpp(m_ID, data.Height, 
					bitmap.Width, data.Stride, invert, data.Scan0);
	
				// Unlocked before the error is handled, so an exception from HandleError does not
				// leave the bitmap locked.
				bitmap.UnlockBits(data);
				if (ret != 0)
				{
					ErrorHandler.HandleError(ret);
				}				
				
			}
			else
			{
                ErrorHandler.HandleError(8003);
			}

            // Reached on the error paths too if HandleError returns, in which case the result
            // reflects the engine's last state.
            TextBlockResult tbr = new TextBlockResult();

            tbr.FillResult(m_ID);

            return tbr;
        }

        /// <summary>
        /// Analyzes a single character from a bitmap handle.
        /// </summary>
        /// <param name="handle">An IntPtr to the bitmap to analyze.</param>
        /// <returns>A CharacterResult containing the analyzed text.</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public CharacterResult AnalyzeCharacter( IntPtr handle)
        {
            WriteParameters();
            int ret = 0;
            ret = WorkerImports.WorkerAnalyzeCharacter( m_ID, handle );
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            CharacterResult cr = new CharacterResult();

            cr.FillResult(m_ID);
            return cr;
        }

        /// <summary>
        /// Analyzes a single character from a 1bpp bitmap.
        /// </summary>
        /// <param name="bitmap">A Bitmap containing the analyzed text.</param>
        /// <returns>A CharacterResult containing the analyzed text.</returns>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public CharacterResult AnalyzeCharacter( Bitmap bitmap)
        {
            // Same flow as the AnalyzeField bitmap overload, but reads a single character into a
            // CharacterResult.
            WriteParameters();

            Rectangle	rect;
            BitmapData	data;
            int			invert;
            Color		c0, c1;			
            int			ret = 0;

            if (bitmap.PixelFormat == PixelFormat.Format1bppIndexed)
            {
                rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                data = bitmap.LockBits(rect,	
                    System.Drawing.Imaging.ImageLockMode.ReadWrite, bitmap.PixelFormat);
					
                // Palette check as in AnalyzeField: a brighter entry 0 means bits must be inverted
                // for the engine.
                invert = 0;
                if( bitmap.Palette.Entries.Length == 2 )
                {
                    c0 = (Color)bitmap.Palette.Entries.GetValue(0);
                    c1 = (Color)bitmap.Palette.Entries.GetValue(1);
                    if( c0.GetBrightness() > c1.GetBrightness() )
                    {
                        invert = 1;
                    }
                }
				
                ret = 0;		
                ret = WorkerImports.WorkerAnalyzeCharacterBitmap1bpp(m_ID, data.Height, 
                    bitmap.Width, data.Stride, invert, data.Scan0);
	
                // Unlocked before error handling so a thrown error cannot leave the bitmap locked.
                bitmap.UnlockBits(data);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }				
				
            }
            else
            {
                ErrorHandler.HandleError(8003);
            }

            CharacterResult cr = new CharacterResult();

            cr.FillResult(m_ID);
            return cr;

        }

        /// <summary>
        /// Trains a character from a bitmap handle.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public void TrainCharacter( IntPtr handle, int trainChar, int trainType)
        {
            // Training uses the same segmentation and character set state as analysis, so pending
            // changes are flushed first.
            WriteParameters();
            int ret = 0;
            ret = WorkerImports.WorkerTrainCharacter( m_ID, handle, trainChar, trainType);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }

        }

        /// <summary>
        /// Trains an accent from a bitmap handle.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public void TrainAccent( IntPtr handle, int trainChar, int trainType)
        {
            WriteParameters();
            int ret = 0;
            ret = WorkerImports.WorkerTrainAccent( m_ID, handle, trainChar, trainType);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }

        }

        /// <summary>
        /// Trains a cluster from a bitmap handle.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public void TrainCluster( IntPtr handle, int trainChar, int trainType)
        {
            WriteParameters();
            int ret = 0;
            ret = WorkerImports.WorkerTrainCluster( m_ID, handle, trainChar, trainType);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
        }

        /// <summary>
        /// Returns the cluster of a character from a bitmap handle.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public int ClusterCharacter( IntPtr handle)
        {
            WriteParameters();
            int ret = 0;
            int bclust;
            // bclust is only meaningful when ret is 0; if HandleError returns instead of throwing,
            // whatever the native call left in it is returned.
            ret = WorkerImports.WorkerClusterCharacter(m_ID, handle, out bclust);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            return bclust;

        }

        /// <summary>
        /// Gets or Sets the Segmentation parameters for the reader.
        /// </summary>
        public Segmentation Segmentation
        {
            get
            {
                return m_Segmentation;
            }
            set
            {
                // Replacing the object forces a full write, because the new object's modified flag
                // says nothing about what the engine currently holds.
                m_Segmentation = value;
                // A null value is stored before this call, so it throws here and also leaves the
                // reader holding null.
                m_Segmentation.WriteParameters(m_ID, true);
            }
        }

        /// <summary>
        /// Gets or Sets the CharacterSet parameters for the reader.
        /// </summary>
        public CharacterSet CharacterSet
        {
            get
            {
                return m_CharacterSet;
            }
            set
            {
                m_CharacterSet = value;
                // Forced for the same reason as the Segmentation setter: the engine must match the
                // newly assigned object.
                m_CharacterSet.WriteParameters(m_ID, true);
            }
        }

        /// <summary>
        /// Gets or Sets the out area parameter of the Reader.
        /// </summary>
        public Rectangle Area
        {
            get
            {
                int ret = 0;
                int left, top, width, height;
                // Read from the engine on each access, not cached, so it reflects changes made by
                // ReadFromStream.
                ret = WorkerImports.WorkerGetArea( m_ID, out left, out top, out width, out height);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                Rectangle rect = new Rectangle( left, top, width, height);
                return rect;

            }
            set
            {
                int ret = 0;
                ret = WorkerImports.WorkerSetArea( m_ID, value.X, value.Y, value.Width, value.Height);
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }

        /// <summary>
        /// Gets or Sets the out field type parameter of the reader.
        /// </summary>
        public FieldType FieldType
		{
			get
			{
                int ret = 0;
                int fieldType;
                ret = WorkerImports.WorkerGetFieldType( m_ID, out fieldType);
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
                // The engine's integer is cast without range checking, so an unknown value yields
                // an undefined FieldType.
                return (FieldType)fieldType;
			}
			set
			{
                int ret = 0;
                ret = WorkerImports.WorkerSetFieldType( m_ID, (int)value);
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
        	}
		}

        /// <summary>
        /// Gets and sets the out minimum confidence parameter of the reader.
        /// </summary>
        public int MinimumCharacterConfidence
        {
            get
            {
                int ret = 0;
                int minimumCharacterConfidence;
                ret = WorkerImports.WorkerGetMinimumCharacterConfidence( m_ID, out minimumCharacterConfidence);
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
                return minimumCharacterConfidence;

            }
            set
            {
            
                int ret = 0;
                ret = WorkerImports.WorkerSetMinimumCharacterConfidence( m_ID, value);
                if (ret != 0) 
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }

        /// <summary>
        /// Gets or sets the out rejection character parameter of the reader.
        /// </summary>
        public Char RejectionCharacter
        {
            get
            {
                int ret = 0;
                int rejectChar;
                ret = WorkerImports.WorkerGetRejectCharacter( m_ID, out rejectChar);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                // Convert.ToChar throws OverflowException if the engine returns a value outside 0
                // to 65535.
                return Convert.ToChar( rejectChar);

            }
            set
            {
                int ret = 0;
                int rejectChar = Convert.ToInt32( value);
                ret = WorkerImports.WorkerSetRejectCharacter( m_ID, rejectChar);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }

        /// <summary>
        /// Method to get the current reader's applied regular expression.
        /// </summary>
        /// <returns>The string value of the applied regular expression.</returns>
        public String GetRegularExpression()
        {
            String regex;
            IntPtr str;
            int ret = 0;
            ret = WorkerImports.WorkerGetRegularExpression(m_ID, out str);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            // The engine returns a UTF-16 pointer; a zero pointer gives null rather than an empty
            // string.
            regex = Marshal.PtrToStringUni(str);
            return regex;
        }

        /// <summary>
        /// Sets the applied regular expression the current reader.
        /// </summary>
        /// <param name="newRegex">A String value. Can use any of the QRegExp like pattern options.</param>
        public void SetRegularExpression(String newRegex)
        {
           int ret = 0;
           // The string is passed straight to the engine; pattern syntax is checked only by the
           // engine's return code.
           ret = WorkerImports.WorkerSetRegularExpression(m_ID, newRegex);
           if (ret != 0)
           {
              ErrorHandler.HandleError(ret);
           }
        }

        /// <summary>
        /// Method to add a new entry to the data valdiation entry for the current reader.
        /// </summary>
        /// <param name="newEntry">A String.</param>
        public void DataValidationListAddEntry(String newEntry)
        {
            int ret = 0;
            ret = WorkerImports.WorkerDataValidationListAddEntry(m_ID, newEntry);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
        }

        /// <summary>
        /// Method to remove an entry from the data validation list of the current reader.
        /// </summary>
        /// <param name="entry">The entry to remove.</param>
        public void DataValidationListRemoveEntry(String entry)
        {
            int ret = 0;
            ret = WorkerImports.WorkerDataValidationListRemoveEntry(m_ID, entry);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
        }

        /// <summary>
        /// Method to completely clear the data validation list for the current reader.
        /// </summary>
        public void DataValidationListClear()
        {
            int ret = 0;
            ret = WorkerImports.WorkerDataValidationListClear(m_ID);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
        }

        /// <summary>
        /// The count of entries in for the validation list of the current reader.
        /// </summary>
        public int DataValidationListCount
        {
            get
            {
                int ret = 0;
                int entryCount;
                ret = WorkerImports.WorkerDataValidationListCount(m_ID, out entryCount);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                return entryCount;
            }
        }

        /// <summary>
        /// Retrieves the entry of the validation list in the index.
        /// </summary>
        /// <param name="index">The index to the list entries.</param>
        /// <returns>A string containing the text of the entry.</returns>
        public String DataValidationListGetAt(int index)
        {
            int ret = 0;
            String entry;
            IntPtr str;
            // Index bounds are not checked here; an out-of-range index is reported only through
            // the engine's return code.
            ret = WorkerImports.WorkerDataValidationListGetAt(m_ID, index, out str);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }

            // The returned pointer is read as UTF-16 and not freed here, so the engine keeps
            // ownership of that buffer.
            entry = Marshal.PtrToStringUni(str);
            return entry;
        }

        /// <summary>
        /// Sets the regular expression in the specified fieldType.
        /// </summary>
        /// <param name="field">A known FieldType.</param>
        /// <param name="regularExpression">A String value. Can use any of the QRegExp like pattern options.</param>
        public void SetFieldRegularExpression(FieldType field, String regularExpression)
        {
            int ret = 0;
            ret = WorkerImports.WorkerSetFieldRegularExpression(m_ID, (int)field, regularExpression);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
        }

        /// <summary>
        /// Gets the regular expression set for the specified fieldType.
        /// </summary>
        /// <param name="field">A known FieldType.</param>
        /// <returns>A string containing the regular expression.</returns>
        public String GetFieldRegularExpression(FieldType field)
        {
            String regularExpression = "";
            int ret;
            IntPtr str;

            ret = WorkerImports.WorkerGetFieldRegularExpression(m_ID, (int)field, out str);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
            // The empty-string initial value is always overwritten; a zero pointer from the engine
            // yields null.
            regularExpression = Marshal.PtrToStringUni(str);

            return regularExpression;
        }

        /// <summary>
        /// Clears the set regular expression from the field.
        /// </summary>
        /// <param name="field">A known FieldType.</param>
        public void ClearFieldRegularExpression(FieldType field)
        {
            int ret = 0;
            ret = WorkerImports.WorkerClearFieldRegularExpression(m_ID, (int)field);
            if (ret != 0)
            {
                ErrorHandler.HandleError(ret);
            }
        }

        /// <summary>
        /// Gets or sets the regular expression case insensitive parameter of the reader.
        /// </summary>
        public bool RegularExpressionCaseInsensitivity
        {
            get
            {
                int ret = 0;
                bool caseInsensitivity;
                ret = WorkerImports.WorkerGetRegularExpressionCaseInSensitivity(m_ID, out caseInsensitivity);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
                return caseInsensitivity;
            }
            set
            {
                int ret = 0;
                ret = WorkerImports.WorkerSetRegularExpressionCaseInSensitivity(m_ID, value);
                if (ret != 0)
                {
                    ErrorHandler.HandleError(ret);
                }
            }
        }

        /// <summary>
        /// Internal method to communicate changes to the Reader component with SmartZone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void WriteParameters()
        {
            // Segmentation is written before the character set; each write does nothing unless its
            // object changed.
            m_Segmentation.WriteParameters(m_ID, false);
            m_CharacterSet.WriteParameters(m_ID, false);
        }

        /// <summary>
        /// Internal method to read in changes to the Reader component from SmartZone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void ReadParameters()
        {
            // Overwrites local values with the engine's, so any unflushed local changes are lost;
            // called after loading a configuration.
            m_Segmentation.ReadParameters(m_ID);
            m_CharacterSet.ReadParameters(m_ID);
        }

        private Segmentation m_Segmentation;
        private CharacterSet m_CharacterSet;
        private IntPtr m_ID = IntPtr.Zero;
    }
}
