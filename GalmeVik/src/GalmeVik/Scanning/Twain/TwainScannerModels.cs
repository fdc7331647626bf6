namespace GalmeVik.Scanning.Twain
{
    /// <summary>
    /// Scanner families that need their own TWAIN workarounds, recognised from the driver name.
    /// </summary>
    internal enum TwainScannerModels
    {
        Unknown,
        AvisionAvSeries,
        BrotherAdsSeries,
        BrotherPdsSeries,
        CanonDrSeries,
        EpsonDs50000Series,
        EpsonDs5500Series,
        EpsonGt50Series,
        FujitsuFiSeriesLegacy,
        FujitsuFiSeriesPaperStreamIp,
        HpScanJetSeries,
        PanasonicKvSeries,
        RicohIsSeries,
        RicohTypeSeries,
        VelnetoI200Series,
        VelnetoI600Series,
        VelnetoISeries,
        XeroxDocuMate
    }
}
