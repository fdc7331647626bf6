// Stand-in for Aspose.Pdf (paid, not served), the part the PDF inspector calls: open a PDF, walk its
// pages, and find whether each page has text and placed images. Done with the served PdfPig package.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Exceptions;

namespace Aspose.Pdf
{
    /// <summary>Licence call: accepted, kept nowhere.</summary>
    public class License
    {
        public void SetLicense(string license_name) { }

        public bool Embedded { get; set; }
    }

    /// <summary>Thrown when a document needs a password to open.</summary>
    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException(string message, Exception inner) : base(message, inner) { }
    }

    public class Document : IDisposable
    {
        private readonly PdfDocument _document;

        public Document(string file_name)
        {
            try
            {
                _document = PdfDocument.Open(file_name);
            }
            catch (PdfDocumentEncryptedException ex)
            {
                throw new InvalidPasswordException("The document is password protected: " + file_name, ex);
            }
            Pages = new PageCollection(_document);
        }

        public PageCollection Pages { get; }

        public void Dispose() => _document.Dispose();
    }

    public class PageCollection : IEnumerable<Page>
    {
        private readonly PdfDocument _document;

        internal PageCollection(PdfDocument document)
        {
            _document = document;
        }

        public IEnumerator<Page> GetEnumerator()
        {
            for (int i = 1; i <= _document.NumberOfPages; i++)
                yield return new Page(_document.GetPage(i));
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Page
    {
        internal Page(UglyToad.PdfPig.Content.Page page)
        {
            Content = page;
        }

        internal UglyToad.PdfPig.Content.Page Content { get; }

        public void Accept(Text.TextFragmentAbsorber absorber) => absorber.Visit(this);

        public void Accept(ImagePlacementAbsorber absorber) => absorber.Visit(this);
    }

    /// <summary>Collects the images placed on a page.</summary>
    public class ImagePlacementAbsorber
    {
        private readonly List<ImagePlacement> _placements = new List<ImagePlacement>();

        public IEnumerable<ImagePlacement> ImagePlacements => _placements;

        internal void Visit(Page page)
        {
            foreach (var image in page.Content.GetImages())
                _placements.Add(new ImagePlacement());
        }
    }

    /// <summary>One image placed on a page.</summary>
    public class ImagePlacement
    {
        internal ImagePlacement() { }
    }
}

namespace Aspose.Pdf.Text
{
    /// <summary>Collects the text drawn on a page.</summary>
    public class TextFragmentAbsorber
    {
        private readonly System.Text.StringBuilder _text = new System.Text.StringBuilder();

        public string Text => _text.ToString();

        internal void Visit(Page page)
        {
            _text.Append(page.Content.Text);
        }
    }
}
