/*
 * Nested enums and integer constants that name the alignment, context, template, tool, OMR layout
 * and zone-kind choices used inside the zone-definition form.
 */
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;
using GalmeVik.Connectors;
using GalmeVik.Controls;
using GalmeVik.Properties;
using PriraTor.Interfaces;
using Serilog;
using Keys = System.Windows.Forms.Keys;


namespace GalmeVik.Dialogs
{
	public partial class DefineZones_Form : OIForm, IMoveZones
	{

		private enum AlignmentType_Enum
		{
			Left_Alignment,
			Top_Alignment,
			Right_Alignment,
			Bottom_Alignment
		}

		private enum ContextMode_Enum
		{
			Default_Mode,
			Align_Mode,
			Clone_Mode,
			Resize_Mode
		}

		/// <summary>
		/// Only this enum is public, and each member carries a fixed integer from 0 to 5, so
		/// reordering members leaves their values unchanged.
		/// </summary>
		public enum TemplateMode_Enum
		{
			All_Mode = 0,
			Data_Mode = 1,
			Group_Mode = 2,
			Omit_Mode = 3,
			Rego_Mode = 4,
			Grid_Mode = 5
		}

		private enum ToolMode_Enum
		{
			Select_Mode,
			Add_Mode,
			Ruler_Mode,
			Delete_Mode,
			Trash_Mode,
			Deskew_Mode,
			Reorder_Mode,
			ModifyPages_Mode,
			Rotate_Mode,
			Rotate90_Mode,
			Rotate180_Mode,
			Rotate270_Mode,
			/// <summary>
			/// Numbering jumps here from Rotate270_Mode at 11 to 14, and later members count on
			/// from it, giving AdjustOMR_Mode 15 through Zoom_Mode 20.
			/// </summary>
			Move_Mode = 14,
			AdjustOMR_Mode,
			AdjustGroup_Mode,
			Modify_Mode,
			Test_Mode,
			Duplicate_Mode,
			Zoom_Mode
		}

		/// <summary>
		/// Values of UserSettings.DefineOmrGroupLayoutBy: how new OMR group boxes are laid out.
		/// </summary>
		private static class OMRLayouts
		{
			/// <summary>
			/// These are plain int constants rather than an enum, so they compare directly against
			/// the stored integer setting.
			/// </summary>
			internal const int Rows_Columns = 0;
			internal const int Rows_Only = 1;
			internal const int Columns_Only = 2;
		}

		private enum ZoneType
		{
			Data_Zone,
			Group_Zone,
			Omit_Zone,
			Rego_Point,
			Unknown
		}
	}
}
