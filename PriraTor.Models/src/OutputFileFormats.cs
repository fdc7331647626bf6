namespace PriraTor.Models
{
    /// <summary>
    /// The output format a routing rule stored as "OutputFormat" before it held an OutputFileType (read only
    /// by the serialiser's legacy upgrade, in the order of its cases).
    /// </summary>
    public enum OutputFileFormats
    {
        Tiff,
        Document,
        DocumentAndTextData,
        OriginalDocumentOnly,
        ISISFullXmlData,
        ISISReducedData,
        XmlData,
        TextData,
        BarcodeDataFile,
        TiffSingle
    }
}
