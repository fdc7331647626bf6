/*
 * Holds the settings for saving ePIC images: a password, a subsampling mode, chrominance and
 * luminance quality values, and a progressive flag. Each property reads and writes only its own
 * backing field with no checks, so any string, enum value or integer is kept as given. Only code
 * inside the assembly can create an instance, through the internal constructor. Every property is
 * hidden from the designer's property grid and from designer serialization, and each DefaultValue
 * matches its field's initializer.
 */
using System.ComponentModel;

namespace Drarivan.TwainProSdk
{
	/// <summary>
	/// Summary description for SaveOptionsPic.
	/// </summary>
	public class SaveOptionsPic
	{
		private bool myProg; 
		/// <summary>
		/// Starts empty rather than null, but the setter accepts null, after which Password returns
		/// null.
		/// </summary>
		private string myPICPassword = "";
		private SubSampling mySubSampling = SubSampling.SubSampling411;
		/// <summary>
		/// Both quality values start at 10, and no range is enforced on either.
		/// </summary>
		private int myChrom = 10;
		private int myLum = 10;


		internal SaveOptionsPic()
		{
		}

		[DefaultValue("")]
		[Description("Gets or sets the password for an Encrypted Fabrikam Picture Corp (ePIC) file format.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Password
		{
			get 
			{
				return myPICPassword;
			}
			set 
			{
				myPICPassword = value;
			}
		}


		[Browsable(false)]
		[DefaultValue(SubSampling.SubSampling411)]
		[Description("Specifies the subsampling type for saving ePIC files.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SubSampling SubSampling
		{
			get
			{
				return mySubSampling;
			}
			set
			{
				mySubSampling = value;
			}
		}


		[Description("Specifies the chrominance quality setting for saving ePIC files.")]
		[DefaultValue(10)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Chrominance
		{
			get
			{
				return myChrom;
			}
			set
			{
				myChrom = value;
			}
		}


		[Description("Specifies the luminance quality setting for saving ePIC files.")]
		[DefaultValue(10)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Luminance
		{
			get
			{
				return myLum;
			}
			set
			{
				myLum = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(false)]
		[Description("Specifies whether ePIC files are to be saved as standard files or progressive files.")]
		[Browsable(false)]
		public bool Progressive
		{
			get
			{
				return myProg;
			}
			set 
			{
				myProg = value;
			}
		}

	}// class
}// namespace
