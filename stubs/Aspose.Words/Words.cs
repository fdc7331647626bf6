// Stand-in for Aspose.Words, the paid Word-processing renderer (not served). Only the members the
// converters call. Loading and rendering documents is the engine's work, which is not here: the
// Document constructors throw NotSupportedException, which the converters report as a failed conversion.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Aspose.Words
{
    /// <summary>Licence call: accepted, kept nowhere.</summary>
    public class License
    {
        /// <summary>
        /// The license name is ignored and nothing is loaded, unlike Aspose.Words, which reads the
        /// named licence file and throws when it cannot be found or is invalid.
        /// </summary>
        public void SetLicense(string license_name) { }
    }

    public enum LoadFormat
    {
        Auto,
        Doc,
        Docm,
        Docx,
        Dot,
        Dotm,
        Dotx,
        Html,
        Mhtml,
        Rtf,
        Text,
    }

    public enum SaveFormat
    {
        Tiff,
    }

    public class LoadOptions
    {
        public LoadFormat LoadFormat { get; set; } = LoadFormat.Auto;
    }

    public enum NodeType
    {
        Table,
        Shape,
    }

    public abstract class Node
    {
    }

    public class NodeCollection : IEnumerable
    {
        private readonly List<Node> _nodes = new List<Node>();

        public IEnumerator GetEnumerator() => _nodes.GetEnumerator();
    }

    public class Document
    {
        public Document(string file_name, LoadOptions load_options)
        {
            throw Unavailable(file_name);
        }

        public Document(Stream stream, LoadOptions load_options)
        {
            throw Unavailable("stream (" + load_options?.LoadFormat + ")");
        }

        /// <summary>
        /// Always an empty list in this stub, unlike Aspose.Words, where it holds the loaded
        /// document's sections.
        /// </summary>
        public IEnumerable<Section> Sections { get; } = new List<Section>();

        public void Save(string file_name, Saving.SaveOptions save_options) => throw Unavailable(file_name);

        public void Save(Stream stream, Saving.SaveOptions save_options) => throw Unavailable("stream");

        private static NotSupportedException Unavailable(string what)
        {
            return new NotSupportedException("Word document rendering is not available in this build (no Aspose.Words engine): " + what);
        }
    }

    public class Section : Node
    {
        public PageSetup PageSetup { get; } = new PageSetup();
        public Body Body { get; } = new Body();
    }

    public class PageSetup
    {
        public double LeftMargin { get; set; }
        public double TopMargin { get; set; }
        public double RightMargin { get; set; }
        public double BottomMargin { get; set; }
        public double PageHeight { get; set; }
        public double PageWidth { get; set; }
    }

    public class Body : Node
    {
        /// <summary>
        /// Both arguments are ignored and the collection is always empty, unlike Aspose.Words,
        /// which returns the body's child nodes of that type (all descendants when is_deep is
        /// true).
        /// </summary>
        public NodeCollection GetChildNodes(NodeType node_type, bool is_deep) => new NodeCollection();
    }
}

namespace Aspose.Words.Saving
{
    public abstract class SaveOptions
    {
    }

    public enum ImagePixelFormat
    {
        Format24BppRgb,
    }

    public enum TiffCompression
    {
        None,
        Lzw,
        Ccitt4,
    }

    public class ImageSaveOptions : SaveOptions
    {
        public ImageSaveOptions(SaveFormat save_format)
        {
            SaveFormat = save_format;
        }

        public SaveFormat SaveFormat { get; }
        public float Resolution { get; set; } = 96;
        public ImagePixelFormat PixelFormat { get; set; } = ImagePixelFormat.Format24BppRgb;
        public TiffCompression TiffCompression { get; set; } = TiffCompression.Lzw;
    }
}

namespace Aspose.Words.Tables
{
    public enum PreferredWidthType
    {
        Auto,
        Percent,
        Points,
    }

    public class PreferredWidth
    {
        public PreferredWidthType Type { get; set; }
        public double Value { get; set; }
    }

    public class Table : Node
    {
        public PreferredWidth PreferredWidth { get; } = new PreferredWidth();
        public double LeftIndent { get; set; }
    }
}

namespace Aspose.Words.Drawing
{
    public enum ShapeType
    {
        Image,
    }

    public class Shape : Node
    {
        public ShapeType ShapeType { get; set; }
        public double Left { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double Right => Left + Width;
        public SizeF SizeInPoints => new SizeF((float)Width, (float)Height);
        public bool AspectRatioLocked { get; set; }
    }
}
