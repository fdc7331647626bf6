using System.ComponentModel;


namespace Drarivan.TwainProSdk
{  
	/// <summary>	
  /// Serves as container class for parameters that are used when a PDF file is being saved.  
	/// </summary>	
	public class SaveOptionsPdf
	{
    /// <summary>
    /// These starting values are what a new SaveOptions reports until a caller changes them.
    /// </summary>
    private bool myPdfSwapBlackAndWhite = false;
		private bool myPdfMultipage = false;   
		private PdfCompression myPdfCompression = PdfCompression.Default;  
    /// <summary>
    /// The encode mode, file organization, looseness and inverted-region fields are described as
    /// JBIG2 settings. This class stores them whatever Compression holds.
    /// </summary>
    private EncodeModeCompression myEncodeMode = EncodeModeCompression.AutoDetect; 
    private FileOrganizationCompression myFileOrg = FileOrganizationCompression.Default;  
    /// <summary>
    /// Looseness is stored without a range check.
    /// </summary>
    private int myLooseness = 0;  
    private bool myInvertedRegion = false;   

		/// <summary>
		/// These JPEG fields are separate copies from SaveOptionsJpeg and start at the same values,
		/// 4:1:1 subsampling and quality 10.
		/// </summary>
		private bool myProg = false;
		private SubSampling mySubSampling = SubSampling.SubSampling411;
		private int myChrom = 10;
		private int myLum = 10;        
   
    internal SaveOptionsPdf()
    {      
    }
    
    /// <summary>	
    /// Gets or sets the compression type employed for saving a PDF file.
    /// </summary>	
    [DefaultValue(PdfCompression.Default)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets the compression type employed for saving a PDF file.")]
    public PdfCompression Compression 
    { 
      get {return myPdfCompression;} 
      // Setters store values as given. Nothing here checks that Compression agrees with the JBIG2
      // or JPEG fields or with MultiPage.
      set {myPdfCompression = value;} 
    }

    /// <summary>	
    /// Gets or sets a pixel value of zero to black or white.	
    /// </summary>	
    /// <remarks>
    /// Regardless of whether this parameter is TRUE or FALSE, a monochrome image will be 
    /// saved with the correct polarity in the PDF file. If this parameter has a value of TRUE, 
    /// then the pixel value of zero will be written out as white. If TRUE, an inversion table is 
    /// written out with the PDF, so that the XObject pixel values will be correctly interpreted at 
    /// printing/viewing time. For imaging or text data, this parameter should be TRUE (the default).
    /// </remarks>
    [DefaultValue(false)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets a pixel value of zero to black or white.")]
    public bool SwapBlackAndWhite 
    { 
      get {return myPdfSwapBlackAndWhite;} 
      set {myPdfSwapBlackAndWhite = value;} 
    }

		/// <summary>	
    /// Specifies whether the image is being saved to a multi-page file.
    /// </summary>	    
    [DefaultValue(false)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies whether the image is being saved to a multi-page file.")]
		public bool MultiPage
		{
      get
      {  
        return myPdfMultipage;
      }
      set
      {  
        myPdfMultipage = value;
      }
		}

    /// <summary>	
    /// Specifies the encoding mode to use when creating a JBIG2 compressed file.
    /// </summary>	
    [DefaultValue(EncodeModeCompression.AutoDetect)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the encoding mode to use when creating a JBIG2 compressed file.")]
    public EncodeModeCompression EncodeModeCompression 
    { 
      get {return myEncodeMode;} 
      set {myEncodeMode = value;} 
    }

    /// <summary>	
    /// Specifies the file organization when saving a JBIG2 compressed file.
    /// </summary>	
    [DefaultValue(FileOrganizationCompression.Default)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the file organization when saving a JBIG2 compressed file.")]
    public FileOrganizationCompression FileOrganizationCompression 
    { 
      get {return myFileOrg;} 
      set {myFileOrg = value;} 
    }

    /// <summary>	
    /// Specifies how loose to be when matching symbols and compressing text using either of the lossy text region encode modes.
    /// </summary>	
    [DefaultValue(0)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies how loose to be when matching symbols and compressing text using either of the lossy text region encode modes.")]
    public int LoosenessCompression 
    { 
      get {return myLooseness;} 
      set {myLooseness = value;} 
    }

    /// <summary>	
    /// Specifies whether the bits should be inverted prior to symbol analysis.
    /// </summary>	
    [DefaultValue(false)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies whether the bits should be inverted prior to symbol analysis.")]
    public bool InvertedRegion 
    { 
      get {return myInvertedRegion;} 
      set {myInvertedRegion = value;} 
    }

    /// <summary>	
    /// Specifies the subsampling type for saving JPEG compressed PDF files.
    /// </summary>	
    [DefaultValue(SubSampling.SubSampling411)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the subsampling type for saving JPEG compressed PDF files.")]
    public SubSampling SubSampling 
    { 
      get {return mySubSampling;} 
      set {mySubSampling = value;} 
    }

    /// <summary>	
    /// Specifies the chrominance quality setting for saving PDF files.
    /// </summary>	
    [DefaultValue(10)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the chrominance quality setting for saving PDF files.")]
    public int Chrominance 
    { 
      get {return myChrom;} 
      set {myChrom = value;} 
    }

    /// <summary>	
    /// Specifies the luminance quality setting for saving PDF files.
    /// </summary>	
    [DefaultValue(10)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the luminance quality setting for saving PDF files.")]
    public int Luminance 
    { 
      get {return myLum;} 
      set {myLum = value;} 
    }

    /// <summary>	
    /// Specifies whether JPEG compressed PDF files are to be saved as standard files or progressive files.
    /// </summary>	
    [DefaultValue(false)]
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies whether JPEG compressed PDF files are to be saved as standard files or progressive files.")]
    public bool Progressive 
    { 
      get {return myProg;} 
      set {myProg = value;} 
    }      
  }	
}
