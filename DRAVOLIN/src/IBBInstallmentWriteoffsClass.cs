/*
 * Declares the managed class for a COM coclass that holds installment write-off entries.
 * Constructing it with new asks COM to create the native object by this class GUID. Each virtual
 * extern method then forwards to that object. Because the class also implements IEnumerable
 * through a DISPID_NEWENUM member, callers can use Count, IsMember, Item lookup and foreach on it.
 */
#pragma warning disable 1591

namespace DRAVOLIN
{

	/// <summary>
	/// ClassInterfaceType.None means no extra class interface is generated, so callers work through
	/// the listed interfaces. DefaultMember Item pairs with DispId 0 on Item, so late-bound code
	/// that indexes the object directly reaches Item.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
	[global::System.Reflection.DefaultMemberAttribute("Item")]
	[global::System.Runtime.InteropServices.GuidAttribute("EFE45225-4B9B-11D4-80B5-00B0D0119B1C")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class IBBInstallmentWriteoffsClass : _IBBInstallmentWriteoffs, IBBInstallmentWriteoffs, System.Collections.IEnumerable
	{
		
		[global::System.Runtime.InteropServices.DispIdAttribute(1610809346)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[global::System.Runtime.InteropServices.DispIdAttribute(1610809347)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.VariantBool)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsMember([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] int lInstallmentWriteoffId);

		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member. vIndex is a VARIANT, and the element comes
		/// back typed as the underscore-prefixed interface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(0)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern _IBBInstallmentWriteoff Item([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// Placed at DISPID_NEWENUM and hidden by TypeLibFunc 64, this member wraps the native
		/// IEnumVARIANT so that foreach works. extern lets the runtime supply the body.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
			"tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
			"", MarshalCookie="")]
		[global::System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
}
#pragma warning restore 1591
