/*
 * Exposes an image's horizontal and vertical resolution in a chosen unit, using state held on the
 * parent ScanFix object. The parent stores the resolution in pixels per meter along with the
 * current unit. Reading Dimensions converts both axes with FromPixelsPerMeter using Units, while
 * writing Dimensions hands the values to the parent's setters. Units accepts only the units for
 * which the conversion helpers have a nonzero factor.
 */
using System.Windows.Forms;
using System.Drawing;
namespace Drarivan.ScanFixXpressSdk
{
	/// <summary>
	/// Provides access to image Resolution.
	/// </summary>
	public class Resolution{
		/// <summary>
		/// Parent image whose resolution fields this object reads and writes; the parameterless
		/// constructor leaves it null.
		/// </summary>
		private ScanFix parent;
		internal Resolution()
		{}

		internal Resolution(ref ScanFix pScanFix)
		{
			this.parent=pScanFix;
		}

		/// <summary>
		/// Provides access to the dimensions of the object
		/// </summary>
		/// <value>
		/// The Dimensions property gets or sets a SizeF that represents
		/// the width and height of the Image object.
		/// </value>
		public SizeF Dimensions
		{
			get
			{
				return this.getDimensions();
			}
			set
			{
				this.setDimensions(value);
			}
		}

		/// <summary>
		/// Provides access to the units of resolution
		/// </summary>
		/// <value>
		/// The units property gets or sets a GraphicsUnit that represents
		/// the Resolution Unit.
		/// </value>
		public GraphicsUnit Units
		{
			get
			{
				return this.parent.resolutionUnits;
			}
			set{
				ErrorInfo errorInfo;
				// Only these five units are accepted; Pixel, World and any undefined value are
				// logged and raised as library error 14003, leaving the stored unit unchanged.
				switch(value){
					case GraphicsUnit.Document:
					case GraphicsUnit.Display:
					case GraphicsUnit.Inch:
					case GraphicsUnit.Millimeter:
					case GraphicsUnit.Point:
						this.parent.resolutionUnits=value;
						break;
					default:
						errorInfo=new ErrorInfo();
						errorInfo.Number=14003;
						errorInfo.Message="The resolution unit is set to a bad enum value of: " + value.ToString();
						this.parent.WriteToWorkerLog(ErrorLevel.Development,errorInfo.Message);
						throw ErrorHandler.HandleLibraryError(errorInfo);
				}
			}
		}

		/// <summary>
		/// Divides a pixels-per-meter value by a per-unit factor, so 3937 in Inch gives 3937 /
		/// 39.37 = 100; Pixel, World and unknown units yield 0.
		/// </summary>
		internal static float FromPixelsPerMeter(GraphicsUnit unit, float res)
		{
			float retValue = res;

			switch (unit) 
			{
				case GraphicsUnit.Display:
					retValue /= 2952.75f;
					break;
				case GraphicsUnit.Document:
					retValue /= 11811f;
					break;
				case GraphicsUnit.Inch:
					retValue /= 39.37f;
					break;
				case GraphicsUnit.Millimeter:
					retValue /= 1000f;
					break;
				case GraphicsUnit.Pixel:
					retValue = 0;
					break;
				case GraphicsUnit.Point:
					retValue /= 2834.64f;
					break;
				case GraphicsUnit.World:
					retValue = 0;
					break;
				default:
					retValue = 0;
					break;
			}
			return retValue;
		}

		/// <summary>
		/// Inverse of FromPixelsPerMeter, multiplying by the same factors, so 300 in Inch gives 300
		/// * 39.37 = 11811; units without a factor yield 0.
		/// </summary>
		internal static float ToPixelsPerMeter(GraphicsUnit unit, float res)
		{
			float retValue = res;

			switch (unit) 
			{
				case GraphicsUnit.Display:
					retValue *= 2952.75f;
					break;
				case GraphicsUnit.Document:
					retValue *= 11811f;
					break;
				case GraphicsUnit.Inch:
					retValue *= 39.37f;
					break;
				case GraphicsUnit.Millimeter:
					retValue *= 1000f;
					break;
				case GraphicsUnit.Pixel:
					retValue = 0;
					break;
				case GraphicsUnit.Point:
					retValue *= 2834.64f;
					break;
				case GraphicsUnit.World:
					retValue = 0;
					break;
				default:
					retValue = 0;
					break;
			}
			return retValue;
		}		

		private SizeF getDimensions()
		{
			// Both axes use the current Units, so changing Units changes the reported values
			// without touching the stored resolution.
			float horizResolution = FromPixelsPerMeter(this.Units, this.parent.horizontalPixelsPerMeter);
			float vertResolution  = FromPixelsPerMeter(this.Units, this.parent.verticalPixelsPerMeter);
			SizeF retval = new SizeF(horizResolution, vertResolution);
			return retval;
		}

		private void setDimensions(SizeF dimensions)
		{
			// Width goes to the horizontal resolution and Height to the vertical one, passed to
			// the parent setters as given.
			this.parent.SetDibHorizontalResolution(dimensions.Width);
			this.parent.SetDibVerticalResolution(dimensions.Height);
		}
	}
}
