/*
 * Delegate types for COM event handlers, each named after a source interface and one of its
 * methods and taking that method's parameters; ComVisible(false) keeps them hidden from COM.
 */
namespace DRAVOLIN
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// bCancel is passed both ways, so a value the handler sets is returned to the code that raised
	/// the event.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CAPIListener_MetaObjectEventEventHandler([In] bbObjectEvents lObjectEvent, [In] bbMetaObjects lObjectType, [MarshalAs(UnmanagedType.Interface), In] IBBMetaField oMetaObject, [In, Out] ref bool bCancel);

	[ComVisible(false)]
	public delegate void __CAPIListener_ObjectEventEventHandler([In] bbObjectEvents lObjectEvent, [In] bbDataObjConstants lObjectType, [In, MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, [In, Out] ref bool bCancel);

	[ComVisible(false)]
	public delegate void __CAddNewRelationForm_UpdateSpouseInfoEventHandler([In] bool bRefreshRelationGrid);

	[ComVisible(false)]
	public delegate void __CAddressForm_RefreshAddressEventHandler([In] bool bDeleteOnly);

	[ComVisible(false)]
	public delegate void __CBankRelationForm_SaveParentEventHandler();

	[ComVisible(false)]
	public delegate void __CCashReceivedGridHandler_SaveConstituentEventHandler();
}
