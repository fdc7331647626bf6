/*
 * Declares integer-valued enumerations and one sequentially laid out struct that fix numeric codes
 * exchanged with COM or native callers: chart and line settings, data source kinds, view events,
 * record field identifiers, rule identifiers, server modes and option bits. No method is declared
 * here, so each value's meaning is set by the code that consumes it, and the numbers themselves
 * are the contract: renumbering a member changes what every stored or exchanged value means. Each
 * type carries a GuidAttribute, which fixes its identity when exposed through COM. Several enums
 * leave 0 unnamed or have gaps, and EASF_Constants and EAddrSalFlags hold single-bit values that
 * can be ORed together.
 */
namespace DRAVOLIN
{
	
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("7D76CD4C-FFDE-41B8-93ED-620577E446AC")]
	public enum CrystalGraphDataPoints
	{
		/// <summary>
		/// Casting any int to an enum type succeeds in C#, so a value read back from native or
		/// stored data can fall outside 0 to 2, and Enum.IsDefined returns false for it.
		/// </summary>
		GraphDataPoints_None = 0,
		GraphDataPoints_ShowLabel = 1,
		GraphDataPoints_ShowValue = 2,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("13DC39E1-3D89-4C00-8523-A7A1252997A0")]
	public enum CrystalGraphDetachedPieSlice
	{
		/// <summary>
		/// Zero is the named member here, so a zero-initialized field of this type reads as
		/// CrystalGraphPie_NoDetachment.
		/// </summary>
		CrystalGraphPie_NoDetachment = 0,
		CrystalGraphPie_SmallSlice = 1,
		CrystalGraphPie_LargeSlice = 2,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("698A6C09-735E-445E-830C-AA05D694366F")]
	public enum CrystalGraphFontTypes
	{
		/// <summary>
		/// The values are contiguous from 0 to 7, so appending a member as 8 keeps every existing
		/// number intact, while inserting one mid-list and renumbering would change what stored
		/// values refer to.
		/// </summary>
		Title = 0,
		Subtitle = 1,
		FootNote = 2,
		GroupTitle = 3,
		DetailTitle = 4,
		Legend = 5,
		GroupLabel = 6,
		DataLabel = 7,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("45C15918-691E-4493-A2AB-4E1DB67C12E1")]
	public enum CrystalGraphGridLine
	{
		/// <summary>
		/// GridLine_MajorAndMinor equals GridLine_Minor | GridLine_Major (1 | 2 = 3), so a bit test
		/// such as (value &amp; GridLine_Major) != 0 is true for both 2 and 3.
		/// </summary>
		GridLine_NoLines = 0,
		GridLine_Minor = 1,
		GridLine_Major = 2,
		GridLine_MajorAndMinor = 3,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("FC1BB109-812D-4DE6-9E0C-A15D122F4495")]
	public enum CrystalGraphLegendPosition
	{
		/// <summary>
		/// UpperRight holds 0, so a zero-initialized field of this type defaults to it.
		/// </summary>
		GraphLegendPos_UpperRight = 0,
		GraphLegendPos_BottomCenter = 1,
		GraphLegendPos_TopCenter = 2,
		GraphLegendPos_Right = 3,
		GraphLegendPos_Left = 4,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("6D74A790-5BD5-4046-BCB3-1D15D9C839C5")]
	public enum CrystalGraphMarkerShape
	{
		/// <summary>
		/// The values are 1, 4, 5 and 8, with gaps and no 0, so default(CrystalGraphMarkerShape)
		/// and casts such as (CrystalGraphMarkerShape)2 produce unnamed values for which
		/// Enum.IsDefined returns false; a switch over this type needs a default branch to reach
		/// them.
		/// </summary>
		GraphMarkerShape_Rectagle = 1,
		GraphMarkerShape_Circle = 4,
		GraphMarkerShape_Diamond = 5,
		GraphMarkerShape_Triangle = 8,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("027E220D-79FE-4C34-AA9A-EE87F7FEBEC7")]
	public enum CrystalGraphMarkerSize
	{
		/// <summary>
		/// The sizes run 0 to 4 in name order from small to large, so an integer comparison such as
		/// size &gt;= GraphMarkerSize_Medium matches Medium, MediumLarge and Large.
		/// </summary>
		GraphMarkerSize_Small = 0,
		GraphMarkerSize_MediumSmall = 1,
		GraphMarkerSize_Medium = 2,
		GraphMarkerSize_MediumLarge = 3,
		GraphMarkerSize_Large = 4,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("927F50C0-BC22-48E4-831C-1F39347D13C0")]
	public enum CrystalGraphNumberFormat
	{
		/// <summary>
		/// Codes 0 to 7 group by name into plain (0 to 2), currency (3, 4) and percent (5 to 7). No
		/// arithmetic links a code to its decimal count, for example CurrencyTwoDecimal is 4, so
		/// the decimals have to be read per member rather than computed from the value.
		/// </summary>
		GraphNumberFormat_NoDecimal = 0,
		GraphNumberFormat_OneDecimal = 1,
		GraphNumberFormat_TwoDecimal = 2,
		GraphNumberFormat_CurrencyNoDecimal = 3,
		GraphNumberFormat_CurrencyTwoDecimal = 4,
		GraphNumberFormat_PercentNoDecimal = 5,
		GraphNumberFormat_PercentOneDecimal = 6,
		GraphNumberFormat_PercentTowDecimal = 7,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("88BE7FBD-12D1-4B28-AEDE-ECBDC9D77BAB")]
	public enum CrystalGraphPieSize
	{
		/// <summary>
		/// The values step by 16 from 0 to 64, so (int)size / 16 gives a rank of 0 to 4:
		/// PieSize_Average is 32 / 16 = 2. Zero is PieSize_Maximum, so a zero-initialized field
		/// reads as the maximum size.
		/// </summary>
		PieSize_Maximum = 0,
		PieSize_Large = 16,
		PieSize_Average = 32,
		PieSize_Small = 48,
		PieSize_Minimum = 64,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E8E4AB63-5DCB-4B5B-B01A-F98BDC1F0200")]
	public enum CrystalGraphSubTypes
	{
		/// <summary>
		/// Each subtype value, divided by 10 with integer division, equals the CrystalGraphTypes2
		/// value of the family in its name: Line_WithMarkers is 13 and 13 / 10 = 1 = LineChart, and
		/// Stock_HighLowOpenClose is 104 and 104 / 10 = 10 = StockChart. A new subtype has to stay
		/// inside its family's block of ten to keep that relation.
		/// </summary>
		Bar_SideBySide = 0,
		Bar_Stacked = 1,
		Bar_Percent = 2,
		Bar_Faked3dSidebyside = 3,
		Bar_Faked3DStacked = 4,
		Bar_Faked3DPercent = 5,
		Line_Regular = 10,
		Line_Stacked = 11,
		Line_Percent = 12,
		Line_WithMarkers = 13,
		Line_StackedWithMarkers = 14,
		Line_PercentWithMarkers = 15,
		Area_Absolute = 20,
		Area_Stacked = 21,
		Area_Percent = 22,
		Area_Faked3DAbsolute = 23,
		Area_Faked3DStacked = 24,
		Area_Faked3DPercent = 25,
		Pie_Regular = 30,
		Pie_Faked3DRegular = 31,
		Pie_MultiplePieChart = 32,
		Pie_MultipleProportional = 33,
		DoughNut_Regular = 40,
		DoughNut_Multiple = 41,
		DoughNut_MultipleProportional = 42,
		ThreeDRiser_Regular = 50,
		ThreeDRiser_Pyramid = 51,
		ThreeDRiser_Doctagon = 52,
		ThreeDRiser_CutCorner = 53,
		ThreeDSurface_Regular = 60,
		ThreeDSurface_WithSideChart = 61,
		ThreeDSurface_Honeycomb = 62,
		/// <summary>
		/// Within the scatter block, the odd values 71 and 73 are the DualAxis variants and the
		/// even values 70 and 72 are not. The stock block keeps the same parity, but Radar_DualAxis
		/// is 82, so parity does not mark dual axis across all families.
		/// </summary>
		Scatter_XY = 70,
		Scatter_XYDualAxis = 71,
		Scatter_XYWithLabel = 72,
		Scatter_XYDualAxisWithLabel = 73,
		Radar_Regular = 80,
		Radar_Stacked = 81,
		Radar_DualAxis = 82,
		Bubble_Regular = 90,
		Bubble_DualAxis = 91,
		/// <summary>
		/// The stock block holds 100 to 105, alternating between single-axis and DualAxis members,
		/// and each of its values divides by 10 to give 10.
		/// </summary>
		Stock_HighLow = 100,
		Stock_HighLowDualAxis = 101,
		Stock_HighLowOpen = 102,
		Stock_HighLowOpenDualAxis = 103,
		Stock_HighLowOpenClose = 104,
		Stock_HighLowOpenCloseDualAxis = 105,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C37A871F-4AC6-424C-A5D0-D52961F188B7")]
	public enum CrystalGraphTextTypes
	{
		/// <summary>
		/// These numbers match CrystalGraphFontTypes only for the first three (0, 1, 2). From 3 on
		/// the two enums assign different numbers (GroupTitle is 4 here and 3 there), so a value of
		/// one must not be cast directly to the other.
		/// </summary>
		GraphTextType_Title = 0,
		GraphTextType_SubTitle = 1,
		GraphTextType_FootNote = 2,
		GraphTextType_SeriesTitle = 3,
		GraphTextType_GroupTitle = 4,
		GraphTextType_XAxisTitle = 5,
		GraphTextType_YAxisTitle = 6,
		GraphTexttype_ZAxisTitle = 7,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("57F4E7F9-AA36-4A78-8D5C-91AAAA56EE7D")]
	public enum CrystalGraphTypes2
	{
		/// <summary>
		/// Families 0 to 10 equal the subtype block numbers divided by 10. UserDefined 50 and
		/// UnKnown 100 fall outside that run, and they are unrelated to the subtype codes
		/// ThreeDRiser_Regular 50 and Stock_HighLow 100, which belong to a different enum.
		/// </summary>
		BarChart = 0,
		LineChart = 1,
		AreaChart = 2,
		PieChart = 3,
		DoughNutChart = 4,
		ThreeDRiserChart = 5,
		ThreeDSurfaceChart = 6,
		ScatterChart = 7,
		RadarChart = 8,
		BubbleChart = 9,
		StockChart = 10,
		UserDefined = 50,
		UnKnown = 100,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("2DE1A1F4-69FF-4973-BD3B-ED3C0D62897E")]
	public enum CrystalGraphViewingAngle
	{
		/// <summary>
		/// The codes run 1 to 16 with no 0, so a zero-initialized field of this type holds an
		/// unnamed value, and Enum.IsDefined returns false for it.
		/// </summary>
		GraphViewingAngle_Standard = 1,
		GraphViewingAngle_Tall = 2,
		GraphViewingAngle_TopView = 3,
		GraphViewingAngle_DistortedView = 4,
		GraphViewingAngle_ShortView = 5,
		GraphViewingAngle_GroupEye = 6,
		GraphViewingAngle_GroupEmphasis = 7,
		GraphViewingAngle_FewSeries = 8,
		GraphViewingAngle_FewGroups = 9,
		GraphViewingAngle_DistortedStd = 10,
		GraphViewingAngle_ThickGroup = 11,
		GraphViewingAngle_ShorterView = 12,
		GraphViewingAngle_ThickSeries = 13,
		GraphViewingAngle_ThickStdView = 14,
		GraphViewingAngle_BirdsEyeView = 15,
		GraphViewingAngle_MaxView = 16,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("531BB975-93DD-414C-B7F7-4F4F6A890AE3")]
	public enum CrystalLineLength
	{
		/// <summary>
		/// The only negative member, -1, sits beside 0, so a test written as value &gt;= 0 excludes
		/// CrystalLineStyle_SpanSection, and any positive int cast to this type is unnamed.
		/// </summary>
		CrystalLineStyle_SpanSection = -1,
		CrystalLineStyle_CustomValue = 0,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("DBD63DFB-DA57-48E2-94C2-AE674B3B051A")]
	public enum CrystalLineOrientation
	{
		/// <summary>
		/// The values start at 1, so a default of 0 names neither orientation.
		/// </summary>
		CrystalLineType_Horizontal = 1,
		CrystalLineType_Vertical = 2,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("4540271A-9D25-4D11-8E2B-189F03D86E42")]
	public enum CrystalLineStyle
	{
		/// <summary>
		/// Zero is CrystalLineStyle_None, so a zero-initialized field reads as no line; styles 1 to
		/// 4 follow without gaps.
		/// </summary>
		CrystalLineStyle_None = 0,
		CrystalLineStyle_Single = 1,
		CrystalLineStyle_Double = 2,
		CrystalLineStyle_Dashed = 3,
		CrystalLineStyle_Dotted = 4,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("64035790-5EE5-11D3-BD2F-00E0290E10D2")]
	public enum CrystalReportTypes
	{
		/// <summary>
		/// Access_TempTable holds 0, so a zero-initialized field defaults to it; the values run 0
		/// to 4 without gaps.
		/// </summary>
		Access_TempTable = 0,
		ODBC = 1,
		Access_Regular = 2,
		ActiveDataSource = 3,
		OleDB = 4,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("22BE3657-9FB2-475F-87EE-A98FE1907E01")]
	public enum CustomViewUserEvents
	{
		/// <summary>
		/// Events are numbered 1 to 7 with no 0, so default(CustomViewUserEvents) names no event,
		/// and a switch over received values needs a branch for unnamed numbers.
		/// </summary>
		cveSwitchToEditMode = 1,
		cveNew = 2,
		cveSave = 3,
		cveSaveAndNew = 4,
		cveSaveAndClose = 5,
		cveClose = 6,
		cveDelete = 7,
	}
	
	/// <summary>
	/// <para>CompileType: RECORD</para>
	/// </summary>
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
	[System.Runtime.InteropServices.GuidAttribute("8775E86C-EEA9-11D2-BCCE-00E0290E10D2")]
	public struct DevModeReports
	{
		
		/// <summary>
		/// With LayoutKind.Sequential and Pack 4, the marshaler places fields in declaration order
		/// and aligns none beyond 4 bytes, so each native offset depends on the order and width of
		/// every earlier field. Adding, removing, reordering or changing the width of a field
		/// shifts all later offsets. The names and widths follow the Windows DEVMODE structure.
		/// This array is marshaled inline as a fixed run of 32 elements of the declared subtype
		/// rather than as a pointer. default(DevModeReports) leaves both arrays null, so allocate
		/// them with 32 entries before filling the struct.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32, ArraySubType=(System.Runtime.InteropServices.UnmanagedType)80)]
		public byte[] dmDeviceName;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmSpecVersion;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmDriverVersion;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmSize;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmDriverExtra;
		
		/// <summary>
		/// <para>I4</para>
		/// </summary>
		public int dmFields;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmOrientation;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmPaperSize;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmPaperLength;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmPaperWidth;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmScale;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmCopies;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmDefaultSource;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmPrintQuality;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmColor;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmDuplex;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmYResolution;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmTTOption;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmCollate;
		
		/// <summary>
		/// This is the second inline block of 32 elements. The six fields after it, dmUnusedPadding
		/// through dmDisplayFrequency, keep their offsets only while this block's declared size
		/// stays 32, so changing SizeConst here moves all of them.
		/// </summary>
		[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32, ArraySubType=(System.Runtime.InteropServices.UnmanagedType)80)]
		public byte[] dmFormName;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmUnusedPadding;
		
		/// <summary>
		/// <para>I2</para>
		/// </summary>
		public short dmBitsPerPel;
		
		/// <summary>
		/// <para>I4</para>
		/// </summary>
		public int dmPelsWidth;
		
		/// <summary>
		/// <para>I4</para>
		/// </summary>
		public int dmPelsHeight;
		
		/// <summary>
		/// <para>I4</para>
		/// </summary>
		public int dmDisplayFlags;
		
		/// <summary>
		/// <para>I4</para>
		/// </summary>
		public int dmDisplayFrequency;
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("FD32BC9C-022D-11D3-908A-00C04F6B0ADA")]
	public enum EACTIONFields
	{
		/// <summary>
		/// The field identifiers run 1 to 57 without gaps or repeats, so the next one appended is
		/// 58. C# accepts two members with the same value without error, and a reused number would
		/// make the two names indistinguishable at run time.
		/// </summary>
		ACTION_fld_ADDED_BY = 1,
		ACTION_fld_AUTO_REMIND = 2,
		ACTION_fld_RECORDS_ID = 3,
		ACTION_fld_CONTACT_ID = 4,
		ACTION_fld_DATE_ADDED = 5,
		ACTION_fld_DATE_LAST_CHANGED = 6,
		ACTION_fld_DATE = 7,
		ACTION_fld_ID = 8,
		ACTION_fld_IMPORT_ID = 9,
		ACTION_fld_LAST_CHANGED_BY = 10,
		ACTION_fld_LETTER_CODE = 11,
		ACTION_fld_NOTES = 12,
		ACTION_fld_PRIORITY = 13,
		ACTION_fld_PROPOSAL_ID = 14,
		ACTION_fld_REMIND_VALUE = 15,
		ACTION_fld_SEQUENCE = 16,
		ACTION_fld_STATUS = 17,
		ACTION_fld_START_TIME = 18,
		ACTION_fld_TYPE = 19,
		ACTION_fld_CATEGORY = 20,
		ACTION_fld_END_TIME = 21,
		ACTION_fld_COMPLETED = 22,
		ACTION_fld_COMPLETED_DATE = 23,
		ACTION_fld_CAMPAIGN_ID = 24,
		ACTION_fld_FUND_ID = 25,
		ACTION_fld_FOLLOWUPTO_ID = 26,
		ACTION_fld_TRACKACTION_ID = 27,
		ACTION_fld_PHONE = 28,
		ACTION_fld_LOCATION = 29,
		ACTION_fld_EVENT_ID = 30,
		ACTION_fld_REMIND_FREQUENCY = 31,
		ACTION_fld_EVENT_LETTER_CODE = 32,
		ACTION_fld_SOLICITOR_NAMES = 33,
		ACTION_fld_CREATOR_ID = 34,
		ACTION_fld_DESCRIPTION = 35,
		ACTION_fld_NOTIFY_USING = 36,
		ACTION_fld_OUTLOOK_ENTRYID = 37,
		ACTION_fld_CONTACT_NAME = 38,
		ACTION_fld_PROPOSAL_NAME = 39,
		ACTION_fld_REMINDEE_NAMES = 40,
		ACTION_fld_WORD_DOCUMENT = 41,
		ACTION_fld_WORD_DOC_PLAIN = 42,
		ACTION_fld_WORD_DOC_NAME = 43,
		ACTION_fld_APPEAL_ID = 44,
		ACTION_fld_APPEAL_LETTER_CODE = 45,
		ACTION_fld_CONTACT_SORTNAME = 46,
		ACTION_fld_OUTLOOK_EMAIL = 47,
		ACTION_fld_OUTLOOK_EMAIL_TEXT = 48,
		ACTION_fld_OUTLOOK_EMAIL_SUBJECT = 49,
		ACTION_fld_NOTEPAD_DESCRIPTION = 50,
		ACTION_fld_ALERT_TITLE = 51,
		ACTION_fld_ISSUE = 52,
		ACTION_fld_DELIVERY_METHOD = 53,
		ACTION_fld_RECIPIENT_NAME = 54,
		ACTION_fld_LINK_ID = 55,
		ACTION_fld_SELECTED_APPEAL_ID = 56,
		ACTION_fld_ASSIGNED_BY_ID = 57,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D8694A4-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EADDRESSLINKFields
	{
		/// <summary>
		/// The identifiers are contiguous from 1 to 10, and 0 names no field.
		/// </summary>
		ADDRESSLINK_fld_NAME = 1,
		ADDRESSLINK_fld_TYPE = 2,
		ADDRESSLINK_fld_ADDRESS_ID = 3,
		ADDRESSLINK_fld_CONSTIT_ID = 4,
		ADDRESSLINK_fld_RELATIONSHIP_ID = 5,
		ADDRESSLINK_fld_INDICATOR = 6,
		ADDRESSLINK_fld_ID = 7,
		ADDRESSLINK_fld_IS_PARENT = 8,
		ADDRESSLINK_fld_RECORD_TYPE = 9,
		ADDRESSLINK_fld_REAL_INDICATOR = 10,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D60E965D-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EAPPEALFields
	{
		/// <summary>
		/// The values 1 to 26 form one contiguous sequence whatever the member's prefix spelling,
		/// and only the number reaches callers.
		/// </summary>
		Appeal_fld_Appeal_ID = 1,
		APPEAL_fld_DEFAULT_CAMPAIGN = 2,
		APPEAL_fld_DEFAULT_FUND = 3,
		APPEAL_fld_DATECHANGED = 4,
		Appeal_fld_DESCRIPTION = 5,
		Appeal_fld_GOAL = 6,
		Appeal_fld_ID = 7,
		APPEAL_fld_NO_SOLICITED = 8,
		APPEAL_fld_SEQUENCE = 9,
		APPEAL_fld_AppealCategoryID = 10,
		Appeal_fld_INACTIVE = 11,
		APPEAL_fld_DefaultGiftAmount = 12,
		Appeal_fld_START_DATE = 13,
		Appeal_fld_END_DATE = 14,
		APPEAL_fld_DATEADDED = 15,
		APPEAL_fld_ADDEDBYID = 16,
		APPEAL_fld_LASTCHANGEDBYID = 17,
		Appeal_fld_LIMITFUNDS = 18,
		APPEAL_fld_BENEFITS_INCLUDE_NOTES = 19,
		APPEAL_fld_LIMITCAMPAIGNS = 20,
		Appeal_fld_NOTES = 21,
		APPEAL_fld_BENEFITS_NOTES = 22,
		APPEAL_fld_IMPORT_ID = 23,
		APPEAL_fld_ANNOTATION_AUTODISPLAY = 24,
		APPEAL_fld_ANNOTATION_TEXT = 25,
		APPEAL_fld_TCodeTableEntryID = 26,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("5A94118B-DD4C-11D2-BD2C-00E0290E1347")]
	public enum EASF_Constants
	{
		/// <summary>
		/// Each value is a distinct power of two from 1 to 64, so members combine with | and are
		/// tested with &amp;: ASF_COMMA | ASF_HARDBREAK is 2 | 8 = 10, and 10 &amp; ASF_HARDBREAK
		/// is 8, which is nonzero. Without a Flags attribute, ToString on 10 yields "10" rather
		/// than the two names.
		/// </summary>
		ASF_INITIAL = 1,
		ASF_COMMA = 2,
		ASF_CONDITIONALBREAK = 4,
		ASF_HARDBREAK = 8,
		ASF_CONCATENATE = 16,
		ASF_SMARTCONCAT = 32,
		ASF_ATTRIBUTE = 64,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("BC7AB52D-1B56-40F5-AA9D-41DABB7CBE93")]
	public enum EASSIGNEDSOLICITOR2Fields
	{
		/// <summary>
		/// Identifiers 1 to 20 repeat the numbers and name endings of EASSIGNEDSOLICITORFields
		/// exactly. Casting a value of that enum to this one gives the member with the same name
		/// ending, while casting back is meaningful only for 1 to 20, since 21 to 25 exist only
		/// here.
		/// </summary>
		ASSIGNEDSOLICITOR2_fld_CAMPAIGN = 1,
		ASSIGNEDSOLICITOR2_fld_CONSTIT_ID = 2,
		ASSIGNEDSOLICITOR2_fld_DATE_FROM = 3,
		ASSIGNEDSOLICITOR2_fld_DATE_TO = 4,
		ASSIGNEDSOLICITOR2_fld_FUND = 5,
		ASSIGNEDSOLICITOR2_fld_ID = 6,
		ASSIGNEDSOLICITOR2_fld_IMPORT_ID = 7,
		ASSIGNEDSOLICITOR2_fld_SEQUENCE = 8,
		ASSIGNEDSOLICITOR2_fld_SOLICITOR_ID = 9,
		ASSIGNEDSOLICITOR2_fld_SOLICITOR_TYPE = 10,
		ASSIGNEDSOLICITOR2_fld_AMOUNT = 11,
		ASSIGNEDSOLICITOR2_fld_TRACK_CHANGES = 12,
		ASSIGNEDSOLICITOR2_fld_NOTES = 13,
		ASSIGNEDSOLICITOR2_fld_DATE_ADDED = 14,
		ASSIGNEDSOLICITOR2_fld_ADDED_BY = 15,
		ASSIGNEDSOLICITOR2_fld_DATE_LAST_CHANGED = 16,
		ASSIGNEDSOLICITOR2_fld_LAST_CHANGED_BY = 17,
		ASSIGNEDSOLICITOR2_fld_SOLICITOR_NAME = 18,
		ASSIGNEDSOLICITOR2_fld_CONSTITUENT_ID = 19,
		ASSIGNEDSOLICITOR2_fld_SORT_NAME = 20,
		ASSIGNEDSOLICITOR2_fld_PARENT_KEY_INDICATOR = 21,
		ASSIGNEDSOLICITOR2_fld_PARENT_IS_CONSTITUENT = 22,
		ASSIGNEDSOLICITOR2_fld_PARENT_SPOUSE_ID = 23,
		ASSIGNEDSOLICITOR2_fld_RELATION_TO_SPOUSE = 24,
		ASSIGNEDSOLICITOR2_fld_APPEAL = 25,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("9D8694CF-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EASSIGNEDSOLICITORFields
	{
		/// <summary>
		/// The numbers 1 to 20 match the members of EASSIGNEDSOLICITOR2Fields that have the same
		/// name ending.
		/// </summary>
		ASSIGNEDSOLICITOR_fld_CAMPAIGN = 1,
		ASSIGNEDSOLICITOR_fld_CONSTIT_ID = 2,
		ASSIGNEDSOLICITOR_fld_DATE_FROM = 3,
		ASSIGNEDSOLICITOR_fld_DATE_TO = 4,
		ASSIGNEDSOLICITOR_fld_FUND = 5,
		ASSIGNEDSOLICITOR_fld_ID = 6,
		ASSIGNEDSOLICITOR_fld_IMPORT_ID = 7,
		ASSIGNEDSOLICITOR_fld_SEQUENCE = 8,
		ASSIGNEDSOLICITOR_fld_SOLICITOR_ID = 9,
		ASSIGNEDSOLICITOR_fld_SOLICITOR_TYPE = 10,
		ASSIGNEDSOLICITOR_fld_AMOUNT = 11,
		ASSIGNEDSOLICITOR_fld_TRACK_CHANGES = 12,
		ASSIGNEDSOLICITOR_fld_NOTES = 13,
		ASSIGNEDSOLICITOR_fld_DATE_ADDED = 14,
		ASSIGNEDSOLICITOR_fld_ADDED_BY = 15,
		ASSIGNEDSOLICITOR_fld_DATE_LAST_CHANGED = 16,
		ASSIGNEDSOLICITOR_fld_LAST_CHANGED_BY = 17,
		ASSIGNEDSOLICITOR_fld_SOLICITOR_NAME = 18,
		ASSIGNEDSOLICITOR_fld_CONSTITUENT_ID = 19,
		ASSIGNEDSOLICITOR_fld_SORT_NAME = 20,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F171177D-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum EActionRemindeeFields
	{
		/// <summary>
		/// The identifiers run 1 to 7. ID is 1 here but 8 in EACTIONFields, so a field number means
		/// something only together with its enum.
		/// </summary>
		ActionRemindee_fld_ID = 1,
		ActionRemindee_fld_ACTION_ID = 2,
		ActionRemindee_fld_USER_ID = 3,
		ActionRemindee_fld_NAME = 4,
		ActionRemindee_fld_SEQUENCE = 5,
		ActionRemindee_fld_IMPORT_ID = 6,
		ActionRemindee_fld_OUTLOOKNAME = 7,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F171179C-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum EActionRules
	{
		/// <summary>
		/// The rule identifiers run 1 to 13 without gaps and with no 0. They are numbered
		/// separately from the field enums, so Action_rul_ValidTimeRange and ACTION_fld_ADDED_BY
		/// both hold 1 without being related.
		/// </summary>
		Action_rul_ValidTimeRange = 1,
		Action_rul_HasLink = 2,
		Action_rul_NotifyCheck = 3,
		Action_rul_ConstitEventLink = 4,
		Action_rul_CompleteDate = 5,
		Action_rul_Campaign_Is_Not_Restricted = 6,
		Action_rul_Fund_Is_Not_Restricted = 7,
		Action_rul_Proposal_Allowed_Only_For_Constit = 8,
		Action_rul_Proposal_Must_Belong_To_Constit = 9,
		Action_rul_Record_Must_Belong_To_Constit = 10,
		Action_rul_Advocacy_Allowed_Only_For_Constit = 11,
		Action_rul_Advocacy_Allowed_Only_For_USA = 12,
		Action_rul_Proposal_Cannot_Link_To_Advocacy = 13,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F171179D-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum EActionSQLType
	{
		/// <summary>
		/// Zero is ActionSQLType_REGULAR, so a zero-initialized field of this type selects it, and
		/// the other seven kinds follow as 1 to 7.
		/// </summary>
		ActionSQLType_REGULAR = 0,
		ActionSQLType_CONSTIT = 1,
		ActionSQLType_EVENT = 2,
		ActionSQLType_SOLICITOR = 3,
		ActionSQLType_FOLLOWUP = 4,
		ActionSQLType_PROPOSAL = 5,
		ActionSQLType_REMINDER = 6,
		ActionSQLType_APPEAL = 7,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("F1711778-4B9D-11D4-80B5-00B0D0119B1C")]
	public enum EActionSolicitorFields
	{
		/// <summary>
		/// The identifiers 1 to 6 agree with EActionRemindeeFields at every number except 3, which
		/// is RECORDS_ID here and USER_ID there, so a value must not be cast between the two.
		/// </summary>
		ActionSolicitor_fld_ID = 1,
		ActionSolicitor_fld_Action_ID = 2,
		ActionSolicitor_fld_RECORDS_ID = 3,
		ActionSolicitor_fld_NAME = 4,
		ActionSolicitor_fld_SEQUENCE = 5,
		ActionSolicitor_fld_IMPORT_ID = 6,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("FC6AD096-F1A3-11D2-BD6C-00E0290E133D")]
	public enum EAddrSalFlags
	{
		/// <summary>
		/// Every value is a single bit, so options are ORed together: BN_LASTNAMEFIRST | BN_CONTACT
		/// = 1 | 4096 = 4097, and (flags &amp; BN_CONTACT) != 0 tests one option. The bits 2, 16,
		/// 256, 512 and 16384 carry no name here, so a new option placed on one of them does not
		/// overlap an existing member.
		/// </summary>
		BN_LASTNAMEFIRST = 1,
		BN_USEADDRSALFROMRECORD = 4,
		BN_USEADRSALFROMTABLE = 8,
		BN_USEDUPSCREENADDRSAL = 32,
		BN_USEHEADINGADDRSAL = 64,
		BN_USEEXAMPLE = 128,
		BN_NOLOADCONSTITADDRSAL = 1024,
		BN_USEARRAY = 2048,
		BN_CONTACT = 4096,
		BN_LASTNAMEORGONLY = 8192,
		BN_USEMAIDENNAME = 32768,
		BN_ADDBREAKPOSTONAME = 65536,
		BN_RETURNSALTYPE = 131072,
		BN_RETURNIMPORTID = 262144,
		BN_SHOWBACKSLASHES = 524288,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("6CC84F3D-6838-11D2-BCF3-00E0290E133D")]
	public enum EAddressFormats
	{
		/// <summary>
		/// The formats run 1 to 5 with no 0, so a zero-initialized field names no format.
		/// </summary>
		afUNITED_STATES = 1,
		afUNITED_KINGDOM = 2,
		afCANADA = 3,
		afAUSTRALIA = 4,
		afNEW_ZEALAND = 5,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("FDAACD2D-E747-428C-BD46-03E969E5731D")]
	public enum EAddressLinkCountSteps
	{
		/// <summary>
		/// -1 sits apart from the steps 1 to 4, and 0 is unnamed, so a loop from 1 to 4 visits
		/// every individual step but never eAddressLinkCountStep_All.
		/// </summary>
		eAddressLinkCountStep_All = -1,
		eAddressLinkCountStep_Constituents = 1,
		eAddressLinkCountStep_Relationships = 2,
		eAddressLinkCountStep_Participants = 3,
		eAddressLinkCountStep_Relationships2 = 4,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE452A4-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EAdjustmentFields
	{
		/// <summary>
		/// The identifiers are sparse and not listed in ascending order; Schedule_EndingDate 111
		/// follows 77, and SaleStock_Sale_Amount 63 follows Notes 89. A new member has to be
		/// checked against the whole list, because C# accepts a duplicate value without error.
		/// </summary>
		ADJUSTMENT_fld_AddedById = 3,
		ADJUSTMENT_fld_Amount = 4,
		ADJUSTMENT_fld_Campaign = 13,
		ADJUSTMENT_fld_Fund = 14,
		ADJUSTMENT_fld_Appeal = 15,
		ADJUSTMENT_fld_Package = 16,
		ADJUSTMENT_fld_Constit_ID = 22,
		ADJUSTMENT_fld_Date_1st_Pay = 31,
		ADJUSTMENT_fld_DateAdded = 32,
		ADJUSTMENT_fld_DateChanged = 33,
		ADJUSTMENT_fld_Date = 34,
		ADJUSTMENT_fld_ID = 37,
		ADJUSTMENT_fld_Import_Id = 38,
		ADJUSTMENT_fld_Installment_Frequency = 39,
		ADJUSTMENT_fld_LastChangedById = 44,
		ADJUSTMENT_fld_Number_of_Installments = 47,
		ADJUSTMENT_fld_Number_of_Years = 48,
		ADJUSTMENT_fld_Post_Date = 50,
		ADJUSTMENT_fld_Post_Status = 51,
		ADJUSTMENT_fld_Reason = 58,
		ADJUSTMENT_fld_Schedule_DayOfMonth = 68,
		ADJUSTMENT_fld_Schedule_DayOfMonth2 = 69,
		ADJUSTMENT_fld_Schedule_Month = 70,
		ADJUSTMENT_fld_Schedule_MonthlyDayOfWeek = 71,
		ADJUSTMENT_fld_Schedule_MonthlyOrdinal = 72,
		ADJUSTMENT_fld_Schedule_MonthlyType = 73,
		ADJUSTMENT_fld_Schedule_Spacing = 74,
		ADJUSTMENT_fld_Schedule_SMDayType1 = 75,
		ADJUSTMENT_fld_Schedule_SMDayType2 = 76,
		ADJUSTMENT_fld_Schedule_WeeklyDayOfWeek = 77,
		ADJUSTMENT_fld_Schedule_EndingDate = 111,
		ADJUSTMENT_fld_GiftSubType = 81,
		ADJUSTMENT_fld_Type = 82,
		ADJUSTMENT_fld_Notes = 89,
		ADJUSTMENT_fld_SaleStock_Sale_Amount = 63,
		ADJUSTMENT_fld_SaleStock_Broker_Fee = 64,
		ADJUSTMENT_fld_SaleStock_PrevSaleAmount = 101,
		ADJUSTMENT_fld_SaleStock_PrevBrokerFee = 100,
		ADJUSTMENT_fld_ForSaleStock = 102,
		ADJUSTMENT_fld_PrevSubType = 105,
		/// <summary>
		/// Several Prev members pair with a current field at unrelated numbers, such as
		/// TaxCanBeClaimed 96 with PrevTaxCanBeClaimed 121 and TaxClaimAmount 122 with
		/// PrevTaxClaimAmount 123, so no fixed offset converts one into the other.
		/// </summary>
		ADJUSTMENT_fld_PrevAmount = 120,
		ADJUSTMENT_fld_TaxCanBeClaimed = 96,
		ADJUSTMENT_fld_PrevTaxCanBeClaimed = 121,
		ADJUSTMENT_fld_TaxClaimAmount = 122,
		ADJUSTMENT_fld_PrevTaxClaimAmount = 123,
		ADJUSTMENT_fld_FrequencyDescription = 132,
		/// <summary>
		/// The three Currency_ members hold 27 to 29 even though they are listed after 132, and
		/// Currency_Amount 27 sits below Currency_Country 28.
		/// </summary>
		ADJUSTMENT_fld_Currency_Country = 28,
		ADJUSTMENT_fld_Currency_Exchange_Rate = 29,
		ADJUSTMENT_fld_Currency_Amount = 27,
		ADJUSTMENT_fld_CurrencyAmount_ForDisplay = 144,
		ADJUSTMENT_fld_CurrencyReceiptAmount_ForDisplay = 145,
		ADJUSTMENT_fld_UseAdjPostDateForRevPostDate = 171,
		ADJUSTMENT_fld_GiftAidQualificationMethod = 172,
		ADJUSTMENT_fld_GiftAidQualificationStatus = 173,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE45320-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EAdjustmentPaymentFields
	{
		/// <summary>
		/// The identifiers run 1 to 7 without gaps and share no numbering with EAdjustmentFields,
		/// where ID is 37 and Amount is 4 rather than 1 and 3.
		/// </summary>
		ADJUSTMENTPAYMENT_fld_ID = 1,
		ADJUSTMENTPAYMENT_fld_Type = 2,
		ADJUSTMENTPAYMENT_fld_Amount = 3,
		ADJUSTMENTPAYMENT_fld_Date = 4,
		ADJUSTMENTPAYMENT_fld_PaymentID = 5,
		ADJUSTMENTPAYMENT_fld_AppliedAmount = 6,
		ADJUSTMENTPAYMENT_fld_ConstituentName = 7,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("EFE4531F-4B9B-11D4-80B5-00B0D0119B1C")]
	public enum EAdjustmentPaymentRules
	{
		/// <summary>
		/// The only member is 1, so a zero-initialized value names no rule.
		/// </summary>
		ADJUSTMENTPAYMENT_rul_ValidGiftType = 1,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("2591C650-D736-11D3-90BA-00C04F648884")]
	public enum EAdjustmentServerModes
	{
		/// <summary>
		/// asm_NoMode is 0, so a zero-initialized field starts in no mode, and modes 1 to 3 follow.
		/// </summary>
		asm_NoMode = 0,
		asm_AddMode = 1,
		asm_EditMode = 2,
		asm_RemoveMode = 3,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("3EEB04AD-09F8-43CF-A01E-FA69E18F2AB1")]
	public enum EAgencySummaryFields
	{
		/// <summary>
		/// The identifiers run 1 to 6. DateToUse 3 and DateRange 4 here are numbered separately
		/// from the 1 and 2 of EAgencySummaryLocalStaticTables.
		/// </summary>
		AGENCYSUMMARY_fld_AgencyID = 1,
		AGENCYSUMMARY_fld_Campaign = 2,
		AGENCYSUMMARY_fld_DateToUse = 3,
		AGENCYSUMMARY_fld_DateRange = 4,
		AGENCYSUMMARY_fld_StartDate = 5,
		AGENCYSUMMARY_fld_EndDate = 6,
	}
	
	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("69DD8004-A39A-4C67-B7BB-6D47AB5EF22B")]
	public enum EAgencySummaryLocalStaticTables
	{
		/// <summary>
		/// Only 1 and 2 are named, so 0 matches no member.
		/// </summary>
		localstaticnumDateToUse = 1,
		localstaticnumDateRange = 2,
	}

	/// <summary>
	/// <para>CompileType: ENUM</para>
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("D16E5973-AD6E-44C8-9CAB-2A5E7994360C")]
	public enum EAggregateFields
	{
		/// <summary>
		/// The identifiers run 1 to 5, and 0 names no aggregate, so a zero-initialized value
		/// matches none of them.
		/// </summary>
		AGGREGATE_fld_COUNT = 1,
		AGGREGATE_fld_SUM = 2,
		AGGREGATE_fld_MIN = 3,
		AGGREGATE_fld_MAX = 4,
		AGGREGATE_fld_AVERAGE = 5,
	}
}
