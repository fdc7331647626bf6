/*
 * Declares a managed wrapper for a COM class known by its GUID. Every member is extern with
 * InternalCall, so the runtime forwards each call to the COM object and no logic runs in managed
 * code. The one class answers through seven interfaces: rules are addressed by number (Count,
 * Description, Valid), per-field metadata and values are keyed by an integer field constant, and
 * there are data operations such as Save, Validate and field transactions. Members whose names two
 * interfaces share (Count, Description, Validate) are split into public methods and explicit
 * interface implementations. Strings cross as BSTRs and object values as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DRAVOLIN
{
	/// <summary>
	/// ComImport with this GUID makes new COtherGiftClass() create the object through COM
	/// activation. ClassInterfaceType.None means no class interface is generated, so callers reach
	/// it only through the listed interfaces.
	/// </summary>
	[ComImportAttribute()]
	[GuidAttribute("c57dca47-76c6-11d3-be3c-00e0290e133d")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class COtherGiftClass : _COtherGift,COtherGift,IBBSpecificRule,IBBDeletionRule,IBBMetaField,IBBUIConfirmed,IBBDataObject
	{
        /// <summary>
        /// The metadata interface's Count is a property, while the rule interfaces expose Count as
        /// a method. This explicit implementation lets both shapes coexist on the one class.
        /// </summary>
        extern int IBBMetaField.Count { get; }
		/// <summary>
		/// Missing7 through Missing24 take no arguments and return nothing, and their DispIds run
		/// in sequence. TypeLibFunc 1 marks them restricted. Under PreserveSig a failing HRESULT is
		/// not turned into an exception, and with a void return the caller gets no result from them
		/// at all.
		/// </summary>
		[DispId(0x60020000)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing7();
		[DispId(0x60020001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing8();
		[DispId(0x60020002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing9();
		[DispId(0x60020003)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing10();
		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing11();
		[DispId(0x60020005)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing12();
		[DispId(0x60020006)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing13();
		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing14();
		[DispId(0x60020008)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing15();
		[DispId(0x60020009)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing16();
		[DispId(0x6002000a)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing17();
		[DispId(0x6002000b)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing18();
		[DispId(0x6002000c)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing19();
		[DispId(0x6002000d)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing20();
		[DispId(0x6002000e)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing21();
		[DispId(0x6002000f)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing22();
		[DispId(0x60020010)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing23();
		[DispId(0x60020011)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		public virtual extern void Missing24();
		/// <summary>
		/// This DispId-tagged Validate serves late-bound callers. A call made through an
		/// IBBDataObject reference binds to the explicit IBBDataObject.Validate further down, not
		/// to this method.
		/// </summary>
		[DispId(0x60030038)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// Count, Description and Valid take or report rule numbers. The managed code puts no
		/// bounds on lRuleNumber, so any range check happens inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Description([In] int lRuleNumber);
		/// <summary>
		/// lInvalidField is optional and passed by reference in both directions, so the COM object
		/// can write a value back into the caller's variable. A call with one argument resolves to
		/// the one-argument Valid instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber, [In][Out][Optional] ref int lInvalidField);
		/// <summary>
		/// These are explicit IBBDeletionRule implementations. Calls made through that interface
		/// land here rather than on the public Count and Description.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IBBDeletionRule.Count();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IBBDeletionRule.Description([In] int lRuleNumber);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Valid([In] int lRuleNumber);
		/// <summary>
		/// The value comes back as a VARIANT, so the managed result may be any boxed type, or null
		/// for an empty VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultValue([In] int lFieldConstant);

		#region Implementation IBBMetaField
		/// <summary>
		/// These get_ and set_ members are parameterized COM properties. C# cannot declare named
		/// properties with arguments, so they appear as SpecialName accessor methods that callers
		/// invoke directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_FieldIsForeignKey([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxFieldLength([In] int lFieldConstant);
		/// <summary>
		/// This one is keyed by an EBBSpecialFields value instead of a field constant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_TableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_Required([In] int lFieldConstant);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern bool get_UpdateIfNotDirty([In] int lFieldConstant);
			/// <summary>
			/// The name goes out as a BSTR and an int comes back. Any matching is done by the COM
			/// object.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern int FieldNumberFromName([In] [MarshalAs(UnmanagedType.BStr)] string sName);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern int get_StaticTableNumber([In] int lFieldConstant);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern bool get_UserRequired([In] int lFieldConstant);
			/// <summary>
			/// UserRequired, UserHidden, UserLookup and DisplayText are the read-write pairs. Each
			/// setter takes the field constant first and the new value second, and the matching
			/// getter reads it back by the same constant.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern void set_UserRequired([In] int lFieldConstant, [In] bool bUserRequired);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern bool get_UserHidden([In] int lFieldConstant);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern void set_UserHidden([In] int lFieldConstant, [In] bool bUserHidden);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern bool get_UserLookup([In] int lFieldConstant);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern void set_UserLookup([In] int lFieldConstant, [In] bool bUserLookup);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string get_DisplayText([In] int lFieldConstant);
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			public virtual extern void set_DisplayText([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.BStr)] string sDisplayText);
		#endregion

		/// <summary>
		/// PreserveSig is not set here, so a failing HRESULT from Save surfaces as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_UserTableNumber([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UserCanEdit([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ReadOnly([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MinNumericValue([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxNumericValue([In] int lFieldConstant);
		/// <summary>
		/// This member needs both a field constant and an EBBFieldProperties value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ValidForSystem([In] int lFieldConstant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_ValidForObjectState([In] int lFieldConstant);
		/// <summary>
		/// bNonModal is optional with a default of false, so QuickView() with no argument passes
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickView([In][Optional][DefaultParameterValue(false)] bool bNonModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IBBDataObject.Validate();
		/// <summary>
		/// set_Fields sends vValue as a VARIANT and get_Fields returns one. Numbers, strings and
		/// null all travel as object, with no type check on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Fields([In] int lFieldConstant, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Fields([In] int lFieldConstant);
		/// <summary>
		/// TypeLibFunc 65 combines the restricted and hidden flags. This keeps CloseDown out of
		/// object browsers and macro-language callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)65)]
		public virtual extern void CloseDown();
		/// <summary>
		/// Takes a single field constant, whereas both Validate methods take no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateField([In] int lFieldConstant);
		/// <summary>
		/// Begin, Commit and Rollback are three plain calls. The managed side keeps no state and
		/// checks no pairing or order between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CommitFieldsTransaction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RollbackFieldsTransaction();
	}
}
