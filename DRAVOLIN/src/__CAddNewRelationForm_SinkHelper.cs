/*
 * Receives __CAddNewRelationForm calls and forwards UpdateSpouseInfo to whichever delegate is
 * stored in a public field; the constructor starts with a zero cookie and no handler.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CAddNewRelationForm_SinkHelper : __CAddNewRelationForm
    {
        public __CAddNewRelationForm_UpdateSpouseInfoEventHandler m_UpdateSpouseInfoDelegate;

        public int m_dwCookie;

        public void UpdateSpouseInfo(bool IsUpdateAddress)
        {
            // With no handler assigned, the call is silently dropped.
            if (this.m_UpdateSpouseInfoDelegate != null)
            {
                this.m_UpdateSpouseInfoDelegate(IsUpdateAddress);
            }
        }

        internal __CAddNewRelationForm_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UpdateSpouseInfoDelegate = null;
        }
    }
}
