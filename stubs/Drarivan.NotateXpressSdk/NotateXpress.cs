// Stand-in for the vendor annotation SDK (NotateXpress): annotation layers attached to an ImageXView (by its window
// handle). Brand draws the visible annotations into the viewed image with System.Drawing; menus, tool tips and the
// interactive toolbar of the real control have no counterpart here and only keep their settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Drarivan.ImagXpressSdk;

namespace Drarivan.NotateXpressSdk
{
    public enum BackStyle { Transparent, Opaque, Translucent, NxTransparent = Transparent, FromColorAlpha, FromGradient }
    public enum LineScaling { Normal, Screen, ResolutionY }
    public enum FontScaling { Normal, Screen, ResolutionY }
    public enum AnnotationMode { Edit, Interactive, Select }
    public enum AnnotationTool { NoTool, Root, PointerTool, RectangleTool, TextTool, ImageTool }
    public enum AnnotationType { NotateXpress, ImagingForWindows, DrawnAnnotations }
    public enum MenuType { Context, ContextMenu = Context }
    public enum MenuItemType { PropertiesItem, MoveGroupItem, CloneItem, AlignItem, DupeItem, DupeNItem, DeleteItem, ResizeItem }
    public enum TextJustification { Left, Center, Right }
    public enum TextOrientation { Horizontal, Vertical }
    public enum AutoSize { False, ToContents, Horizontal }

    public class LoadOptions
    {
        public bool AllLayers { get; set; }
        public AnnotationType AnnType { get; set; }
        public bool UnicodeMode { get; set; }
        public bool PreserveWangLayers { get; set; }
    }

    public class SaveOptions
    {
        public bool AllLayers { get; set; }
        public AnnotationType AnnType { get; set; }
    }

    public class ToolbarDefaults
    {
        public bool ToolbarActivated { get; set; }
    }

    public class RectangleToolbarDefaults
    {
        public BackStyle BackStyle { get; set; }
        public Color FillColor { get; set; }
        public bool HighlightFill { get; set; }
    }

    public class Toolbar
    {
        public bool Visible { get; set; }
        public AnnotationTool Selected { get; set; }
        public RectangleToolbarDefaults RectangleToolbarDefaults { get; } = new RectangleToolbarDefaults();
    }

    /// <summary>Base of the annotations.</summary>
    public abstract class Element : IDisposable
    {
        public virtual void Dispose() { }

        public Rectangle BoundingRectangle { get; set; }
        public bool Selected { get; set; }
        public string UserString { get; set; }
        public BackStyle BackStyle { get; set; }
        public Color PenColor { get; set; } = Color.Black;
        public int PenWidth { get; set; } = 1;
        public Color FillColor { get; set; } = Color.White;
        public bool Moveable { get; set; } = true;
        public bool Sizeable { get; set; } = true;
        public bool ShowHandles { get; set; } = true;
        public bool UserDraw { get; set; }

        internal abstract void Draw(Graphics g);

        protected void Fill(Graphics g)
        {
            if (BackStyle == BackStyle.Opaque)
                using (Brush b = new SolidBrush(FillColor)) g.FillRectangle(b, BoundingRectangle);
            else if (BackStyle == BackStyle.Translucent)
                using (Brush b = new SolidBrush(Color.FromArgb(128, FillColor))) g.FillRectangle(b, BoundingRectangle);
            else if (BackStyle == BackStyle.FromColorAlpha)
                using (Brush b = new SolidBrush(FillColor)) g.FillRectangle(b, BoundingRectangle);
            else if (BackStyle == BackStyle.FromGradient && BoundingRectangle.Width > 0 && BoundingRectangle.Height > 0)
                using (Brush b = new LinearGradientBrush(BoundingRectangle, FillColor, PenColor, LinearGradientMode.Vertical)) g.FillRectangle(b, BoundingRectangle);
        }
    }

    public class RectangleTool : Element
    {
        internal override void Draw(Graphics g)
        {
            Fill(g);
            if (PenWidth > 0)
                using (Pen pen = new Pen(PenColor, PenWidth)) g.DrawRectangle(pen, BoundingRectangle);
        }
    }

    public class TextTool : Element
    {
        public string Text { get; set; }
        public Font TextFont { get; set; }
        public Color TextColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public TextJustification TextJustification { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public AutoSize AutoSize { get; set; }

        internal override void Draw(Graphics g)
        {
            if (BackStyle == BackStyle.Opaque)
                using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, BoundingRectangle);
            if (PenWidth > 0)
                using (Pen pen = new Pen(PenColor, PenWidth)) g.DrawRectangle(pen, BoundingRectangle);
            if (string.IsNullOrEmpty(Text)) return;
            using (Brush brush = new SolidBrush(TextColor))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = TextJustification == TextJustification.Center ? StringAlignment.Center : TextJustification == TextJustification.Right ? StringAlignment.Far : StringAlignment.Near;
                if (TextOrientation == TextOrientation.Vertical) format.FormatFlags |= StringFormatFlags.DirectionVertical;
                g.DrawString(Text, TextFont ?? SystemFonts.DefaultFont, brush, BoundingRectangle, format);
            }
        }
    }

    public class ImageTool : Element
    {
        public AutoSize AutoSize { get; set; }

        /// <summary>A packed DIB to show; the tool copies it when set.</summary>
        public IntPtr DibHandle
        {
            // The getter always returns IntPtr.Zero in this stub, so a handle set here cannot be
            // read back; the picture is kept only as a bitmap for Brand.
            get { return IntPtr.Zero; }
            set { picture = value == IntPtr.Zero ? null : ImageX.FromHdib(null, value, true).ToBitmap(false); }
        }

        private Bitmap picture;

        public override void Dispose()
        {
            if (picture != null) picture.Dispose();
            picture = null;
        }

        internal override void Draw(Graphics g)
        {
            Fill(g);
            if (picture == null) return;
            Rectangle r = BoundingRectangle;
            if (AutoSize == AutoSize.ToContents || r.Width <= 0 || r.Height <= 0) r = new Rectangle(r.Location, picture.Size);
            g.DrawImage(picture, r);
        }
    }

    public class Elements : IEnumerable
    {
        private readonly List<Element> items = new List<Element>();

        public int Count { get { return items.Count; } }
        public Element this[int index] { get { return items[index]; } }
        public void Add(Element element) { items.Add(element); }
        public void Remove(Element element) { items.Remove(element); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public void Clear() { items.Clear(); }
        public void SelectAll(bool selected) { foreach (Element e in items) e.Selected = selected; }
        public Element FirstSelected()
        {
            cursor = items.FindIndex(e => e.Selected);
            return cursor < 0 ? null : items[cursor];
        }

        /// <summary>The next selected annotation after the one FirstSelected or NextSelected returned last.</summary>
        public Element NextSelected()
        {
            int next = items.FindIndex(cursor + 1, e => e.Selected);
            cursor = next < 0 ? items.Count : next;
            return next < 0 ? null : items[next];
        }

        public int IndexOf(Element element) { return element == null ? -1 : items.IndexOf(element); }

        private int cursor = -1;
        public void DeleteSelected() { items.RemoveAll(e => e.Selected); }

        /// <summary>Moves the selected annotations in front of the others.</summary>
        public void BringToFront()
        {
            List<Element> selected = items.Where(e => e.Selected).ToList();
            items.RemoveAll(e => e.Selected);
            items.AddRange(selected);
        }

        /// <summary>Moves the selected annotations behind the others.</summary>
        public void SendToBack()
        {
            List<Element> selected = items.Where(e => e.Selected).ToList();
            items.RemoveAll(e => e.Selected);
            items.InsertRange(0, selected);
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        internal IEnumerable<Element> All { get { return items; } }
    }

    public class Layer : IDisposable
    {
        public void Dispose() { }

        internal Layers Owner;

        public Elements Elements { get; } = new Elements();
        public bool Visible { get; set; } = true;
        public Toolbar Toolbar { get; } = new Toolbar();
        public string Name { get; set; }

        public void Select()
        {
            if (Owner != null) Owner.SelectedLayer = this;
        }
    }

    public class Layers : IEnumerable
    {
        private readonly List<Layer> items = new List<Layer>();
        private readonly NotateXpress owner;

        internal Layers(NotateXpress owner) { this.owner = owner; }

        internal Layer SelectedLayer;

        public int Count { get { return items.Count; } }
        public Layer this[int index] { get { return items[index]; } }
        public int IndexOf(Layer layer) { return items.IndexOf(layer); }

        public void Add(Layer layer)
        {
            layer.Owner = this;
            items.Add(layer);
            SelectedLayer = layer;
        }

        public void Clear()
        {
            items.Clear();
            SelectedLayer = null;
        }

        public Layer Selected() { return SelectedLayer; }

        public void SetLoadOptions(LoadOptions options) { owner.LoadOptions = options; }
        public void SetSaveOptions(SaveOptions options) { owner.SaveOptions = options; }

        /// <summary>Burns the visible annotations of every layer into the viewed image, at the given bit depth.</summary>
        public void Brand(int bitsPerPixel)
        {
            ImageXView view = owner.View;
            if (view == null || view.Image == null)
                throw new InvalidOperationException("No image is attached to the annotations.");
            ImageX image = view.Image;
            float dpiX = image.HorizontalResolution, dpiY = image.VerticalResolution;
            using (Bitmap source = image.ToBitmap(false))
            using (Bitmap canvas = new Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                canvas.SetResolution(dpiX, dpiY);
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    foreach (Layer layer in items.Where(l => l.Visible))
                        foreach (Element element in layer.Elements.All)
                            element.Draw(g);
                }
                ImageX branded;
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    canvas.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    ms.Position = 0;
                    branded = ImageX.FromStream(null, ms, 1);
                }
                branded.Resolution.Dimensions = new SizeF(dpiX, dpiY);
                using (Processor processor = new Processor(null, branded))
                {
                    if (bitsPerPixel == 1) processor.ColorDepth(1, PaletteType.Fixed, DitherType.FloydSteinburg);
                    else if (bitsPerPixel == 8) processor.ColorDepth(8, PaletteType.Gray, DitherType.None);
                }
                ImageX old = view.Image;
                view.Image = branded;
                if (!ReferenceEquals(old, branded)) old.Dispose();
            }
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class UserDrawEventArgs : EventArgs
    {
        public Element Element { get; set; }
        public long HandleDeviceContext { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class MenuEventArgs : EventArgs
    {
        public int TopMenuId { get; set; }
    }

    public class AnnotationSelectedEventArgs : EventArgs { public Element Element { get; set; } }
    public class AnnotationMovedEventArgs : EventArgs { public Element Element { get; set; } }
    public class AnnotationAddedEventArgs : EventArgs { public Element Element { get; set; } }

    public class NotateXpress : Component
    {
        public delegate void UserDrawEventHandler(object sender, UserDrawEventArgs e);
        public delegate void MenuEventHandler(object sender, MenuEventArgs e);
        public delegate void AnnotationMovedEventHandler(object sender, AnnotationMovedEventArgs e);
        public delegate void AnnotationSelectedEventHandler(object sender, AnnotationSelectedEventArgs e);
        public delegate void AnnotationEndSelectedEventHandler(object sender, EventArgs e);
        public delegate void AnnotationAddedEventHandler(object sender, AnnotationAddedEventArgs e);

        /// <summary>
        /// None of these events is raised by this stub, because it has no interactive drawing,
        /// menus or mouse handling; the real control raises them as the user works with
        /// annotations.
        /// </summary>
        public event UserDrawEventHandler UserDraw;
        public event MenuEventHandler MenuSelect;
        public event AnnotationMovedEventHandler AnnotationMoved;
        public event AnnotationSelectedEventHandler AnnotationSelected;
        public event AnnotationEndSelectedEventHandler AnnotationEndSelected;
        public event AnnotationAddedEventHandler AnnotationAdded;

        private readonly Layers layers;
        private readonly HashSet<string> hiddenMenuItems = new HashSet<string>();

        public NotateXpress() { layers = new Layers(this); }
        public NotateXpress(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>Window handle of the ImageXView the annotations belong to.</summary>
        public IntPtr ClientWindow { get; set; }

        internal ImageXView View { get { return ClientWindow == IntPtr.Zero ? null : Control.FromHandle(ClientWindow) as ImageXView; } }

        public Layers Layers { get { return layers; } }
        public ToolbarDefaults ToolbarDefaults { get; } = new ToolbarDefaults();
        public bool AllowPaint { get; set; } = true;
        public bool ImagXpressLoad { get; set; }
        public bool ImagXpressSave { get; set; }
        public AnnotationMode InteractMode { get; set; }
        public FontScaling FontScaling { get; set; }
        public LineScaling LineScaling { get; set; }
        public bool MultiLineEdit { get; set; }
        /// <summary>
        /// These values and the tool-tip times are stored only; nothing in this stub reads them to
        /// rescale annotations or time tool tips.
        /// </summary>
        public int RecalibrateXdpi { get; set; } = -1;
        public int RecalibrateYdpi { get; set; } = -1;
        public int ToolTipTimeEdit { get; set; }
        public int ToolTipTimeInteractive { get; set; }
        internal LoadOptions LoadOptions { get; set; }
        internal SaveOptions SaveOptions { get; set; }

        public void ClientDisconnect() { ClientWindow = IntPtr.Zero; }

        /// <summary>
        /// The menu calls only add or remove keys in a set that nothing reads, so no context menu
        /// is built or changed, unlike the real control.
        /// </summary>
        public void MenuAddItem(MenuType menu, AnnotationTool tool, MenuItemType item, int subItem, string text) { hiddenMenuItems.Remove(menu + "/" + tool + "/" + (int)item); }
        public void MenuDeleteItem(MenuType menu, AnnotationTool tool, MenuItemType item, int subItem) { hiddenMenuItems.Add(menu + "/" + tool + "/" + (int)item); }
        public void MenuSetItemVisible(MenuType menu, AnnotationTool tool, int item, int subItem, bool visible, bool recursive)
        {
            string key = menu + "/" + tool + "/" + item;
            if (visible) hiddenMenuItems.Remove(key); else hiddenMenuItems.Add(key);
        }
    }
}
