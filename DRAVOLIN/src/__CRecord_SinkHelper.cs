/*
 * Implements the __CRecord interface, relaying UpdateSpouseName, ShowFinancialInfo and
 * ShowConvertMessage to public delegate fields that other code assigns. Each method checks its
 * delegate for null first, so an unassigned handler makes the call a no-op.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CRecord_SinkHelper : __CRecord
    {
        public __CRecord_UpdateSpouseNameEventHandler m_UpdateSpouseNameDelegate;

        public __CRecord_ShowFinancialInfoEventHandler m_ShowFinancialInfoDelegate;

        public __CRecord_ShowConvertMessageEventHandler m_ShowConvertMessageDelegate;

        public int m_dwCookie;

        public void UpdateSpouseName(string Name)
        {
            if (this.m_UpdateSpouseNameDelegate != null)
            {
                this.m_UpdateSpouseNameDelegate(Name);
            }
        }

        public void ShowFinancialInfo(ref IBBDataObject RecEvt, ref bool Cancelled)
        {
            if (this.m_ShowFinancialInfoDelegate != null)
            {
                // RecEvt and Cancelled are passed by reference, so the handler may replace the
                // data object or set Cancelled, and the caller sees the new values.
                this.m_ShowFinancialInfoDelegate(ref RecEvt, ref Cancelled);
            }
        }

        public void ShowConvertMessage(string sMessage, ref bool Cancelled)
        {
            if (this.m_ShowConvertMessageDelegate != null)
            {
                // If no handler is set, Cancelled keeps the caller's value.
                this.m_ShowConvertMessageDelegate(sMessage, ref Cancelled);
            }
        }

        internal __CRecord_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UpdateSpouseNameDelegate = null;
            this.m_ShowFinancialInfoDelegate = null;
            this.m_ShowConvertMessageDelegate = null;
        }
    }
}
