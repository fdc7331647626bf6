using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace GalmeVik.Common
{
    public class FormPrinter
    {
        // The stream holding the captured image to print
        private Stream _streamToPrint;

        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
                                          int nWidth, int nHeight, IntPtr hdcSrc,
                                          int nXSrc, int nYSrc, int dwRop);

        // Capture the screen as it is and print it
        internal bool Print(Form form, ref string error_message)
        {
            try
            {
                var temp_file_path = FileSystemUtil.GenerateTempFilePathInApplicationTempFolder("jpg");

                error_message = "";
                using (Graphics myGraphics = form.CreateGraphics())
                {
                    // The bitmap matches the client area, so borders and the title bar are not
                    // captured.
                    Image printscreen = new Bitmap(form.ClientRectangle.Width, form.ClientRectangle.Height, myGraphics);

                    try
                    {
                        using (Graphics graph = Graphics.FromImage(printscreen))
                        {
                            // Get the device context of the screen
                            IntPtr dc1 = myGraphics.GetHdc();
                            // Get the device context of the printscreen
                            IntPtr dc2 = graph.GetHdc();
                            // Copies the screen image into the printscreen object
                            BitBlt(dc2, 0, 0, form.ClientRectangle.Width, form.ClientRectangle.Height, dc1, 0, 0, (int)CopyPixelOperation.SourceCopy);
                            // Release the device context of the screen
                            myGraphics.ReleaseHdc(dc1);
                            // Release the device context of the printscreen
                            graph.ReleaseHdc(dc2);

                            // The capture goes through a temporary JPEG file, which PrintPage
                            // reads back as a stream.
                            printscreen.Save(temp_file_path, ImageFormat.Jpeg);

                            using (var tmpStream = new FileStream(temp_file_path, FileMode.Open, FileAccess.Read)) {
                                // The stream must stay open while printing, because
                                // Image.FromStream reads it during PrintPage.
                                StartPrint(tmpStream, ref error_message);
                            }

                            // The file is deleted only on success. An exception leaves it in the
                            // temp folder.
                            if (File.Exists(temp_file_path)) File.Delete(temp_file_path);
                    
                            return string.IsNullOrEmpty(error_message);
                        }
                    }
                    finally {
                        printscreen?.Dispose();
                    }
                }
            }
            catch (Exception ex) {
                error_message = ex.Message;
                return false;
            }
        }

        // Print the given bitmap content
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Set up a new Image object with the image that is to be printed captured earlier
            Image img = Image.FromStream(_streamToPrint);

            // Set the left margin
            var x = e.MarginBounds.X;
            // Set the top margin
            var y = e.MarginBounds.Y;

            // Set the width to be printerd as the width of the image
            var new_width = img.Width;
            // Set the height to be printed as the height of the image
            var new_height = img.Height;

            // Compare the height and the width of the image to the height and width of the printing area
            if ((double)new_width / e.MarginBounds.Width > (double)new_height / e.MarginBounds.Height)
            {
                new_width = e.MarginBounds.Width;
                // Scales to the full margin width while keeping the aspect ratio. For example, a
                // 1600x1200 image on 800x1000 margins prints at 800x600 before halving.
                new_height = img.Height * e.MarginBounds.Width / img.Width;
            }
            else
            {
                // Set the height to the height ofthe printing area if the height of the image is greater
                // than the width of the image
                new_height = e.MarginBounds.Height;
                new_width = img.Width * e.MarginBounds.Height / img.Height;
            }

            // Halves the fitted size, so the image fills at most a quarter of the margin area.
            new_height /= 2;
            new_width /= 2;

            // Set up the destination rectangle
            var destRect = new Rectangle(x,y,new_width,new_height );
            // Draw the image
            e.Graphics.DrawImage(img, destRect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
            img.Dispose();
        }

        // Print a bitmap object
        private void StartPrint(Stream stream_to_print, ref string error_message)
        {
            // Handing the stream to PrintPage through this field makes FormPrinter single-use per
            // print at a time.
            _streamToPrint = stream_to_print;
            using (var prndoc = new PrintDocument()) {
                prndoc.PrintPage += new PrintPageEventHandler(PrintPage);

                using (var pd = new PrintDialog()) {
                    pd.AllowSomePages = true;

                    // Show the help button
                    pd.ShowHelp = true;

                    // Set the Document property to the PrintDocument for 
                    // which the PrintPage Event has been handled.
                    pd.Document = prndoc;

                    // There is no owner window here, so the dialog is not parented to the form.
                    var result = pd.ShowDialog();

                    if (result == DialogResult.OK) {
                        // Try to print the data
                        if (IsPrinterOnline(prndoc.PrinterSettings.PrinterName)) {
                            prndoc.Print();
                        }
                        else {
                            error_message += string.Format("\nThe specified printer '{0}' is offline or invalid.", prndoc.PrinterSettings.PrinterName);
                        }
                    }
                }
            }
        }

        public bool IsPrinterOnline(string printer_name)
        {
            bool flag = false;

            //Create new ManagementScope and initialize it                        
            ManagementScope objMgtScope = new ManagementScope(ManagementPath.DefaultPath);

            //Create scope's connection
            objMgtScope.Connect();

            //Create SelectQuery to do the selection from
            //Win32_Printer class table
            SelectQuery objSelectQuery = new SelectQuery("select * from Win32_Printer");

            //Now create the management class, that can retrieve WMI objects 
            //for the Win32_Printer class             
            using (ManagementClass mgmtClass = new ManagementClass("Win32_Printer")) {
                // Create the ManagementObjectSearcher            
                using (var objMgmtObjSearcher = new ManagementObjectSearcher(objMgtScope, objSelectQuery)) {
                    // Retrieve all the printers installed on the local machine
                    using (ManagementObjectCollection moc = mgmtClass.GetInstances()) {
                        // Now iterate through each of them
                        foreach (ManagementObject mo in moc) {
                            // Name matching ignores case. The last matching printer decides the
                            // result, and a printer that is never found counts as offline.
                            if (mo != null) {
                                //test to see if we found a match
                                if (mo["Name"].ToString().ToLower().Equals(printer_name.ToLower())) {
                                    // it is a match so check if the printer is offline
                                    flag = (!mo["WorkOffline"].ToString().ToLower().Equals("true") && Convert.ToInt32(mo["PrinterStatus"]) != 7);
                                }
                            }
                            else {
                                throw new Exception("No printers were found");
                            }
                        }

                        return flag;
                    }
                }
            }
        }

        internal static bool PrintForm(Form form)
        {
            var error_message = "";

            var form_printer = new FormPrinter();
            // Only failures reported through Print's return value are shown to the user.
            if (form_printer.Print(form, ref error_message)) return true;

            MireTo.LogWarningAndShowUser(string.Format("An error occurred while printing:\n{0}", error_message), "Error in Print");
            return false;
        }
    }
}
