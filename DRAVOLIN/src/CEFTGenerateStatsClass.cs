namespace DRAVOLIN
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Class CEFTGenerateStatsClass
  /// </summary>
  [Guid("44445313-4D14-11D4-80B5-00B0D0119B1C")]
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  public class CEFTGenerateStatsClass : CEFTGenerateStats, _CEFTGenerateStats, IBBMetaField, IBBDataObject
  {
        extern int IBBMetaField.Count { get; }
    // Methods

    /// <summary>
    /// The missing7
    /// </summary>
    [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1)]
    public extern virtual void Missing7();

    /// <summary>
    /// The missing8
    /// </summary>
    [TypeLibFunc(1), DispId(0x60040001), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing8();

    /// <summary>
    /// The missing9
    /// </summary>
    [TypeLibFunc(1), DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing9();

    /// <summary>
    /// The missing10
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), TypeLibFunc(1), DispId(0x60040003)]
    public extern virtual void Missing10();

    /// <summary>
    /// The missing11
    /// </summary>
    [DispId(0x60040004), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing11();

    /// <summary>
    /// The missing12
    /// </summary>
    [TypeLibFunc(1), DispId(0x60040005), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public extern virtual void Missing12();

    /// <summary>
    /// Gets the default value.
    /// </summary>
    /// <returns>System.Object.</returns>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual object get_DefaultValue([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether [field is foreign key].
    /// </summary>
    /// <returns><c>true</c> if [field is foreign key]; otherwise, <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_FieldIsForeignKey([In] int lFieldConstant);

    /// <summary>
    /// Gets the format descriptor.
    /// </summary>
    /// <returns>EFormatDescriptors.</returns>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual EFormatDescriptors get_FormatDescriptor([In] int lFieldConstant);

    /// <summary>
    /// Gets the length of the maximum field.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int get_MaxFieldLength([In] int lFieldConstant);

    /// <summary>
    /// Gets the number of the special field.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int get_SpecialFieldNumber([In] EBBSpecialFields SpecialField);

    /// <summary>
    /// Gets the table number.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int get_TableNumber([In] int lFieldConstant);

    /// <summary>
    /// Gets the name.
    /// </summary>
    /// <returns>System.String.</returns>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual string get_Name([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether this <see cref="CEFTGenerateStatsClass"/> is required.
    /// </summary>
    /// <value><c>true</c> if required; otherwise, <c>false</c>.</value>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool get_Required([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether [update if not dirty].
    /// </summary>
    /// <returns><c>true</c> if [update if not dirty]; otherwise, <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_UpdateIfNotDirty([In] int lFieldConstant);

    /// <summary>
    /// Fields the number from name.
    /// </summary>
    /// <param name="sName">Name of the s.</param>
    /// <returns>System.Int32.</returns>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int FieldNumberFromName([In, MarshalAs(UnmanagedType.BStr)] string sName);

    /// <summary>
    /// Gets the static table number.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual int get_StaticTableNumber([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether [user required].
    /// </summary>
    /// <value><c>true</c> if [user required]; otherwise, <c>false</c>.</value>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_UserRequired([In] int lFieldConstant);

    /// <summary>
    /// Sets the user required.
    /// </summary>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void set_UserRequired([In] int lFieldConstant, [In] bool __MIDL_0363);

    /// <summary>
    /// Gets a value indicating whether [user hidden].
    /// </summary>
    /// <value><c>true</c> if [user hidden]; otherwise, <c>false</c>.</value>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool get_UserHidden([In] int lFieldConstant);

    /// <summary>
    /// Sets the user hidden.
    /// </summary>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void set_UserHidden([In] int lFieldConstant, [In] bool __MIDL_0365);

    /// <summary>
    /// Gets a value indicating whether [user lookup].
    /// </summary>
    /// <value><c>true</c> if [user lookup]; otherwise, <c>false</c>.</value>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_UserLookup([In] int lFieldConstant);

    /// <summary>
    /// Sets the user lookup.
    /// </summary>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void set_UserLookup([In] int lFieldConstant, [In] bool __MIDL_0367);

    /// <summary>
    /// Gets the display text.
    /// </summary>
    /// <returns>System.String.</returns>
    [return: MarshalAs(UnmanagedType.BStr)]
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual string get_DisplayText([In] int lFieldConstant);

    /// <summary>
    /// Sets the display text.
    /// </summary>
    /// <param name="__MIDL_0369">The __ midl_0369.</param>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual void set_DisplayText([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.BStr)] string __MIDL_0369);

    /// <summary>
    /// Saves this instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Save();

    /// <summary>
    /// Gets the user table number.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual int get_UserTableNumber([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether [user can edit].
    /// </summary>
    /// <value><c>true</c> if [user can edit]; otherwise, <c>false</c>.</value>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_UserCanEdit([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether this <see cref="CEFTGenerateStatsClass"/> is read only.
    /// </summary>
    /// <value><c>true</c> if read only; otherwise, <c>false</c>.</value>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_ReadOnly([In] int lFieldConstant);

    /// <summary>
    /// Gets the min numeric value.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual int get_MinNumericValue([In] int lFieldConstant);

    /// <summary>
    /// Gets the max numeric value.
    /// </summary>
    /// <returns>System.Int32.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual int get_MaxNumericValue([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether [user can edit property].
    /// </summary>
    /// <param name="eFieldProperty">The e field property.</param>
    /// <returns><c>true</c> if [user can edit property]; otherwise, <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_UserCanEditProperty([In] int lFieldConstant, [In] EBBFieldProperties eFieldProperty);

    /// <summary>
    /// Gets a value indicating whether [valid for system].
    /// </summary>
    /// <returns><c>true</c> if [valid for system]; otherwise, <c>false</c>.</returns>
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool get_ValidForSystem([In] int lFieldConstant);

    /// <summary>
    /// Gets a value indicating whether [valid for object state].
    /// </summary>
    /// <returns><c>true</c> if [valid for object state]; otherwise, <c>false</c>.</returns>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual bool get_ValidForObjectState([In] int lFieldConstant);

    /// <summary>
    /// Quicks the view.
    /// </summary>
    /// <param name="bNonModal">if set to <c>true</c> [b non modal].</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void QuickView([In, Optional, DefaultParameterValue(false)] bool bNonModal);

    /// <summary>
    /// Validates this instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Validate();

    /// <summary>
    /// Sets the fields.
    /// </summary>
    /// <param name="__MIDL_0329">The __ midl_0329.</param>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual void set_Fields([In] int lFieldConstant, [In, MarshalAs(UnmanagedType.Struct)] object __MIDL_0329);

    /// <summary>
    /// Gets the fields.
    /// </summary>
    /// <returns>System.Object.</returns>
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    public extern virtual object get_Fields([In] int lFieldConstant);

    /// <summary>
    /// Closes down.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x41)]
    public extern virtual void CloseDown();

    /// <summary>
    /// Validates the field.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void ValidateField([In] int lFieldConstant);

    /// <summary>
    /// Begins the fields transaction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void BeginFieldsTransaction();

    /// <summary>
    /// Commits the fields transaction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void CommitFieldsTransaction();

    /// <summary>
    /// Rollbacks the fields transaction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RollbackFieldsTransaction();
  }
}
