// Stand-in for the ImageGear .NET CAD and DWF formats (namespaces ImageGear.Formats.CAD and
// ImageGear.Formats.DWF). The filters detect DWG, DXF, DGN and DWF files by their headers; loading
// one needs the CAD rendering engine, which this stand-in does not hold, so LoadPage reports it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ImageGear.Core;

namespace ImageGear.Formats.CAD
{
    public static class ImGearCAD
    {
        public static ImGearFormatFilter CreateDWGFormat() => new CadFilter(ImGearFormats.DWG, header => header.StartsWith("AC10") || header.StartsWith("AC1.") || header.StartsWith("AC2.") || header.StartsWith("MC0."));

        public static ImGearFormatFilter CreateDXFFormat() => new CadFilter(ImGearFormats.DXF, header =>
        {
            var lines = header.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            return (lines.Length >= 2 && lines[0] == "0" && lines[1] == "SECTION") || header.StartsWith("AutoCAD Binary DXF");
        });

        // DGN V7 files begin with a type-9 element header (0x08 0x09), V8 files are OLE compound files.
        public static ImGearFormatFilter CreateDGNFormat() => new CadFilter(ImGearFormats.DGN, header =>
            header.Length >= 2 && ((header[0] == (char)0x08 && header[1] == (char)0x09) || header.StartsWith("\u00D0\u00CF\u0011\u00E0")));
    }

    /// <summary>A CAD format filter: detects its files, cannot render them.</summary>
    internal class CadFilter : ImGearFormatFilter
    {
        private readonly ImGearFormats _format;
        private readonly Func<string, bool> _detect;

        internal CadFilter(ImGearFormats format, Func<string, bool> detect)
        {
            _format = format;
            _detect = detect;
        }

        public override ImGearFormats Format => _format;

        public override bool Detect(Stream stream)
        {
            long start = stream.Position;
            var buffer = new byte[64];
            int read = stream.Read(buffer, 0, buffer.Length);
            stream.Position = start;
            return _detect(Encoding.GetEncoding(28591).GetString(buffer, 0, read));
        }

        public override int GetPageCount(Stream stream) => 1;

        public override ImGearPage LoadPage(Stream stream, int page_index)
        {
            throw new ImGearException(ImGearErrorCodes.IG_FORMAT_NOT_SUPPORTED, $"Rendering {_format} drawings needs the CAD engine, which is not available");
        }
    }

    /// <summary>A CAD drawing page (never produced by this stand-in, whose CAD filters cannot load).</summary>
    public abstract class ImGearCADPage : ImGearVectorPage
    {
        public Dictionary<string, object> SaveOptions { get; } = new Dictionary<string, object>();
    }

    public class ImGearDWGPage : ImGearCADPage
    {
        private readonly List<string> _layouts = new List<string>();

        public IEnumerable<string> GetLayouts() => _layouts;

        public void SetActiveLayout(string layout_name)
        {
            if (!_layouts.Contains(layout_name))
                throw new ImGearException(ImGearErrorCodes.IG_INVALID_PARAM, "No layout named " + layout_name);
            _activeLayout = layout_name;
        }

        private string _activeLayout;
    }

    public class ImGearDXFPage : ImGearDWGPage
    {
    }

    public class ImGearDGNPage : ImGearCADPage
    {
        private readonly List<string> _views = new List<string>();

        public IEnumerable<string> GetViews() => _views;

        public void SetActiveView(int view_index)
        {
            if (view_index < 0 || view_index >= _views.Count)
                throw new ImGearException(ImGearErrorCodes.IG_INVALID_PARAM, "No view " + view_index);
            _activeView = view_index;
        }

        private int _activeView;
    }

    public class CADPDFSaveOptions
    {
        public enum PDFVersionOption
        {
            VERSION_15 = 15,
            VERSION_17 = 17,
        }

        public PDFVersionOption PDFVersion { get; set; } = PDFVersionOption.VERSION_17;
    }
}

namespace ImageGear.Formats.DWF
{
    using ImageGear.Formats.CAD;

    public static class ImGearDWF
    {
        public static ImGearFormatFilter CreateDWFFormat() => new CadFilter(ImGearFormats.DWF, header => header.StartsWith("(DWF V"));
    }
}
