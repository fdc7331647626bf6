/*
 * Holds the settings for saving TIFF images: the compression type, a multi-page flag, a fast
 * multi-page write mode with its IFD offset, and subsampling and quality values for JPEG
 * compression. Only the UseIFDOffset setter does more than store its value: it also clears
 * IFDOffset, so UseIFDOffset must be set before IFDOffset. The other properties store values as
 * given, with no range checks and no link between them. Every property is hidden from the
 * designer.
 */
using System.ComponentModel;

namespace Drarivan.TwainProSdk
{
	/// <summary>
	/// Summary description for SaveOptionsTiff.
	/// </summary>
	public class SaveOptionsTiff
	{
		/// <summary>
		/// Has no initializer, so it starts at the enum's zero value.
		/// </summary>
		private TiffCompression myTiffCompression;
		private bool myMultipage;

		private bool myUseIFDOffset;
		private int myIFDOffset;

		/// <summary>
		/// These three JPEG values are stored whatever Compression is set to, and nothing here ties
		/// them to a JPEG compression type.
		/// </summary>
		private SubSampling jpegSubSampling = SubSampling.SubSampling411;
		private int jpegChrominance = 10;
		private int jpegLuminance = 10;


		internal SaveOptionsTiff()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Gets or sets the compression type employed for saving a TIFF file.")]
		[DefaultValue(TiffCompression.NoCompression)]
		public TiffCompression Compression
		{
			get
			{
				return myTiffCompression;
			}

			set 
			{
				myTiffCompression = value;
			}
		}


		[Browsable(false)]
		[Description("Specifies whether the image is being saved to a multi-page file.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(false)]
		public bool MultiPage
		{
			get 
			{
				return myMultipage;
			}

			set 
			{
				myMultipage = value;
			}
		}


		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(false)]
		[Description("Enables or disables fast multi-page TIFF writes.")]
		public bool UseIFDOffset
		{
			get
			{
				return myUseIFDOffset;
			}

			// The clearing happens on every set, even to the same value. For example, with
			// IFDOffset at 5000, setting UseIFDOffset to true makes IFDOffset read 0.
			set
			{
				myUseIFDOffset = value;
				myIFDOffset = 0;  //reset offset to zero each time the fast save toggle is changed.

			}
		}	// UseIFDOffset property


		[DefaultValue(0)]
		[Description("Location to append the next tiff page when fast saving of multi-page tiff files is invoked.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int IFDOffset
		{
			get 
			{
				return myIFDOffset;
			}

			// Stored as given, with no check for negative values and no check that UseIFDOffset is
			// true.
			set
			{
				myIFDOffset = value;
			}
		}	// IFDOffset property


		[Browsable(false)]
		[Description("Specifies the subsampling type for saving JPEG files.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(SubSampling.SubSampling411)]
		public SubSampling JpegSubSampling
		{
			get
			{
				return jpegSubSampling;
			}
			set
			{
				jpegSubSampling = value;
			}
		}


		[Description("Specifies the chrominance quality setting when using a JPEG compression type.")]
		[DefaultValue(10)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int JpegChrominance
		{
			get
			{
				return jpegChrominance;
			}
			set
			{
				jpegChrominance = value;
			}
		}


		[Description("Specifies the luminance quality setting when using a JPEG compression type.")]
		[Browsable(false)]
		[DefaultValue(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int JpegLuminance
		{
			get
			{
				return jpegLuminance;
			}
			set
			{
				jpegLuminance = value;
			}
		}
	}	// class
}	// namespace
