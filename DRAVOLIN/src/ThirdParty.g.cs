namespace DRAVOLIN {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///_CTrackAction 
    ///</summary>
    [TypeLibType(((short)(4304)))]
    [Guid("F171178C-4B9D-11d4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CTrackAction {
    /// <summary>
    ///Missing7 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743808)]
    void Missing7();
    /// <summary>
    ///Missing8 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743809)]
    void Missing8();
    /// <summary>
    ///Missing9 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743810)]
    void Missing9();
    /// <summary>
    ///Missing10 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743811)]
    void Missing10();
    /// <summary>
    ///Missing11 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743812)]
    void Missing11();
    /// <summary>
    ///Missing12 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743813)]
    void Missing12();
    /// <summary>
    ///Missing13 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743814)]
    void Missing13();
    /// <summary>
    ///Missing14 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743815)]
    void Missing14();
    /// <summary>
    ///Missing15 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743816)]
    void Missing15();
    /// <summary>
    ///Missing16 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743817)]
    void Missing16();
    /// <summary>
    ///Missing17 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743818)]
    void Missing17();
    /// <summary>
    ///Missing18 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743819)]
    void Missing18();
    /// <summary>
    ///Missing19 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743820)]
    void Missing19();
    /// <summary>
    ///Missing20 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743821)]
    void Missing20();
    /// <summary>
    ///Missing21 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743822)]
    void Missing21();
    /// <summary>
    ///ChangeParent ()
    ///</summary>
    [DispId(1610809419)]
    void ChangeParent(/* [In, Out] */ [In, Out, MarshalAs(UnmanagedType.Interface)] ref CTrackActions NewParent);
    }
    
    /// <summary>
    ///_CTrackActionRemindee 
    ///</summary>
    [TypeLibType(((short)(4304)))]
    [Guid("F1711787-4B9D-11d4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CTrackActionRemindee {
    /// <summary>
    ///Missing7 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743808)]
    void Missing7();
    /// <summary>
    ///Missing8 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743809)]
    void Missing8();
    /// <summary>
    ///Missing9 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743810)]
    void Missing9();
    /// <summary>
    ///Missing10 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743811)]
    void Missing10();
    /// <summary>
    ///Missing11 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743812)]
    void Missing11();
    /// <summary>
    ///Missing12 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743813)]
    void Missing12();
    /// <summary>
    ///Missing13 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743814)]
    void Missing13();
    /// <summary>
    ///Missing14 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743815)]
    void Missing14();
    /// <summary>
    ///Missing15 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743816)]
    void Missing15();
    /// <summary>
    ///Missing16 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743817)]
    void Missing16();
    /// <summary>
    ///Missing17 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743818)]
    void Missing17();
    /// <summary>
    ///Missing18 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743819)]
    void Missing18();
    /// <summary>
    ///Missing19 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743820)]
    void Missing19();
    /// <summary>
    ///Missing20 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743821)]
    void Missing20();
    /// <summary>
    ///Missing21 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743822)]
    void Missing21();
    }
    
    /// <summary>
    ///_CTrackActionRemindees 
    ///</summary>
    [TypeLibType(((short)(4304)))]
    [Guid("F171178A-4B9D-11d4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [ComImport()]
    public interface _CTrackActionRemindees : System.Collections.IEnumerable {
    /// <summary>
    ///Missing7 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743808)]
    void Missing7();
    /// <summary>
    ///Missing8 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743809)]
    void Missing8();
    /// <summary>
    ///Missing9 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743810)]
    void Missing9();
    /// <summary>
    ///Missing10 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743811)]
    void Missing10();
    /// <summary>
    ///Missing11 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743812)]
    void Missing11();
    /// <summary>
    ///Missing12 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743813)]
    void Missing12();
    /// <summary>
    ///Add ()
    ///</summary>
    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTrackActionRemindee Add();
    /// <summary>
    ///Count ()
    ///</summary>
    [DispId(1610809352)]
    int Count();
    /// <summary>
    ///IsMember ()
    ///</summary>
    [DispId(1610809354)]
    bool IsMember(/* [In] */ [In] int TrackActionRemindeeID);
    /// <summary>
    ///Item ()
    ///</summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTrackActionRemindee Item(/* [In] */ [In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    ///_NewEnum ()
    ///</summary>
    [TypeLibFunc(((short)(64)))]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    new System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    ///Validate ()
    ///</summary>
    [DispId(1610809357)]
    void Validate();
    /// <summary>
    ///Remove ()
    ///</summary>
    [DispId(1610809358)]
    void Remove(/* [In] */ [In, MarshalAs(UnmanagedType.Struct)] object vTrackActionRemindeeOrKey);
    /// <summary>
    ///BeginCollectionTransaction ()
    ///</summary>
    [DispId(1610809363)]
    void BeginCollectionTransaction();
    /// <summary>
    ///CommitCollectionTransaction ()
    ///</summary>
    [DispId(1610809364)]
    void CommitCollectionTransaction();
    /// <summary>
    ///RollbackCollectionTransaction ()
    ///</summary>
    [DispId(1610809365)]
    void RollbackCollectionTransaction();
    }
    
    /// <summary>
    ///_CTrackActionSolicitor 
    ///</summary>
    [TypeLibType(((short)(4304)))]
    [Guid("F1711782-4B9D-11d4-80B5-00B0D0119B1C")]
    [ComImport()]
    public interface _CTrackActionSolicitor {
    /// <summary>
    ///Missing7 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743808)]
    void Missing7();
    /// <summary>
    ///Missing8 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743809)]
    void Missing8();
    /// <summary>
    ///Missing9 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743810)]
    void Missing9();
    /// <summary>
    ///Missing10 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743811)]
    void Missing10();
    /// <summary>
    ///Missing11 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743812)]
    void Missing11();
    /// <summary>
    ///Missing12 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743813)]
    void Missing12();
    /// <summary>
    ///Missing13 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743814)]
    void Missing13();
    /// <summary>
    ///Missing14 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743815)]
    void Missing14();
    /// <summary>
    ///Missing15 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743816)]
    void Missing15();
    /// <summary>
    ///Missing16 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743817)]
    void Missing16();
    /// <summary>
    ///Missing17 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743818)]
    void Missing17();
    /// <summary>
    ///Missing18 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743819)]
    void Missing18();
    /// <summary>
    ///Missing19 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743820)]
    void Missing19();
    /// <summary>
    ///Missing20 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743821)]
    void Missing20();
    /// <summary>
    ///Missing21 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743822)]
    void Missing21();
    }
    
    /// <summary>
    ///_CTrackActionSolicitors 
    ///</summary>
    [TypeLibType(((short)(4304)))]
    [Guid("F1711785-4B9D-11d4-80B5-00B0D0119B1C")]
    [DefaultMember("Item")]
    [ComImport()]
    public interface _CTrackActionSolicitors : System.Collections.IEnumerable {
    /// <summary>
    ///Missing7 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743808)]
    void Missing7();
    /// <summary>
    ///Missing8 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743809)]
    void Missing8();
    /// <summary>
    ///Missing9 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743810)]
    void Missing9();
    /// <summary>
    ///Missing10 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743811)]
    void Missing10();
    /// <summary>
    ///Missing11 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743812)]
    void Missing11();
    /// <summary>
    ///Missing12 ()
    ///</summary>
    [PreserveSig]
    [TypeLibFunc(((short)(1)))]
    [DispId(1610743813)]
    void Missing12();
    /// <summary>
    ///Add ()
    ///</summary>
    [DispId(1610809351)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTrackActionSolicitor Add();
    /// <summary>
    ///Count ()
    ///</summary>
    [DispId(1610809352)]
    int Count();
    /// <summary>
    ///IsMember ()
    ///</summary>
    [DispId(1610809354)]
    bool IsMember(/* [In] */ [In] int TrackActionSolicitorID);
    /// <summary>
    ///Item ()
    ///</summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    CTrackActionSolicitor Item(/* [In] */ [In, MarshalAs(UnmanagedType.Struct)] object vIndex);
    /// <summary>
    ///_NewEnum ()
    ///</summary>
    [TypeLibFunc(((short)(64)))]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    new System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    ///Validate ()
    ///</summary>
    [DispId(1610809357)]
    void Validate();
    /// <summary>
    ///Remove ()
    ///</summary>
    [DispId(1610809358)]
    void Remove(/* [In] */ [In, MarshalAs(UnmanagedType.Struct)] object vTrackActionSolicitorOrKey);
    /// <summary>
    ///BeginCollectionTransaction ()
    ///</summary>
    [DispId(1610809363)]
    void BeginCollectionTransaction();
    /// <summary>
    ///CommitCollectionTransaction ()
    ///</summary>
    [DispId(1610809364)]
    void CommitCollectionTransaction();
    /// <summary>
    ///RollbackCollectionTransaction ()
    ///</summary>
    [DispId(1610809365)]
    void RollbackCollectionTransaction();
    }
}
