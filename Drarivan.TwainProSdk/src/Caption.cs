using System.ComponentModel;
using System;
using System.Drawing;

namespace Drarivan.TwainProSdk
{  
	/// <summary>
	/// Controls the drawing of caption text onto still frame photos.
	/// </summary>
	public class Caption : IDisposable
	{
		#region Caption Implementation

		bool disposed = false;		
		private IntPtr twainDeviceId = IntPtr.Zero;
		private Font myFont;
		
		/// <summary>
		/// The handle passed in is used for every worker call on this object. The font created here
		/// is owned by this object and is disposed in Dispose(true).
		/// </summary>
		internal Caption(IntPtr instanceID) 
		{
            twainDeviceId = instanceID;
		    myFont = new Font("MS Sans Serif", 8);
		}

        /// <summary>
        /// The finalizer passes false so that the font, a managed object that may already be
        /// finalized, is not touched.
        /// </summary>
        ~Caption()
		{
			Dispose(false);
		}

		#endregion

		#region Public Properties

		/// <summary>	
    /// Gets or sets the text that will be placed on a still frame.
    /// </summary>	
		[DefaultValue("")]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets the text that will be placed on a still frame.")]
		public string Text
		{
			get
			{
				int ret = 0;
				string result = "";
        // Any non-zero return goes to ErrorHandler.HandleError. If that returns without throwing,
        // the getter carries on with whatever the out value holds.
        ret = WorkerImports.WorkerGetCaption(twainDeviceId, out result); 			
		    
        if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret);
        }         
				
        // A null string from the native side becomes an empty string, so this getter never returns
        // null.
        if (result == null)
				{
					return "";
				}
		
				return result;
			}
			set
			{
				int ret = 0;
		    string myValue = value; 				
        ret = WorkerImports.WorkerSetCaption(twainDeviceId, myValue);
        if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret);
        }   
			}
		}
				
		/// <summary>	
    /// Gets or sets the area to write the caption to a frame during a frame capture.
    /// </summary>	
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets the area to write the caption to a frame during a frame capture.")]
		public Rectangle Area
		{
			// The area is read through four separate worker calls, and each failing call is
			// reported on its own.
			get
			{
				int ret = 0;
				int myLeft = 0;
				int myTop = 0;
				int myWidth = 0;
				int myHeight = 0;
				Rectangle myRectangle;
        
				ret = WorkerImports.WorkerGetCaptionWidth(twainDeviceId, out myWidth);
				if (ret != 0)
				{
					ErrorHandler.HandleError(twainDeviceId,ret);
				}
			
				ret = WorkerImports.WorkerGetCaptionHeight(twainDeviceId, out myHeight);
				if (ret != 0)
				{
		      ErrorHandler.HandleError(twainDeviceId,ret);
				}
			
				ret = WorkerImports.WorkerGetCaptionTop(twainDeviceId, out myTop);
				if (ret != 0)
				{
			    ErrorHandler.HandleError(twainDeviceId,ret);
				}
				
				ret = WorkerImports.WorkerGetCaptionLeft(twainDeviceId, out myLeft);
				if (ret != 0)
				{
					ErrorHandler.HandleError(twainDeviceId,ret);
				}
		
				// Rectangle takes x, y, width, height, so left and top go first even though they
				// are fetched last.
				myRectangle = new Rectangle(myLeft, myTop, myWidth, myHeight);
				return myRectangle;			
			}
			
			set
			{
				int ret = 0;
				int myLeft = value.Left;
				int myTop = value.Top;
				int myWidth = value.Width;
				int myHeight = value.Height;
				
				// The four edges are written one call at a time. If a later call fails and
				// HandleError does not throw, the earlier values stay applied.
				ret = WorkerImports.WorkerSetCaptionLeft(twainDeviceId, myLeft);			
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}

				ret = WorkerImports.WorkerSetCaptionTop(twainDeviceId, myTop);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			
				ret = WorkerImports.WorkerSetCaptionWidth(twainDeviceId, myWidth);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			
				ret = WorkerImports.WorkerSetCaptionHeight(twainDeviceId, myHeight);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			}
		}

		/// <summary>	
    /// Determines if the Caption is clipped by the Width and Height of the Area property or clipped using the right and 
		/// bottom edges of the frame.
    /// </summary>	
		[DefaultValue(false)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Determines if the Caption is clipped by the Width and Height of the Area property or clipped using the right and bottom edges of the frame.")]
		public bool Clip
		{
			get
			{
				int ret = 0;
				bool result = false;
				
        ret = WorkerImports.WorkerGetClipCaption(twainDeviceId, out result);
        if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret);
        }   
        
				return result;

			}
			set
			{
				int ret = 0;
				bool result = value;
				
        ret = WorkerImports.WorkerSetClipCaption(twainDeviceId, result);
        if (ret != 0)
        {
          ErrorHandler.HandleError(twainDeviceId,ret);
        }   
        		
			}
		}

		/// <summary>	
    /// Sets the color used to draw the Caption on the current still frame.
    /// </summary>	
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Sets the color used to draw the Caption on the current still frame.")]
		public Color ForeColor
		{
			get
			{
				int ret = 0;
				int oleColor = 0;
				
				ret = WorkerImports.WorkerGetForeColor(twainDeviceId, out oleColor);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
        
				// The color crosses the native boundary as an OLE color int in 0x00BBGGRR order.
				// For example, Color.Red is 255.
				Color returnColor = ColorTranslator.FromOle(oleColor);
				return returnColor;
			}
			set
			{
				int ret = 0;							
				Color myColor = value;
				int oleColor = ColorTranslator.ToOle(myColor);
				
				ret = WorkerImports.WorkerSetForeColor(twainDeviceId, oleColor);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			}
		}

		/// <summary>	
    /// Specifies if a drop shadow should be placed under the caption.
    /// </summary>	
		[DefaultValue(true)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies if a drop shadow should be placed under the caption.")]
		public bool ShadowText
		{
			get
			{
				int ret = 0;
				bool result = false;
				
				ret = WorkerImports.WorkerGetShadowText(twainDeviceId, out result);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
				
				return result;
			}
			set
			{
				int ret = 0;
				bool myValue = value;
				
				ret = WorkerImports.WorkerSetShadowText(twainDeviceId, myValue);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			}
		}
	
		/// <summary>	
    /// Controls the horizontal alignment of the caption within the clipping rectangle.
    /// </summary>	
		[DefaultValue(Drarivan.TwainProSdk.HorizontalAlignment.Left)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Controls the horizontal alignment of the caption within the clipping rectangle.")]
		public HorizontalAlignment HorizontalAlignment
		{
			get
			{
				int ret = 0;
				int result = 0;
				
				ret = WorkerImports.WorkerGetHAlign(twainDeviceId, out result);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
		
				// The native int is cast to the enum without a range check, so an unknown number
				// gives an undefined enum value.
				return (HorizontalAlignment) result;
			}
			set
			{
				int ret = 0;
				int result = (int) value;
				
				ret = WorkerImports.WorkerSetHAlign(twainDeviceId, result);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			}
		}

		/// <summary>	
    /// Controls the vertical alignment of the caption within the clipping rectangle.
    /// </summary>	
		[DefaultValue(Drarivan.TwainProSdk.VerticalAlignment.Top)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Controls the vertical alignment of the caption within the clipping rectangle.")]
		public VerticalAlignment VerticalAlignment
		{
			get
			{
				int ret = 0;
				int result = 0;
				
				ret = WorkerImports.WorkerGetVAlign(twainDeviceId, out result);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
		
				// This is cast the same way as HorizontalAlignment, with no range check.
				return (VerticalAlignment) result;
			}
			set
			{
				int ret = 0;
				int result = (int) value;
				
				ret = WorkerImports.WorkerSetVAlign(twainDeviceId, result);
				if (ret != 0)
				{
          ErrorHandler.HandleError(twainDeviceId,ret);
				}
			}
		}
		
		/// <summary>	
    /// Sets the font used to draw the Caption on the current still frame.
    /// </summary>	
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Sets the font used to draw the Caption on the current still frame.")]
		public Font Font
		{
			// The font is kept only in this managed field, and no worker call is made. Assigning a
			// new font does not dispose the previous one; the font held at Dispose time is the one
			// that gets disposed.
			get
			{
				return myFont;
			}
			set
			{
				myFont = value;
			}
		}
		
		#endregion
				
		#region Finalization

		/// <summary>
		/// Releases the underlying unmanaged DLL that provides the TWAIN functionality.
		/// </summary>
		public void Dispose()
		{
			// Call the function that actually does the work
			Dispose(true);

			// This object will be cleaned up by the Dispose method.
			// Therefore, you should call GC.SupressFinalize to
			// take this object off the finalization queue
			// and prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposed flag makes repeated calls do nothing. The finally block sets it even if
		/// disposing the font throws.
		/// </summary>
		private void Dispose(bool disposing)
		{
			// Check to see if Dispose has already been called.
			if(!this.disposed)
			{
				// If disposing equals true, dispose all managed
				// and unmanaged resources.
				try
				{
					if(disposing)
					{
					  // Dispose managed resources.
						myFont.Dispose();
					}
				}
				finally
				{
					// Note that this is not thread safe.
					// Another thread could start disposing the object
					// after the managed resources are disposed,
					// but before the disposed flag is set to true.
					// If thread safety is necessary, it must be
					// implemented by the client.
					disposed = true;
				}		
			}
		}
		#endregion
	}
}
