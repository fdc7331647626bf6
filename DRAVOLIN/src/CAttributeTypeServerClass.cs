/*
 * Binds managed code to a creatable COM server for attribute types. Each member is extern and
 * forwarded by the runtime to the COM object with the class GUID, and the wrapper keeps no state
 * of its own. Its calls convert between attribute type IDs, descriptions, record types and table
 * names, fill UI controls passed in as IDispatch objects, and check uniqueness and required
 * attributes. Init takes a session context by reference, and several methods return results
 * through ref parameters as well as their return values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DRAVOLIN
{
	/// <summary>
	/// FCanCreate marks the class as creatable in the type library, so constructing it with new
	/// creates the COM object for this CLSID.
	/// </summary>
	[Guid("ebbc3f22-33af-11d2-bca2-00e0290e1347")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CAttributeTypeServerClass : _CAttributeTypeServer, CAttributeTypeServer, IBBAttributeTypeServerEx
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public extern virtual bool AttributeMustBeUnique([In] int lAttributeTypeID);

		/// <summary>
		/// Returns an interface pointer that the runtime wraps as a CAttributeTypes. The
		/// record-type parameter is marked optional at the COM level.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual CAttributeTypes AttributeTypes([Optional] [In] bbAttributeRecordTypes AttributeRecordType);

		/// <summary>
		/// The session context is passed in/out by reference, so the COM side may replace the
		/// caller's reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809346)]
		public extern virtual void Init([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetAttributeTypeDescription([In] int lAttributeTypeID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809348)]
		public extern virtual int GetAttributeTypeID([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bbAttributeRecordTypes lAttributeRecordType);

		/// <summary>
		/// Controls are passed by reference and marshaled as IDispatch, so the object supplied must
		/// expose IDispatch. Callers that omit bClearCombo pass false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809349)]
		public extern virtual void LoadCombo([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object oCombo, [In] bbAttributeRecordTypes lAttributeRecordType, [In] bool bClearCombo = false);

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void LoadSuperGridCombo([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object oSuperGrid, [In] int lColumn, [In] bbAttributeRecordTypes lAttributeRecordType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809351)]
		public extern virtual void LoadSuperGridComboCell([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object oSuperGrid, [In] int lColumn, [In] int lRow, [In] bbAttributeRecordTypes lAttributeRecordType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809353)]
		public extern virtual void LoadBBToolPopup([In] [Out] [MarshalAs(UnmanagedType.IDispatch)] ref object oBBToolMenu, [In] int lObjectType, [In] [MarshalAs(UnmanagedType.BStr)] string sMenuName, [In] bbAttributeRecordTypes lAttributeRecordType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809354)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string AttributeRecordTypeName([In] bbAttributeRecordTypes lAttributeRecordType);

		/// <summary>
		/// Callers that omit lAttributeTypeID pass -1.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bool AttributeTypeIsUnique([In] [MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bbAttributeRecordTypes lAttributeRecordType, [In] int lAttributeTypeID = -1);

		/// <summary>
		/// Returns the data type as an enum and also writes bUniqueRequirement back into the
		/// caller's variable through the ref parameter.
		/// </summary>
		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual bbAttributeTypes GetAttributeDataType([In] int lAttributeTypeID, [In] [Out] ref bool bUniqueRequirement);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809357)]
		public extern virtual int GetAttributeCodeTableID([In] int lAttributeTypesID);

		/// <summary>
		/// sMissingItems is an in/out BSTR, so the caller's string can be replaced with text
		/// produced by the COM side, alongside the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809358)]
		public extern virtual bool RequiredAttributesMissing([In] bbAttributeRecordTypes lAttributeRecordType, [In] [MarshalAs(UnmanagedType.BStr)] string sCurrentTypes, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sMissingItems);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809359)]
		public extern virtual bbAttributeRecordTypes GetAttributeTypeFromTableName([In] [MarshalAs(UnmanagedType.BStr)] string sTABLENAME);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809360)]
		public extern virtual string GetAttributeTableNameFromRecordType([In] bbAttributeRecordTypes AttributeRecordType);

		/// <summary>
		/// Unlike the other members, this one has no DispId attribute. Its interface argument is
		/// passed in/out by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SetAttributesInUse([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref IBBAttributesAPI oAttributesInUse);
	}
}
