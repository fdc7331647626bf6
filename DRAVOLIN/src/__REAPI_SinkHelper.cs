/*
 * Implements __REAPI by passing each GetAdditionalInfo callback, together with its
 * reOpenAdditionalInfo argument, to the delegate in m_GetAdditionalInfoDelegate. When no delegate
 * is set, the call returns and leaves value as it was.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __REAPI_SinkHelper : __REAPI
    {
        public __REAPI_GetAdditionalInfoEventHandler m_GetAdditionalInfoDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Because value is passed by ref, the handler can write its result into it, and that
        /// result goes back to the caller.
        /// </summary>
        public void GetAdditionalInfo(reOpenAdditionalInfo info, ref object value)
        {
            if (this.m_GetAdditionalInfoDelegate != null)
            {
                this.m_GetAdditionalInfoDelegate(info, ref value);
                return;
            }
        }

        internal __REAPI_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_GetAdditionalInfoDelegate = null;
        }
    }
}
