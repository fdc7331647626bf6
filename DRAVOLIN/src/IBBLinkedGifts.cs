/*
 * Declares a COM dual interface for a collection of linked-gift data objects. Its members add and
 * remove entries, look them up by VARIANT index, test membership, enumerate, report totals, expose
 * a dirty flag, run a validation call, and wrap changes in begin, commit and rollback calls. The
 * native object implements everything. This declaration only fixes how each call is marshalled
 * and, through DispIds and declaration order, which native entry point it reaches.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	/// <summary>
	/// DefaultMember Item pairs with DispId 0 on Item, so late-bound indexing on the object lands
	/// on Item. TypeLibType 4288 marks the interface as dual, dispatchable and non-extensible.
	/// </summary>
	[global::System.Reflection.DefaultMemberAttribute("Item")]
	[global::System.Runtime.InteropServices.GuidAttribute("86D2A510-3EA9-11D3-BDD9-00E02907E1E5")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface IBBLinkedGifts : System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Add returns the new entry as an IBBDataObject interface pointer. A failing HRESULT from
		/// the native side is thrown as a managed exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IBBDataObject Add();

		/// <summary>
		/// Count is a method, not a property, and returns a plain 32-bit integer.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809348)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int Count();

		/// <summary>
		/// Dirty has only a getter here. Managed code can read the flag but cannot reset it through
		/// this interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
		bool Dirty
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// lLinkedGiftID is passed by value as a 32-bit integer. The answer is a VARIANT_BOOL, -1
		/// for true and 0 for false.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809350)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool IsMember([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lLinkedGiftID);

		/// <summary>
		/// vIndex is a VARIANT, so any automation value can be passed. The native object decides
		/// which index kinds it accepts and what happens when no entry matches.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IBBDataObject Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// The custom marshaler turns the native IEnumVARIANT into an IEnumerator. The new modifier
		/// hides IEnumerable's method, so foreach binds to this one. TypeLibFunc 64 hides the
		/// member from browsers without blocking calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
			"tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
			"", MarshalCookie="")]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new global::System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// vObjOrKey is a single VARIANT slot, so either an object reference or a key value fits
		/// without overloads. The method returns nothing, so a rejected argument surfaces as an
		/// exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Remove([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vObjOrKey);

		/// <summary>
		/// MetaField is read-only. The getter carries the same DispId as the property so that
		/// IDispatch property-get calls reach it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
		IBBMetaField MetaField
		{
			[global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Begin, commit and rollback take no arguments and return nothing. Any transaction state
		/// they change lives in the native object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BeginCollectionTransaction();

		[global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CommitCollectionTransaction();

		[global::System.Runtime.InteropServices.DispIdAttribute(1610809359)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RollbackCollectionTransaction();

		/// <summary>
		/// Unlike in the attribute collection interface, InTransaction is declared here as a
		/// method. Callers must write InTransaction(), and dispatch callers invoke it as a method
		/// rather than a property.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool InTransaction();

		/// <summary>
		/// Both totals return Currency, a 64-bit integer scaled by 10,000 and marshalled into
		/// decimal. For example, a native value of 1234500 arrives as 123.45.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743820)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		decimal TotalAmountApplied();
		
		/// <summary>
		/// Like TotalAmountApplied, this is a method with a Currency result, so at most four
		/// decimal places come back.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Currency)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		decimal TotalAmountPaid();

		/// <summary>
		/// Validate returns nothing, so a failing HRESULT from the check is thrown as a managed
		/// exception.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Validate();
	}
}
#pragma warning restore 1591
