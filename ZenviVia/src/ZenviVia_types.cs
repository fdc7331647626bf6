/*
 * Declares COM interop types for a type library: two sequential-layout size structs, several
 * enums, and one imported coclass whose members run in a COM object, not in managed code. Structs
 * and enums cross the COM boundary by layout and numeric value, so those must match the library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZenviVia
{
	/// <summary>
	/// Sequential layout with 4-byte packing keeps Width then Height in declared order, so
	/// reordering the fields would swap their values when marshaled.
	/// </summary>
	[TypeLibType(4160)]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[Guid("96AE9B99-41FF-436D-8A0C-AF2D23523A8F")]
	public struct SizeLong
	{
		public int Width;

		public int Height;
	}

	[TypeLibType(4160)]
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[Guid("277A2A13-3321-4AA7-A4E8-84F53EA333CF")]
	public struct SizeSingle
	{
		public float Width;

		public float Height;
	}

	[TypeLibType(2)]
	[Guid("5DCB373D-84CC-400E-B58A-4A609ED3FCCB")]
	public enum SourceType
	{
		/// <summary>
		/// Members take implicit values from 0 upward (NoSource is 0, HpsSource is 6), so inserting
		/// a member would shift every later value.
		/// </summary>
		NoSource,
		IdenticalSource,
		CsvSource,
		XmlSource,
		XstSource,
		IniSource,
		HpsSource
	}

	[TypeLibType(2)]
	[Guid("3CD0DA5B-04E4-4F43-BCFC-9B965487FBDD")]
	public enum SummaryFrameLocations
	{
		LeftOfImageView,
		RightOfImageView
	}

	/// <summary>
	/// ComImport with extern InternalCall members means the runtime forwards each call to the COM
	/// object created for this class Guid, and ClassInterfaceType.None exposes only the two listed
	/// interfaces.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("A4A6B515-8A83-4386-8AA2-AED99B9288EA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class SystemFolders_ClassClass : _SystemFolders_Class, SystemFolders_Class
	{
		/// <summary>
		/// The DispId repeats on the getter and must equal the type library's id for late-bound
		/// calls to reach this property.
		/// </summary>
		[DispId(1745027076)]
		public virtual extern bool ReturnNonExistantPaths
		{
			[TypeLibFunc(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
			[DispId(1745027076)]
			[TypeLibFunc(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSpecialFolderPath([In] CSIDL_VALUES system_folder);
	}

	[TypeLibType(2)]
	[Guid("C9635E31-18B5-44E7-8CB1-5B48DB25A1EE")]
	public enum TargetWordDataTypes
	{
		AnyDataType,
		AlphaDataType,
		NumericDataType,
		CurrencyDataType,
		AlphaNumericDataType,
		DateDataType,
		CustomDataType,
		BusinessNumberDataType
	}

	[TypeLibType(2)]
	[Guid("28E1473A-6EBE-4323-BDF6-961F8BBB47F3")]
	public enum TargetWordSearchDirections
	{
		NoSearchDirection,
		RightOfSearchTerm,
		BelowSearchTerm,
		NearSearchTerm,
		LeftOfSearchTerm,
		/// <summary>
		/// The first five members count 0 to 4 but AboveSearchTerm is 8, so values cannot be
		/// assumed consecutive.
		/// </summary>
		AboveSearchTerm = 8
	}

	[TypeLibType(2)]
	[Guid("2CFBD0D2-C6E6-4655-AD42-9739332DCC35")]
	public enum TemplateAlignmentTypes
	{
		FixedAlignment,
		AlignmentByOcr,
		AlignmentByRegoPoints
	}

	[TypeLibType(2)]
	[Guid("36DCA18A-A990-4F94-B68D-DC1D9EB661FC")]
	public enum TrimSdkBitnesses
	{
		AutoDetect,
		Force32Bit,
		Force64Bit
	}

	[TypeLibType(2)]
	[Guid("7769F728-5F58-4E86-9B8C-8100A6FCD952")]
	public enum UnsupportedFileActions
	{
		ForceToAlternativeFileType,
		PassThroughUnsupportedFiles,
		PassThroughAllFiles
	}

	[TypeLibType(2)]
	[Guid("5ACEF591-A0F9-4EE8-AC41-BF5D586FEE8A")]
	public enum UploadFieldSortMethods
	{
		Default,
		TargetField
	}

	[TypeLibType(2)]
	[Guid("E19CD45F-F065-4996-9A39-F6B8C50E1056")]
	public enum UploadSource_Enum
	{
		UploadSourceFile,
		UploadSourceFolder
	}
}
