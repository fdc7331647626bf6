/*
 * Implements __COrgToIndForm by sending each of its five callbacks to a matching public delegate
 * field. Four of the callbacks pass an IBBTopObject by reference, and RelationFormSaved takes no
 * arguments. The constructor starts every field as null, and a callback whose field is still null
 * is ignored. A caller therefore only needs to assign the delegates it wants to handle.
 */
namespace DRAVOLIN
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __COrgToIndForm_SinkHelper : __COrgToIndForm
    {
        public __COrgToIndForm_AddCreatedConstituentEventHandler m_AddCreatedConstituentDelegate;
        public __COrgToIndForm_RemoveCreatedConstituentEventHandler m_RemoveCreatedConstituentDelegate;
        public __COrgToIndForm_AddDeletedConstituentEventHandler m_AddDeletedConstituentDelegate;
        public __COrgToIndForm_RemoveDeletedConstituentEventHandler m_RemoveDeletedConstituentDelegate;
        public __COrgToIndForm_RelationFormSavedEventHandler m_RelationFormSavedDelegate;
        /// <summary>
        /// This is only set to zero in the constructor; this class never reads it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Because constituent is passed by ref, a handler may replace the object, and the caller
        /// sees the new reference after this returns. If the delegate holds several handlers, each
        /// later handler receives whatever the earlier one left in the variable.
        /// </summary>
        public void AddCreatedConstituent(ref IBBTopObject constituent)
        {
            if (this.m_AddCreatedConstituentDelegate != null)
            {
                this.m_AddCreatedConstituentDelegate(ref constituent);
                return;
            }
        }

        public void RemoveCreatedConstituent(ref IBBTopObject constituent)
        {
            if (this.m_RemoveCreatedConstituentDelegate != null)
            {
                this.m_RemoveCreatedConstituentDelegate(ref constituent);
                return;
            }
        }

        /// <summary>
        /// The ref rules given for AddCreatedConstituent apply here too. With no delegate assigned,
        /// constituent is returned unchanged.
        /// </summary>
        public void AddDeletedConstituent(ref IBBTopObject constituent)
        {
            if (this.m_AddDeletedConstituentDelegate != null)
            {
                this.m_AddDeletedConstituentDelegate(ref constituent);
                return;
            }
        }

        public void RemoveDeletedConstituent(ref IBBTopObject constituent)
        {
            if (this.m_RemoveDeletedConstituentDelegate != null)
            {
                this.m_RemoveDeletedConstituentDelegate(ref constituent);
                return;
            }
        }

        public void RelationFormSaved()
        {
            if (this.m_RelationFormSavedDelegate != null)
            {
                this.m_RelationFormSavedDelegate();
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper and set
        /// its delegates.
        /// </summary>
        internal __COrgToIndForm_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AddCreatedConstituentDelegate = null;
            this.m_RemoveCreatedConstituentDelegate = null;
            this.m_AddDeletedConstituentDelegate = null;
            this.m_RemoveDeletedConstituentDelegate = null;
            this.m_RelationFormSavedDelegate = null;
        }
    }
}
