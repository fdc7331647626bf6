/*
 * Holds the settings for saving PNG images: the compression filter, interlacing, a red and blue
 * swap, and transparency and background colors that each pair with a Use flag. Every property is a
 * plain get and set over its own field, with no validation and no link between properties. Only
 * code inside the assembly can create an instance. Each DefaultValue matches its field's
 * initializer, and every property is hidden from the designer.
 */
using System.Drawing;
using System.ComponentModel;

namespace Drarivan.TwainProSdk
{
	/// <summary>
	/// Summary description for SaveOptionsPng.
	/// </summary>
	public class SaveOptionsPng
	{
		private bool interlaced;
		private bool swapRedAndBlue;
		private bool useTransparencyColor;
		private bool useBackgroundColor;
		/// <summary>
		/// The color is kept even while UseTransparencyColor is false, and setting it does not turn
		/// that flag on. The same holds for the background color and UseBackgroundColor.
		/// </summary>
		private Color transparencyColor = Color.Black;
		private Color backgroundColor = Color.Black;		//sets the PNG background color
		private Filter filter = Filter.Optimal;

		internal SaveOptionsPng()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies the filter used for PNG compression.")]
		[Browsable(false)]
		[DefaultValue(Filter.Optimal)]
		public Filter Filter
		{
			get 
			{
				return filter;
			}
			set
			{
				filter = value;
			}
		}


		[Description("Specifies if the image is saved as interlaced or not.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(false)]
		public bool Interlaced
		{
			get
			{
				return interlaced;
			}
			set
			{
				interlaced = value;
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies if the image's Red and Blue pixels are swapped.")]
		[Browsable(false)]
		[DefaultValue(false)]
		public bool SwapRedAndBlue
		{
			get
			{
				return swapRedAndBlue;
			}
			set
			{
				swapRedAndBlue = value;
			}
		}

		[DefaultValue(false)]
		[Description("Specifies if the image is saved with a transparency color or not.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool UseTransparencyColor
		{
			get
			{
				return useTransparencyColor;
			}
			set
			{
				useTransparencyColor = value;
			}
		}


		[Browsable(false)]
		[DefaultValue(false)]
		[Description("Specifies if the image is saved with a background color.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool UseBackgroundColor
		{
			get
			{
				return useBackgroundColor;
			}
			set
			{
				useBackgroundColor = value;
			}
		}


		/// <summary>
		/// The "Black" string is converted to a Color through Color's type converter, so the
		/// designer's default matches the Color.Black initializer.
		/// </summary>
		[Description("Specifies the transparency color for the image.")]
		[DefaultValue(typeof(Color), "Black")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color TransparencyColor
		{
			get
			{
				return transparencyColor;
			}
			set
			{
				transparencyColor = value;
			}
		}


		[Description("Specifies the backgroundColor color for the image.")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(typeof(Color), "Black")]
		public Color BackgroundColor
		{
			get
			{
				return backgroundColor;
			}
			set 
			{
				backgroundColor = value;
			}
		}
	}
}
