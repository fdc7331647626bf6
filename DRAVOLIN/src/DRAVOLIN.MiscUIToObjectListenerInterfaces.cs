namespace DRAVOLIN {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Declaration order of members in every interface in this file sets the vtable slots for
    /// early-bound calls, so members must not be reordered, inserted or removed. The GUIDs and
    /// DispIds must match what the COM server registers.
    /// </summary>
    [Guid("9917A4D5-AFE2-11D2-BD06-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBMiscUI {
        
        [DispId(1610809344)]
        void Init([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSC);
        
        [DispId(1610809345)]
        void CloseDown();
        
        [DispId(1610809346)]
        void ShowMiscForm([In()] bbMiscForm lForm);
        
        [DispId(1610809347)]
        void ShowDataObjectViewer(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBDataObject DataObject, 
                    [In()] bool bNonModal = false);
        
        [DispId(1610809348)]
        void ShowMetaObjectViewer(
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBMetaField oMetaObject, 
                    [In()] bool bNonModal = false);
        
        [DispId(1610809349)]
        [TypeLibFunc(((short)(65)))]
        void ShowSQLDebugger([In(), Out(), Optional(), MarshalAs(UnmanagedType.BStr)] ref string sSQL, [In()] bool bNonModal = false);
        
        [DispId(1610809350)]
        int PromptForDataObject(
                    [In()] bbSearchTypes lSearchType, 
                    [In(), MarshalAs(UnmanagedType.BStr)] string sObjectNameCaption, 
                    [In(), MarshalAs(UnmanagedType.BStr)] string sDescriptionCaption);
        
        [DispId(1610809351)]
        bool QuickFind(
                    [In()] bbDataObjConstants lObjectType, 
                    [In(), MarshalAs(UnmanagedType.BStr)] string sSearchString, 
                    [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string sFoundName, 
                    [In(), Out()] ref int lFoundID, 
                    [In()] bool bPromptIfNoMatch = true);
        
        [DispId(1610809352)]
        void ShowPassword([In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object MainFrm);
        
        [DispId(1610809353)]
        void ShowAboutDialog([In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object App);
        
        [DispId(1610809360)]
        void ShowUIForDataObject(
                    [In()] bbDataObjConstants lDataObjectType, 
                    [In()] int lID, 
                    [In()] bool bModal, 
                    [In(), Optional()] int lCallingHwnd, 
                    [In(), Out(), Optional(), MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, 
                    [In(), Out(), Optional(), MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn);
        
        [DispId(1610809361)]
        void ShowPrintSetup([In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn);
        
        [DispId(1610809362)]
        void ShowBusRuleMsgs(
                    [In()] int lConstitID, 
                    [In()] bbBR_OperationType lBusinessRuleOperation, 
                    [In()] bbBusinessRuleMsgStyle lMsgStyle = bbBusinessRuleMsgStyle.bbMsgStyle_MessageBoxes);
        
        [DispId(1610809363)]
        void ShowUIForDataObjectO(
                    [In()] bbDataObjConstants lDataObjectType, 
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBDataObject o, 
                    [In()] bool bModal, 
                    [In(), Optional()] int lCallingHwnd, 
                    [In(), Out(), Optional(), MarshalAs(UnmanagedType.Interface)] ref IBBMoveServer oMoveServer, 
                    [In(), Out(), Optional(), MarshalAs(UnmanagedType.IDispatch)] ref object FormToCenterOn);
    }
    
    [Guid("BDC4A908-4BB5-4BEE-8B65-167D23839A84")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBMiscUI2 {
        
        [DispId(1610809344)]
        void ExcludeIDsADD([In()] int lID);
        
        [DispId(1610809345)]
        void ExcludeIDsClear();

        /// <summary>
        /// DispId 1745027072 is reused by properties in other interfaces; DispIds only need to be
        /// unique within one interface.
        /// </summary>
        [DispId(1745027072)]
        RecordFinderLimits LimitFlags { get; [param: In()] set; }
    }
    
    [Guid("CA777146-18FE-11D3-BD59-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBMoveClient {
        
        [DispId(1745027072)]
        IBBDataObject CurrentDataObject {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610809345)]
        void EnableMoveButtons();
        
        [DispId(1610809347)]
        void SwitchToDefaultServer();
    }
    
    [Guid("CA777148-18FE-11D3-BD59-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBMoveServer {
        
        [DispId(1610809352)]
        void AddClient(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);
        
        [DispId(1610809353)]
        void RemoveClient(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);

        /// <summary>
        /// These getters take the client as an argument, so they are declared as get_ methods. C#
        /// cannot declare a named property that takes parameters.
        /// </summary>
        [DispId(1745027076)]
        bool get_EnableMovePrevious(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);

        [DispId(1745027075)]
        int get_FirstRecord(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);
        
        [DispId(1610809354)]
        void Init(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBSessionContext oSC, 
                    [In(), Optional()] bbDataObjConstants lDataObjectType);

        [DispId(1745027074)]
        int get_LastRecord(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);

        [DispId(1745027073)]
        int get_NextRecord(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);

        [DispId(1745027072)]
        int get_PreviousRecord(
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMoveClient oMoveClient);
        
        [DispId(1610809355)]
        void Highlight(
                    [In(), MarshalAs(UnmanagedType.BStr)] string sKey, 
                    [In()] bool bRefresh);
    }
    
    [Guid("2A967967-E36F-431C-B203-D8BF323EFFE5")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBMsgBox {
        
        [DispId(1745027072)]
        bbVbMsgBoxResult BBMsgBoxEx(
                    [In(), MarshalAs(UnmanagedType.BStr)] string sMsg, 
                    [In(), MarshalAs(UnmanagedType.BStr)] string sRegistryKey, 
                    [In()] bbVbMsgBoxResult lDefaultMsgBoxResult, 
                    [In(), Optional(), DefaultParameterValue(bbVbMsgBoxStyle.vbOKOnly)] bbVbMsgBoxStyle lButtons, 
                    [In(), Optional(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sCheckBoxMsg, 
                    [In()] bool bUsePreviousValue = false);
        
        [DispId(1745027073)]
        void Init(
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext);

        [DispId(1745027074)]
        void CloseDown();
    }
    
    [Guid("320AEA11-A758-4B39-8D74-5A0254DF8BF0")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBNCNewsletterSubscriptionsEx {
        
        [DispId(1610809344)]
        void Init(
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBSessionContext oSessionContext, 
                    [In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBRecord2 oRecord, 
                    [In(), Optional(), DefaultParameterValue(1)] int lFilter, 
                    [In(), Optional(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sCustomWhereClause);
    }
    
#if !DRAVOLIN_STANDIN
    [Guid("AF1E3C63-5942-11D2-BC67-00E0290E133B")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBNotepad {

        /// <summary>
        /// IndexerName keeps the COM member name "Fields" for this indexer instead of the C#
        /// default "Item".
        /// </summary>
        [DispId(1745027072), System.Runtime.CompilerServices.IndexerName("Fields")]
        object this[[In()] ENotepadFields cmp] {
            // Field values are marshalled as VARIANTs, so the boxed object's type decides the
            // variant type the server sees.
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
#endif
    
#if !DRAVOLIN_STANDIN
    [Guid("349AF8B1-E6ED-11D2-BD31-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBNotepadsAPI : System.Collections.IEnumerable {
        
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBNotepad Add();
        
        [DispId(1610809348)]
        int Count();
        
        [DispId(1610809350)]
        bool IsMember([In()] int lNotepadId);
        
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBBNotepad Item([In(), MarshalAs(UnmanagedType.Struct)] object vIndex);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as a
        /// .NET IEnumerator, and TypeLibFunc 64 hides the member.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(1610809354)]
        void Remove([In(), MarshalAs(UnmanagedType.Struct)] object vNotepadOrID);
        
        [DispId(1610809357)]
        IBBMetaField MetaField {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Begin, Commit and Rollback bracket collection changes; each Begin is expected to end in
        /// exactly one Commit or Rollback.
        /// </summary>
        [DispId(1610809359)]
        void BeginCollectionTransaction();
        
        [DispId(1610809360)]
        void CommitCollectionTransaction();
        
        [DispId(1610809370)]
        void RollbackCollectionTransaction();
        
        [DispId(1745027073)]
        bool Dirty { get; [param: In()] set; }
        
        [DispId(1745027075)]
        IBBTopObject Parent {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
#endif
    
    [Guid("6C136166-66EA-4A8A-8324-513F1E0E5287")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IBBOPXProviderEx {
        
        [DispId(1745027072)]
        void LookupDynamicInfo();
    }
    
    [Guid("D3D7A1A1-BC44-11D2-BD11-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4816)]
    public interface IBBObjectCooler {
        
        [DispId(1610809345)]
        bool ContainsObject([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBTopObject o);
        
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateObject([In()] bbDataObjConstants lDataConst, [In()] int lID);
        
        [DispId(1745027072)]
        int ObjectCount {
            get;
        }
        
        /// <summary>
        /// AddObject and ReleaseObject take the object by reference, so the caller's variable may
        /// change after the call.
        /// </summary>
        [DispId(1610809347)]
        void AddObject([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oDataObject);
        
        [DispId(1610809348)]
        void ReleaseObject([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBTopObject oDataObject);
    }
    
    [Guid("82D7E641-BC46-11D2-BD11-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4304)]
    public interface IBBObjectDispatcher {
        
        /// <summary>
        /// Listeners are passed by reference; the same reference given to AddListener is the one to
        /// pass to RemoveListener.
        /// </summary>
        [DispId(1610809344)]
        void AddListener([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBObjectListener oObjectListener);
        
        [DispId(1610809346)]
        bool ObjectEvent(
                    [In()] bbObjectEvents lObjectEvent, 
                    [In()] bbDataObjConstants lObjectType, 
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject);
        
        [DispId(1610809347)]
        void RemoveListener([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref IBBObjectListener oObjectListener);
        
        [DispId(1610809348)]
        bool MetaObjectEvent(
                    [In()] bbObjectEvents lObjectEvent, 
                    [In()] bbMetaObjects lObjectType, 
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject);
    }
    
    [Guid("C0E297A1-BC45-11D2-BD11-00E0290E1347")]
    [ComImport()]
    [TypeLibType(4304)]
    public interface IBBObjectListener {
        
        [DispId(1610809344)]
        void ObjectEvent(
                    [In()] bbObjectEvents lObjectEvent, 
                    [In()] bbDataObjConstants lObjectType, 
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBDataObject oDataObject, 
                    [In(), Out()] ref bool bCancel);
        
        [DispId(1610809345)]
        void MetaObjectEvent(
                    [In()] bbObjectEvents lObjectEvent, 
                    [In()] bbMetaObjects lObjectType, 
                    [In(), MarshalAs(UnmanagedType.Interface)] IBBMetaField oMetaObject, 
                    [In(), Out()] ref bool bCancel);
    }
}
