using Drarivan.PdfXpressSdk;
using Drarivan.SmartZoneICRSdk;
using Drarivan.SmartZoneOCRSdk;
using Drarivan.BarcodeXpressSdk;

namespace GalmeVik.Common
{
    // Contains all code required to unlock OEM SDK controls
    internal class License_Code
    {
        // UnlockTwainProControl()
        // Unlocks the TwainPro SDK control license
        // Requires the TwainPro Control
        internal static void UnlockTwainProControl( Drarivan.TwainProSdk.TwainPro twain_pro )
        {

            // twain_pro must not be null, because reading Licensing on a null reference throws
            // NullReferenceException before any value is set.
            twain_pro.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            // The solution key is passed as four separate numeric parts, in the same order for
            // every toolkit here.
            twain_pro.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            // Every unlock method in this class follows the same sequence: solution name, then
            // solution key, then OEM licence key. Keep any added toolkit to this pattern.
            twain_pro.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockImagXpressControl()
        // Unlocks the ImagXpress SDK control license
        // Requires the ImagXpress Control
        internal static void UnlockImagXpressControl( Drarivan.ImagXpressSdk.ImagXpress imagxpress_control )
        {

            // As above, a null control throws at this first Licensing access and nothing is set.
            imagxpress_control.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            imagxpress_control.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            imagxpress_control.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockScanFixControl()
        // Unlocks the ScanFix SDK control license
        // Requires the ScanFix Control
        internal static void UnlockScanFixControl( Drarivan.ScanFixXpressSdk.ScanFix scanfix_control )
        {
            scanfix_control.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            scanfix_control.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            scanfix_control.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockPrintProControl()
        // Unlocks the PrintPro SDK control license
        // Requires the PrintPro Control
        internal static void UnlockPrintProControl( Drarivan.PrintProSdk.PrintPro printpro_control )
        {
            printpro_control.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            printpro_control.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            printpro_control.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockPdfXpressControl()
        // Unlocks the PdfXpress SDK control license
        // Requires the PdfXpress Control
        internal static void UnlockPdfXpressControl(Drarivan.PdfXpressSdk.PdfXpress pdfxpress_control)
        {
            pdfxpress_control.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            pdfxpress_control.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            pdfxpress_control.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockSmartZoneICRControl()
        // Unlocks the SmartZone ICR SDK control license
        // Requires the SmartZone ICR Control
        internal static void UnlockSmartZoneICRControl( Drarivan.SmartZoneICRSdk.SmartZoneICR smartzone_control )
        {
            smartzone_control.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            smartzone_control.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            smartzone_control.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockSmartZoneOCRControl()
        // Unlocks the SmartZone OCR SDK control license
        // Requires the SmartZone OCR Control
        internal static void UnlockSmartZoneOCRControl( Drarivan.SmartZoneOCRSdk.SmartZoneOCR smartzone_control )
        {
            smartzone_control.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            smartzone_control.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            smartzone_control.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockBarcodeXpressControl()
        // Unlocks the BarcodeXpress SDK control license
        // Requires the BarcodeXpress Control
        internal static void UnlockBarcodeXpressControl(Drarivan.BarcodeXpressSdk.BarcodeXpress barcode_xpress)
        {
            // A null barcode_xpress throws here, leaving this toolkit unset while any toolkits
            // unlocked earlier stay set.
            barcode_xpress.Licensing.SetSolutionName("YOUR_SOLUTION_NAME");

            barcode_xpress.Licensing.SetSolutionKey(
             0
            , 0
            , 0
            , 0
           );

            barcode_xpress.Licensing.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }

        // UnlockImageGearControls()
        // Unlocks all the ImageGear license objects required
        // Uses the Namespace: ImageGear.Core
        internal static void UnlockImageGearControls()
        {
            // Unlike the other methods this takes no control, because ImGearLicense is called
            // through static members, so no ImageGear object needs to exist first.
            ImageGear.Core.ImGearLicense.SetSolutionName("YOUR_SOLUTION_NAME");
            // This is the same four-part key as the control-based methods, written on one line.
            ImageGear.Core.ImGearLicense.SetSolutionKey(0, 0, 0, 0);
            ImageGear.Core.ImGearLicense.SetOEMLicenseKey("YOUR_OEM_LICENSE_KEY");
        }
    }
}
