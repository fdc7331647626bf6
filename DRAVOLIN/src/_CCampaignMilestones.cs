/*
 * Declares the COM interface for a collection of campaign milestone objects. It lets managed code
 * add, look up, count, enumerate, validate and remove entries, and begin, commit or roll back a
 * collection transaction. Each call reaches the native object by its position in the vtable, so
 * the member order here must stay as it is.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace DRAVOLIN
{
	[Guid("7714D92C-06CD-417B-8E02-EEEC3E0AAA84"), ComImport, TypeLibType((short) 4304)]
	[DefaultMember("Item")]
	public interface _CCampaignMilestones : System.Collections.IEnumerable
	{
		/// <summary>
		/// Missing7 through Missing12 fill the vtable slots ahead of Add; removing or reordering
		/// any of them moves every later call onto a different native method.
		/// </summary>
		[PreserveSig]
		[DispId(1610743808)]
		[TypeLibFunc((short) 1)]
		void Missing7();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743809)]
		void Missing8();
		[PreserveSig]
		[DispId(1610743810)]
		[TypeLibFunc((short) 1)]
		void Missing9();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743811)]
		void Missing10();
		[PreserveSig]
		[DispId(1610743812)]
		[TypeLibFunc((short) 1)]
		void Missing11();
		[PreserveSig]
		[TypeLibFunc((short) 1)]
		[DispId(1610743813)]
		void Missing12();
		[DispId(1610809351)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCampaignMilestone Add();
		[DispId(1610809352)]
		int Count();
		[DispId(1610809356)]
		bool IsMember([In] int lCampaignMilestoneID);
		/// <summary>
		/// Dispatch ID 0 together with DefaultMember makes Item the default member; vIndex is
		/// marshaled as a VARIANT, so an index or a key can be passed.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCampaignMilestone Item([In][MarshalAs(UnmanagedType.Struct)] object vIndex);
		/// <summary>
		/// The custom marshaler wraps the native enumerator as an IEnumerator so that foreach works
		/// over the collection.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc((short) 0x40)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		System.Collections.IEnumerator GetEnumerator();
		[DispId(1610809359)]
		void Validate();
		[DispId(1610809360)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] object vObjectOrKey);
		/// <summary>
		/// Begin, Commit and Rollback are separate native calls; nothing in this interface enforces
		/// the order in which they are called.
		/// </summary>
		[DispId(1610809362)]
		void BeginCollectionTransaction();
		[DispId(1610809363)]
		void CommitCollectionTransaction();
		[DispId(1610809364)]
		void RollbackCollectionTransaction();
	}
}
