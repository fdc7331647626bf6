/*
 * Three sealed classes each implement an event interface (__CNotepadForm, __CGift or
 * __CBankRelationForm) and pass every callback on to a public delegate field with the same name
 * plus "Delegate". When that field is null, the callback does nothing and returns, so any ref
 * arguments go back to the caller unchanged. The constructors are internal, so only code in this
 * assembly can create these objects, and each one starts with a zero m_dwCookie and no handlers.
 */
using System.Runtime.InteropServices;

namespace DRAVOLIN
{

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented event interface, with no
    /// generated class interface, and FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CNotepadForm_SinkHelper : global::DRAVOLIN.__CNotepadForm
    {
        public int m_dwCookie;

        /// <summary>
        /// Only one handler is stored, so assigning a new one replaces the old one instead of
        /// adding to it.
        /// </summary>
        public __CNotepadForm_RefreshGridEventHandler m_RefreshGridDelegate;

        public void RefreshGrid(int a)
        {
            if (m_RefreshGridDelegate != null)
            {
                m_RefreshGridDelegate(a);
                return;
            }
        }

        internal __CNotepadForm_SinkHelper()
        {
            m_dwCookie = 0;
            m_RefreshGridDelegate = null;
        }

    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CGift_SinkHelper : global::DRAVOLIN.__CGift
    {
        public int m_dwCookie;

        /// <summary>
        /// Each of these six fields matches one callback below and is checked on its own, so
        /// callbacks with no handler do nothing.
        /// </summary>
        public __CGift_PromptToAddAppealEventHandler m_PromptToAddAppealDelegate;
        public __CGift_PromptToAddSolicitorEventHandler m_PromptToAddSolicitorDelegate;
        public __CGift_PromptForAssignmentDataEventHandler m_PromptForAssignmentDataDelegate;
        public __CGift_DisplayMessageEventHandler m_DisplayMessageDelegate;
        public __CGift_ConfirmMatchingGiftEventHandler m_ConfirmMatchingGiftDelegate;
        public __CGift_PromptToCompleteGiftEventHandler m_PromptToCompleteGiftDelegate;

        /// <summary>
        /// b and c are passed by reference, so the handler can set the message-box result and the
        /// appeal prompt, and the caller then reads those values.
        /// </summary>
        public void PromptToAddAppeal(string a, ref bbVbMsgBoxResult b, ref global::DRAVOLIN.CGiftAppealPrompt c)
        {
            if (m_PromptToAddAppealDelegate != null)
            {
                m_PromptToAddAppealDelegate(a, ref b, ref c);
                return;
            }
        }

        public void PromptToAddSolicitor(ref bbVbMsgBoxResult a)
        {
            if (m_PromptToAddSolicitorDelegate != null)
            {
                m_PromptToAddSolicitorDelegate(ref a);
                return;
            }
        }

        /// <summary>
        /// Both a and b are passed by reference, so the handler can change both, and a stays an
        /// untyped object.
        /// </summary>
        public void PromptForAssignmentData(ref object a, ref bool b)
        {
            if (m_PromptForAssignmentDataDelegate != null)
            {
                m_PromptForAssignmentDataDelegate(ref a, ref b);
                return;
            }
        }

        public void DisplayMessage(string a, bbVbMsgBoxStyle b)
        {
            if (m_DisplayMessageDelegate != null)
            {
                m_DisplayMessageDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// All three arguments are passed by reference, so a handler can replace the matching gift
        /// and set both flags.
        /// </summary>
        public void ConfirmMatchingGift(ref global::DRAVOLIN._IBBMatchingGift a, ref bool b, ref bool c)
        {
            if (m_ConfirmMatchingGiftDelegate != null)
            {
                m_ConfirmMatchingGiftDelegate(ref a, ref b, ref c);
                return;
            }
        }

        /// <summary>
        /// The gift a is passed by value, while b is passed by reference so the handler can send
        /// back a yes or no answer.
        /// </summary>
        public void PromptToCompleteGift(global::DRAVOLIN.CGift a, ref bool b)
        {
            if (m_PromptToCompleteGiftDelegate != null)
            {
                m_PromptToCompleteGiftDelegate(a, ref b);
                return;
            }
        }

        internal __CGift_SinkHelper()
        {
            m_dwCookie = 0;
            m_PromptToAddAppealDelegate = null;
            m_PromptToAddSolicitorDelegate = null;
            m_PromptForAssignmentDataDelegate = null;
            m_DisplayMessageDelegate = null;
            m_ConfirmMatchingGiftDelegate = null;
            m_PromptToCompleteGiftDelegate = null;
        }

    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CBankRelationForm_SinkHelper : global::DRAVOLIN.__CBankRelationForm
    {
        public int m_dwCookie;

        public __CBankRelationForm_SaveParentEventHandler m_SaveParentDelegate;

        /// <summary>
        /// SaveParent has no arguments, so the call is only a signal.
        /// </summary>
        public void SaveParent()
        {
            if (m_SaveParentDelegate != null)
            {
                m_SaveParentDelegate();
                return;
            }
        }

        internal __CBankRelationForm_SinkHelper()
        {
            m_dwCookie = 0;
            m_SaveParentDelegate = null;
        }

    }
}
