#pragma warning disable 1591

namespace DRAVOLIN
{

	/// <summary>
	/// The GUID is the interface ID that QueryInterface checks when a COM object is cast to this
	/// type. TypeLibType 4288 is 4096 + 128 + 64, which is FDispatchable, FNonExtensible and FDual,
	/// so the interface can be called early-bound or through IDispatch. ComImport tells the runtime
	/// that the implementation is native.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("95075121-0146-11D5-A705-00B0D043BE49")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBGLTranAttributesAPI : System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Add returns the new element as an interface pointer. The signature does not preserve
		/// HRESULTs, so a failing HRESULT from the native side is thrown as a managed exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IBBGLTranAttribute Add();
		
		/// <summary>
		/// Count is declared as a method, not a property, so callers must write Count(). The I4
		/// result is a plain 32-bit integer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Count();
		
		/// <summary>
		/// The attribute ID goes in by value as a 32-bit integer. The answer comes back as a 16-bit
		/// VARIANT_BOOL, where -1 maps to true and 0 maps to false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsMember([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lAttributeID);
		
		
		/// <summary>
		/// vIndex crosses as a VARIANT, so a boxed int, a string or any other automation value fits
		/// the slot. The native object decides which kinds it accepts and what happens on an
		/// unknown key.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IBBGLTranAttribute Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);
		
		
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM, the slot automation clients use for enumeration. The custom
		/// marshaler wraps the returned IEnumVARIANT in an IEnumerator. The new modifier hides
		/// IEnumerable.GetEnumerator, so foreach binds to this COM-backed version. TypeLibFunc 64
		/// is FHidden, which hides the member from browsers without blocking calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
			"tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
			"", MarshalCookie="")]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new global::System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// The argument is a single VARIANT, and the method returns nothing. A rejected argument
		/// can only reach managed code as an exception raised from the HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vAttributeOrID);
		
		
		/// <summary>
		/// MetaField is read-only. The getter repeats the property's DispId so that IDispatch
		/// property-get calls reach it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
		IBBMetaField MetaField
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// The three transaction calls take no arguments and return nothing. Any state they change
		/// is held by the native object, not by this declaration.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();
		
		/// <summary>
		/// InTransaction has only a getter here. Its value crosses as VARIANT_BOOL, -1 for true and
		/// 0 for false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
		bool InTransaction
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Dirty declares both accessors, so managed code can set or clear the flag as well as read
		/// it. The accessors share one DispId, and IDispatch tells them apart by the property-get
		/// or property-put flag on the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		bool Dirty
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// In marks the value as flowing only into the native object. The setter converts true
			// to VARIANT_BOOL -1 and false to 0.
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param : global::System.Runtime.InteropServices.In()]
			[param : global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
			set;
		}
	}
}
#pragma warning restore 1591
