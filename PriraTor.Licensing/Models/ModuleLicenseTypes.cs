/*
 * Names the licensable modules of each module group as enums, which ModuleLicenses<TModule> turns
 * into one disabled entry per member, keyed by the value and named by the member's ToString. It
 * also lists the licence types and levels a PriraTorLicense holds.
 */
namespace PriraTor.Licensing.Models
{
    /// <summary>
    /// Members carry no explicit values, so each takes its position from 0. Inserting or reordering
    /// members renumbers those after it, and renaming one changes the Name its ModuleLicense entry
    /// gets.
    /// </summary>
    public enum EdrmsModuleLicenses
    {
        Generic,
        Alfresco,
        AlraVia,
        AlraViaEdocs,
        Box,
        Docushare,
        Dropbox,
        GoogleDrive,
        HPTrim,
        ITVision,
        Infor,
        Ixlevan,
        Laserfiche,
        MFiles,
        MelriDex,
        Microsoft,
        Objective,
        Office365,
        SSH,
        Sharepoint,
        Therefore,
        VelviNix,
        WebDAV,
        iManage
    }

    public enum UploadModuleLicenses
    {
        Generic,
        Aconex,
        Alfresco,
        AlraVia,
        AlraViaEdocs,
        Box,
        CsvManifest,
        DocuWare,
        Docushare,
        Dropbox,
        Ewa,
        FinancialEdgeNXT,
        GoogleDrive,
        HPTrim,
        ITVision,
        InforPathway,
        IxlevanAP,
        Laserfiche,
        LorroTraPM,
        MFiles,
        MelriDex,
        Melviria,
        MerchantWarrior,
        Microsoft,
        Myob,
        Objective,
        Odbc,
        Office365,
        PaperSave,
        Paydock,
        RaisersEdge,
        SMTP,
        SSH,
        Sage200,
        Sage300,
        Sharepoint,
        Stratamax,
        SubgroupUploads,
        TelmeVel,
        Therefore,
        VelviNix,
        VelviNixFinancials,
        WebDAV,
        Xero,
        iManage
    }

    public enum BulkImportModuleLicenses
    {
        Generic,
        Box,
        Dropbox,
        FTP,
        GoogleDrive,
        HPTrim,
        IMAP,
        Microsoft,
        ODBC,
        Objective,
        Office365,
        POP3,
        SSH
    }

    public enum KfiModuleLicenses
    {
        Discover,
        FormRecognition,
        GridsTables,
        Icr,
        IndexOnlyTiff,
        LineMarkRecognition,
        Micr,
        Ocr,
        Omr
    }

    public enum RoutingModuleLicenses
    {
        Bcr,
        Fax,
        Folder,
        IntegrationServices,
        Kfi,
        Ocr,
        Outbound,
        Upload
    }

    /// <summary>
    /// Unlicensed is 0, the default, so a new PriraTorLicense has this type until one is set.
    /// </summary>
    public enum LicenseTypes
    {
        Unlicensed,
        Demo,
        Evaluation,
        WorkStation,
        Concurrent,
        Enterprise,
        Reseller
    }

    /// <summary>
    /// None is 0, so a new licence starts at level None.
    /// </summary>
    public enum LicenseLevels
    {
        None,
        Lite,
        Professional,
        BarcodePrinting
    }
}
