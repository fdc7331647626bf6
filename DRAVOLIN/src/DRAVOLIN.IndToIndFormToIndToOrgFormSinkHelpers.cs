/*
 * Four sealed classes each implement one COM event interface by keeping one public delegate field
 * per event and passing every incoming call on to that delegate. Other code assigns the delegates.
 * Each method checks its delegate for null first, so an event with no handler is dropped without
 * error. A by-ref argument reaches the handler as the caller's own variable, so anything the
 * handler writes to it goes back to the caller. Each class also has an integer cookie field that
 * starts at zero and is never read here.
 */
namespace DRAVOLIN {
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the interfaces the class implements and
    /// no generated class interface. FHidden marks the type as hidden in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CIndToIndForm_SinkHelper : __CIndToIndForm {
        /// <summary>
        /// There is one public delegate per event, and each is null until another piece of code
        /// assigns it. Because the fields are public, any holder of the object can replace or clear
        /// a handler directly.
        /// </summary>
        public __CIndToIndForm_UpdateSpouseInfoEventHandler m_UpdateSpouseInfoDelegate;
        public __CIndToIndForm_AddCreatedConstituentEventHandler m_AddCreatedConstituentDelegate;
        public __CIndToIndForm_RemoveCreatedConstituentEventHandler m_RemoveCreatedConstituentDelegate;
        public __CIndToIndForm_AddDeletedConstituentEventHandler m_AddDeletedConstituentDelegate;
        public __CIndToIndForm_RemoveDeletedConstituentEventHandler m_RemoveDeletedConstituentDelegate;
        public __CIndToIndForm_OpenIndividualEventHandler m_OpenIndividualDelegate;
        public __CIndToIndForm_RelationFormSavedEventHandler m_RelationFormSavedDelegate;

        /// <summary>
        /// The constructor sets this cookie to zero, and no code in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Being internal, this constructor can only be called from inside this assembly. It sets
        /// every field to its default value.
        /// </summary>
        internal __CIndToIndForm_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_UpdateSpouseInfoDelegate = null;
            this.m_AddCreatedConstituentDelegate = null;
            this.m_RemoveCreatedConstituentDelegate = null;
            this.m_AddDeletedConstituentDelegate = null;
            this.m_RemoveDeletedConstituentDelegate = null;
            this.m_OpenIndividualDelegate = null;
            this.m_RelationFormSavedDelegate = null;
        }

        /// <summary>
        /// The delegate runs only if one is assigned; with a null delegate the call does nothing
        /// and reports nothing.
        /// </summary>
        public void UpdateSpouseInfo(bool a) {
            if (this.m_UpdateSpouseInfoDelegate != null) {
                this.m_UpdateSpouseInfoDelegate(a);
            }
        }

        /// <summary>
        /// Since a is passed by ref, a handler may replace the object reference, and the caller
        /// then sees the new reference. With no handler, a stays as it was.
        /// </summary>
        public void AddCreatedConstituent(ref IBBTopObject a) {
            if (this.m_AddCreatedConstituentDelegate != null) {
                this.m_AddCreatedConstituentDelegate(ref a);
            }
        }

        public void RemoveCreatedConstituent(ref IBBTopObject a) {
            if (this.m_RemoveCreatedConstituentDelegate != null) {
                this.m_RemoveCreatedConstituentDelegate(ref a);
            }
        }

        public void AddDeletedConstituent(ref IBBTopObject a) {
            if (this.m_AddDeletedConstituentDelegate != null) {
                this.m_AddDeletedConstituentDelegate(ref a);
            }
        }

        public void RemoveDeletedConstituent(ref IBBTopObject a) {
            if (this.m_RemoveDeletedConstituentDelegate != null) {
                this.m_RemoveDeletedConstituentDelegate(ref a);
            }
        }

        /// <summary>
        /// The int is passed by value, so nothing the handler does to it reaches the caller.
        /// </summary>
        public void OpenIndividual(int a) {
            if (this.m_OpenIndividualDelegate != null) {
                this.m_OpenIndividualDelegate(a);
            }
        }

        /// <summary>
        /// This event carries no arguments and only tells the handler that it happened.
        /// </summary>
        public void RelationFormSaved() {
            if (this.m_RelationFormSavedDelegate != null) {
                this.m_RelationFormSavedDelegate();
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CAPIListener_SinkHelper : __CAPIListener {
        public __CAPIListener_MetaObjectEventEventHandler m_MetaObjectEventDelegate;
        public __CAPIListener_ObjectEventEventHandler m_ObjectEventDelegate;

        public int m_dwCookie;

        internal __CAPIListener_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MetaObjectEventDelegate = null;
            this.m_ObjectEventDelegate = null;
        }

        /// <summary>
        /// The handler can set d and the caller reads the new value back. With no handler, d keeps
        /// whatever value the caller passed in.
        /// </summary>
        public void MetaObjectEvent(bbObjectEvents a, bbMetaObjects b, IBBMetaField c, ref bool d) {
            if (this.m_MetaObjectEventDelegate != null) {
                this.m_MetaObjectEventDelegate(a, b, c, ref d);
            }
        }

        public void ObjectEvent(bbObjectEvents a, bbDataObjConstants b, IBBDataObject c, ref bool d) {
            if (this.m_ObjectEventDelegate != null) {
                this.m_ObjectEventDelegate(a, b, c, ref d);
            }
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __CMembership_SinkHelper : __CMembership {
        public __CMembership_DisplayMessageEventHandler m_DisplayMessageDelegate;

        public int m_dwCookie;

        internal __CMembership_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DisplayMessageDelegate = null;
        }

        /// <summary>
        /// The result comes back to the caller through c. For example, if no handler is assigned, c
        /// still holds the value the caller put in before the call.
        /// </summary>
        public void DisplayMessage(string a, bbVbMsgBoxStyle b, ref bbVbMsgBoxResult c) {
            if (this.m_DisplayMessageDelegate != null) {
                this.m_DisplayMessageDelegate(a, b, ref c);
            }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CIndToOrgForm_SinkHelper : __CIndToOrgForm {
        public __CIndToOrgForm_AddCreatedConstituentEventHandler m_AddCreatedConstituentDelegate;
        public __CIndToOrgForm_RemoveCreatedConstituentEventHandler m_RemoveCreatedConstituentDelegate;
        public __CIndToOrgForm_AddDeletedConstituentEventHandler m_AddDeletedConstituentDelegate;
        public __CIndToOrgForm_RemoveDeletedConstituentEventHandler m_RemoveDeletedConstituentDelegate;
        public __CIndToOrgForm_RelationFormSavedEventHandler m_RelationFormSavedDelegate;

        public int m_dwCookie;

        internal __CIndToOrgForm_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_AddCreatedConstituentDelegate = null;
            this.m_RemoveCreatedConstituentDelegate = null;
            this.m_AddDeletedConstituentDelegate = null;
            this.m_RemoveDeletedConstituentDelegate = null;
            this.m_RelationFormSavedDelegate = null;
        }

        /// <summary>
        /// As in the other sink, a handler may replace the object in a, and the caller sees the new
        /// object.
        /// </summary>
        public void AddCreatedConstituent(ref IBBTopObject a) {
            if (this.m_AddCreatedConstituentDelegate != null) {
                this.m_AddCreatedConstituentDelegate(ref a);
            }
        }

        public void RemoveCreatedConstituent(ref IBBTopObject a) {
            if (this.m_RemoveCreatedConstituentDelegate != null) {
                this.m_RemoveCreatedConstituentDelegate(ref a);
            }
        }

        public void AddDeletedConstituent(ref IBBTopObject a) {
            if (this.m_AddDeletedConstituentDelegate != null) {
                this.m_AddDeletedConstituentDelegate(ref a);
            }
        }

        public void RemoveDeletedConstituent(ref IBBTopObject a) {
            if (this.m_RemoveDeletedConstituentDelegate != null) {
                this.m_RemoveDeletedConstituentDelegate(ref a);
            }
        }

        /// <summary>
        /// With no handler assigned, this call returns without doing anything.
        /// </summary>
        public void RelationFormSaved() {
            if (this.m_RelationFormSavedDelegate != null) {
                this.m_RelationFormSavedDelegate();
            }
        }
    }
}
