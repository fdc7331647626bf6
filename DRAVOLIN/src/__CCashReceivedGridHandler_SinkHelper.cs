/*
 * Implements __CCashReceivedGridHandler by sending each of its two callbacks to its own public
 * delegate field. NewStatusMessage passes its string through to its delegate, and SaveConstituent
 * carries no arguments. A callback whose field is still null is dropped silently, so a caller only
 * has to assign the delegates it needs.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients see this object only through the interfaces it
    /// implements, such as __CCashReceivedGridHandler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CCashReceivedGridHandler_SinkHelper : __CCashReceivedGridHandler
    {
        public __CCashReceivedGridHandler_NewStatusMessageEventHandler m_NewStatusMessageDelegate;
        public __CCashReceivedGridHandler_SaveConstituentEventHandler m_SaveConstituentDelegate;
        public int m_dwCookie;

        public void NewStatusMessage(string message)
        {
            if (this.m_NewStatusMessageDelegate != null)
            {
                this.m_NewStatusMessageDelegate(message);
                return;
            }
        }

        public void SaveConstituent()
        {
            if (this.m_SaveConstituentDelegate != null)
            {
                this.m_SaveConstituentDelegate();
                return;
            }
        }

        internal __CCashReceivedGridHandler_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NewStatusMessageDelegate = null;
            this.m_SaveConstituentDelegate = null;
        }
    }
}
