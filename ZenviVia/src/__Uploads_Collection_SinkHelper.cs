/*
 * A COM-visible sink for five upload notifications, each forwarding a file name by reference to
 * one optional delegate.
 */
namespace ZenviVia {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Exposes only the __Uploads_Collection interface to COM, with no class interface, and hides
    /// the type from type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __Uploads_Collection_SinkHelper : __Uploads_Collection {
        
        public __Uploads_Collection_UploadTransferingEventHandler m_UploadTransferingDelegate;
        
        public __Uploads_Collection_UploadCopyingEventHandler m_UploadCopyingDelegate;
        
        public __Uploads_Collection_UploadLoadingEventHandler m_UploadLoadingDelegate;
        
        public __Uploads_Collection_UploadTransferedEventHandler m_UploadTransferedDelegate;
        
        public __Uploads_Collection_UploadCopiedEventHandler m_UploadCopiedDelegate;
        
        /// <summary>
        /// Intended to hold the Advise cookie; it stays 0 until set.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// FileName is passed by reference, so a string assigned by the handler is returned to the
        /// calling source.
        /// </summary>
        public void UploadTransfering(ref string FileName) {
            // If this sink holds no delegate for this event, the call does nothing.
            if ((this.m_UploadTransferingDelegate != null)) {
                this.m_UploadTransferingDelegate(ref FileName);
            }
        }
        
        public void UploadCopying(ref string FileName) {
            if ((this.m_UploadCopyingDelegate != null)) {
                this.m_UploadCopyingDelegate(ref FileName);
            }
        }
        
        public void UploadLoading(ref string FileName) {
            if ((this.m_UploadLoadingDelegate != null)) {
                this.m_UploadLoadingDelegate(ref FileName);
            }
        }
        
        public void UploadTransfered(ref string FileName) {
            if ((this.m_UploadTransferedDelegate != null)) {
                this.m_UploadTransferedDelegate(ref FileName);
            }
        }
        
        public void UploadCopied(ref string FileName) {
            if ((this.m_UploadCopiedDelegate != null)) {
                this.m_UploadCopiedDelegate(ref FileName);
            }
        }
        
        /// <summary>
        /// Internal constructor; all delegates start null and the cookie starts at 0.
        /// </summary>
        internal __Uploads_Collection_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_UploadTransferingDelegate = null;
            this.m_UploadCopyingDelegate = null;
            this.m_UploadLoadingDelegate = null;
            this.m_UploadTransferedDelegate = null;
            this.m_UploadCopiedDelegate = null;
        }
    }
}
