/*
 * Passes the RefreshAddress callback of __CAddressForm, with its flag unchanged, to whatever
 * delegate is stored in the public field. If no delegate has been assigned, the callback returns
 * without doing anything.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CAddressForm_SinkHelper : __CAddressForm
    {
        public __CAddressForm_RefreshAddressEventHandler m_RefreshAddressDelegate;
        /// <summary>
        /// This is set to zero in the constructor, and nothing in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void RefreshAddress(bool refresh)
        {
            if (this.m_RefreshAddressDelegate != null)
            {
                this.m_RefreshAddressDelegate(refresh);
                return;
            }
        }

        internal __CAddressForm_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_RefreshAddressDelegate = null;
        }
    }
}
