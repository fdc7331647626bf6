/*
 * Implements the __CMembershipTransaction interface by forwarding each callback to a matching
 * public delegate field. Ref arguments pass straight through, so a handler can write Result,
 * GiftObject, PreventPrefSetup or Cancelled back to the caller. A call whose delegate is null
 * returns without touching its ref arguments, so the caller keeps whatever values it passed in.
 * The constructor clears every delegate and zeroes the cookie.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented interface to COM, and FHidden hides the
    /// class from type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CMembershipTransaction_SinkHelper : __CMembershipTransaction
    {
        public __CMembershipTransaction_PromptToAddGiftEventHandler m_PromptToAddGiftDelegate;

        public __CMembershipTransaction_PromptToAddSoftCreditEventHandler m_PromptToAddSoftCreditDelegate;

        public __CMembershipTransaction_DisplayMessageEventHandler m_DisplayMessageDelegate;

        public __CMembershipTransaction_ShowGiftFormEventHandler m_ShowGiftFormDelegate;

        public int m_dwCookie;

        public void PromptToAddGift(ref bbVbMsgBoxResult Result)
        {
            if (this.m_PromptToAddGiftDelegate != null)
            {
                // The handler's answer comes back to the caller through Result by reference.
                this.m_PromptToAddGiftDelegate(ref Result);
            }
        }

        public void PromptToAddSoftCredit(ref bbVbMsgBoxResult Result)
        {
            if (this.m_PromptToAddSoftCreditDelegate != null)
            {
                this.m_PromptToAddSoftCreditDelegate(ref Result);
            }
        }

        public void DisplayMessage(string Message, bbVbMsgBoxStyle Buttons, ref bbVbMsgBoxResult Result)
        {
            if (this.m_DisplayMessageDelegate != null)
            {
                this.m_DisplayMessageDelegate(Message, Buttons, ref Result);
            }
        }

        public void ShowGiftForm(ref IBBDataObject GiftObject, ref bool PreventPrefSetup, ref bool Cancelled)
        {
            if (this.m_ShowGiftFormDelegate != null)
            {
                this.m_ShowGiftFormDelegate(ref GiftObject, ref PreventPrefSetup, ref Cancelled);
            }
        }

        internal __CMembershipTransaction_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PromptToAddGiftDelegate = null;
            this.m_PromptToAddSoftCreditDelegate = null;
            this.m_DisplayMessageDelegate = null;
            this.m_ShowGiftFormDelegate = null;
        }
    }
}
