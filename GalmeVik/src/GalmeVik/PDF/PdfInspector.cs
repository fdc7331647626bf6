/*
 * Inspects a PDF with Aspose.Pdf and reports, for each page in document order, whether it holds
 * extractable text and whether it places any image, so callers can find pages that need OCR.
 * InspectDocument hooks an assembly resolver for the render library folder only for the length of
 * the call, and InspectDocumentInternal opens the file and walks its pages. Failures are not
 * thrown: a password error becomes PasswordProtected, and any other exception becomes Error, each
 * carrying the exception message.
 */
using System;
using System.Linq;
using GalmeVik.Common;

namespace GalmeVik.PDF
{
    public static class PdfInspector
    {
        public static InspectPdfDocumentResult InspectDocument(string pdf_file)
        {
            // The resolver is built over the Lib, Render folder beneath the application path and
            // is consulted only when the runtime fails to load an assembly on its own.
            var assemblyResolver = new AssemblyResolver(PriraTor.IO.PathUtil.Combine(ApplicationInstance.ApplicationPath, "Lib", "Render"), true);

            try
            {
                System.AppDomain.CurrentDomain.AssemblyResolve += assemblyResolver.Resolve;

                return InspectDocumentInternal(pdf_file);
            }
            finally
            {
                // Unhooking in finally detaches the handler after both a return and an exception;
                // without it, every call would leave one more handler attached.
                System.AppDomain.CurrentDomain.AssemblyResolve -= assemblyResolver.Resolve;
            }
        }

        private static InspectPdfDocumentResult InspectDocumentInternal(string pdf_file)
        {
            try
            {
                var license = new Aspose.Pdf.License();

                license.SetLicense("Aspose.Total.lic");

                license.Embedded = true;

                // The using block disposes the document on the success return and on the exception
                // paths alike.
                using (var sourcePdf = new Aspose.Pdf.Document(pdf_file))
                {
                    InspectPdfDocumentResult result = new InspectPdfDocumentResult();

                    result.Result = InspectPdfResult.Success;
                    result.Pages = new System.Collections.Generic.List<InspectPdfPageResult>();

                    // Pages are appended in enumeration order, so Pages[0] describes the first
                    // page.
                    foreach (Aspose.Pdf.Page sourceP in sourcePdf.Pages)
                    {
                        InspectPdfPageResult page_result = new InspectPdfPageResult();

                        result.Pages.Add(page_result);

                        var textFragmentAbsorber = new Aspose.Pdf.Text.TextFragmentAbsorber();

                        sourceP.Accept(textFragmentAbsorber);

                        // Null or empty extracted text leaves HasText false; whitespace-only text
                        // still sets it.
                        if (!string.IsNullOrEmpty(textFragmentAbsorber.Text))
                        {
                            page_result.HasText = true;
                        }

                        Aspose.Pdf.ImagePlacementAbsorber imagePlacementAbsorber = new Aspose.Pdf.ImagePlacementAbsorber();

                        sourceP.Accept(imagePlacementAbsorber);

                        // A single image placement is enough; a page with an image and no text is
                        // what RequiresOcr flags.
                        if (imagePlacementAbsorber.ImagePlacements.Any())
                        {
                            page_result.HasImage = true;
                        }
                    }

                    return result;
                }
            }
            catch (Aspose.Pdf.InvalidPasswordException pw_ex)
            {
                // The password exception is caught before the general handler so encrypted files
                // are told apart from other failures; Pages stays null in both failure results.
                MireTo.DebugError(pw_ex);
                return new InspectPdfDocumentResult
                {
                    Result = InspectPdfResult.PasswordProtected,
                    ErrorMessage = pw_ex.Message
                };
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return new InspectPdfDocumentResult
                {
                    Result = InspectPdfResult.Error,
                    ErrorMessage = ex.Message
                };
            }
        }
    }
}
