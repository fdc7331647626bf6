/*
 * Wraps a COM collection object, created from the GUID on the class, whose Add and Item hand back
 * CCampaignGivingLevel interfaces. Every member is an extern call, and the managed side keeps no
 * state. Item and Remove take a VARIANT that the COM object interprets, and GetEnumerator lets
 * foreach walk the items. The collection transaction calls take no arguments and return nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace DRAVOLIN
{
	[ComImport,Guid("C3B69BAA-7587-4411-8861-A615989CDD1C"),ClassInterface(ClassInterfaceType.None)]
	public class CCampaignGivingLevelsClass : _CCampaignGivingLevels, CCampaignGivingLevels, IBBUICollection, IBBUIConfirmed, IEnumerable
	{
		/// <summary>
		/// These restricted PreserveSig members have the same shape as those in the single-item
		/// class: failures are not raised as exceptions, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743808),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing7();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743809),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing8();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743810),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing9();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743811),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing10();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743812),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing11();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall),DispId(1610743813),TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void Missing12();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809353)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CCampaignGivingLevel Add();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809354)]
		public virtual extern int Count();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809358)]
		public virtual extern bool IsMember([In] int lCampaignGivingLevelID);
		/// <summary>
		/// DispId 0 makes Item the default member for COM callers. vIndex is a VARIANT, so the COM
		/// object decides which index or key types it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CCampaignGivingLevel Item([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// DispId -4 marks this as the COM new-enum member. The custom marshaler turns the returned
		/// IEnumVARIANT into an IEnumerator, which is what lets C# foreach run over the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),DispId(-4),TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809361)]
		public virtual extern void Validate();
		/// <summary>
		/// vObjectOrKey is a VARIANT, so either an item reference or a key value can be passed as
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809362)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809364)]
		public virtual extern void BeginCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809365)]
		public virtual extern void CommitCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809366)]
		public virtual extern void RollbackCollectionTransaction();
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809371)]
		public virtual extern void LoadDefaultData([In] int lRows);
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1610809373)]
		public virtual extern void Calculate([In] ECampaignGivingLevelFields eBasedOnField);
		/// <summary>
		/// This explicit IBBUICollection implementation is marshalled the same way as the public
		/// GetEnumerator, so enumeration works whether the object is held as the class or as
		/// IBBUICollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		extern IEnumerator IBBUICollection.GetEnumerator();
	}
}
