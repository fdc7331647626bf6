/*
 * Declares three collection-transaction calls for a COM menu item collection, with consecutive
 * DispIds. The begin call here is named BeginTransactionCollection, whereas the media collection
 * interface uses BeginCollectionTransaction.
 */
namespace DRAVOLIN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x10c0), Guid("51856476-5F05-45BE-8B69-EBC30FF48DDC")]
    public interface IBBMenuItems
    {
        [DispId(0x60030100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginTransactionCollection();
        [DispId(0x60030101), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommitCollectionTransaction();
        [DispId(0x60030102), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RollbackCollectionTransaction();
    }
}
