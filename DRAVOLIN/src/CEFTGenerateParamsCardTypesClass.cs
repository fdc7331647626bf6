using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
namespace DRAVOLIN
{
	// Coclass: CEFTGenerateParamsCardTypesClass
	[Guid("54627B53-81A5-11D3-9070-00C04F648884")]
	[ClassInterface((short)0 /*ClassInterfaceType.None*/)]
	[ComImport]
	public class CEFTGenerateParamsCardTypesClass : _CEFTGenerateParamsCardTypes, CEFTGenerateParamsCardTypes, IBBUICollection, IEnumerable
	{
		// Methods:

		// Void Missing7()
		[DispId(0x60020000)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing7();

		// Void Missing8()
		[DispId(0x60020001)]
		[TypeLibFunc((short)1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public extern virtual void Missing8();

		// Void Missing9()
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)1)]
		[DispId(0x60020002)]
		public extern virtual void Missing9();

		// CEFTGenerateParamsCardType Add()
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030006)]
		public extern virtual CEFTGenerateParamsCardType Add();

		// Int32 Count()
		[DispId(0x60030007)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int Count();

		// Boolean IsMember(Int32 lEFTGenerateParamsCardTypeId)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000A)]
		public extern virtual bool IsMember([In] int lEFTGenerateParamsCardTypeId);

		// CEFTGenerateParamsCardType Item(VARIANT vIndex)
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual CEFTGenerateParamsCardType Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

		// VARIANT get__NewEnum()
		[TypeLibFunc((short)0x40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();

		// Void Validate()
		[DispId(0x6003000D)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Validate();

		// Void Remove(VARIANT vEFTGenenerateParamsCardTypeOrKey)
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000E)]
		public extern virtual void Remove([In, MarshalAs(UnmanagedType.Struct)] object vEFTGenenerateParamsCardTypeOrKey);

		// Void BeginCollectionTransaction()
		[DispId(0x60030010)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void BeginCollectionTransaction();

		// Void CommitCollectionTransaction()
		[DispId(0x60030011)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void CommitCollectionTransaction();

		// Void RollbackCollectionTransaction()
		[DispId(0x60030012)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RollbackCollectionTransaction();

		// VARIANT get__NewEnum()
		[TypeLibFunc((short)0x40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
