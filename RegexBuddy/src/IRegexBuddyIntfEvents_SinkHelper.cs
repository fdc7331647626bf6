/*
 * Receives the COM events and forwards each one to a managed delegate stored in a public field.
 * When a method's delegate is null, that event is dropped.
 */
namespace RegexBuddy
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IRegexBuddyIntfEvents_SinkHelper : RegexBuddy.IRegexBuddyIntfEvents
    {
        public RegexBuddy.IRegexBuddyIntfEvents_FinishRegexEventHandler m_FinishRegexDelegate;
        public RegexBuddy.IRegexBuddyIntfEvents_FinishActionEventHandler m_FinishActionDelegate;
        public int m_dwCookie;
        
        public void FinishRegex(string regex, uint stringType)
        {
            // The null check keeps an event that has no handler from throwing an exception back
            // into the COM caller.
            if ((this.m_FinishRegexDelegate != null))
            {
                this.m_FinishRegexDelegate(regex, stringType);
            }
        }
        
        public void FinishAction(object action)
        {
            if ((this.m_FinishActionDelegate != null))
            {
                this.m_FinishActionDelegate(action);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. A new sink
        /// starts with a zero cookie and no handlers.
        /// </summary>
        internal IRegexBuddyIntfEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FinishRegexDelegate = null;
            this.m_FinishActionDelegate = null;
        }
    }
}
