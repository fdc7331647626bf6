 
 
 

using System.ComponentModel;


namespace Drarivan.TwainProSdk
{  
	/// <summary>
	/// Contains settings that pertain to the saving of JPEG images.
	/// </summary>
	public class SaveOptionsJpeg
	{
		/// <summary>
		/// Keep these starting values in step with the DefaultValue attributes below.
		/// </summary>
		private bool myProg = false;
		private SubSampling mySubSampling = SubSampling.SubSampling411;
		private int myChrom = 10;
		private int myLum = 10;        
    
    internal SaveOptionsJpeg()
    {      
    }
    
    /// <summary>	
    /// Specifies the subsampling type for saving JPEG files.
    /// </summary>	
		[DefaultValue(SubSampling.SubSampling411)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the subsampling type for saving JPEG files.")]
		public SubSampling SubSampling
		{
			get{return mySubSampling;}
			set{mySubSampling = value;}
		}
		
		/// <summary>	
    /// Specifies the chrominance quality setting for saving JPEG files.
    /// </summary>	
		[DefaultValue(10)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the chrominance quality setting for saving JPEG files.")]
		public int Chrominance
		{
			get{return myChrom;}
			// Quality values are stored without a range check.
			set{myChrom = value;}
		}
		
		/// <summary>	
    /// Specifies the luminance quality setting for saving JPEG files.
    /// </summary>	
		[DefaultValue(10)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies the luminance quality setting for saving JPEG files.")]
		public int Luminance
		{
			get{return myLum;}
			set{myLum = value;}
		}
		
		/// <summary>	
    /// Specifies whether JPEG files are to be saved as standard files or progressive files.
    /// </summary>	
		[DefaultValue(false)]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Specifies whether JPEG files are to be saved as standard files or progressive files.")]
		public bool Progressive
		{
			get{return myProg;}
			set{myProg = value;}
		}
	}
}
