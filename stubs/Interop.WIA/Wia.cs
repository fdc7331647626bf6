// Stand-in for the Windows Image Acquisition COM library (Interop.WIA, namespace WIA). No COM here: .NET
// classes of the same names, with the members the WIA scanner code calls.
// A scanner is a device. When the environment variable WIA_STANDIN_SCAN_FOLDER names a folder, the device
// manager lists one sheet-fed scanner whose pages are the image files in that folder (TIFF, JPEG, PNG, BMP,
// GIF, in file-name order): each transfer hands over the next file, converted to the requested format, and
// the feeder reports paper while files remain. Without that variable no scanner is attached.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3,
    }

    /// <summary>One device or item property.</summary>
    public class Property
    {
        internal Property(int property_id, string name, object value, bool read_only = false, int sub_type_min = 0, int sub_type_max = 0)
        {
            PropertyID = property_id;
            Name = name;
            _value = value;
            IsReadOnly = read_only;
            SubTypeMin = sub_type_min;
            SubTypeMax = sub_type_max;
        }

        private object _value;
        internal Func<object> Getter;

        public int PropertyID { get; }
        public string Name { get; }
        public bool IsReadOnly { get; }
        public int SubTypeMin { get; }
        public int SubTypeMax { get; }

        public object Value
        {
            get => Getter != null ? Getter() : _value;
            set
            {
                if (IsReadOnly)
                    throw new COMException("Property is read-only: " + Name, unchecked((int)0x80070005));
                // Any non-string IConvertible is stored as Convert.ToInt32 of it, so 1.5 and 2.5
                // both become 2 (rounding to even), and no value is checked against SubTypeMin and
                // SubTypeMax; WIA instead rejects a value outside the property's valid range with
                // an error.
                _value = value is IConvertible && !(value is string) ? Convert.ToInt32(value) : value;
            }
        }
    }

    public class Properties : IEnumerable
    {
        private readonly List<Property> _properties = new List<Property>();

        internal Property Add(Property property)
        {
            _properties.Add(property);
            return property;
        }

        public IEnumerator GetEnumerator() => _properties.GetEnumerator();
    }

    public interface IDevice
    {
        Properties Properties { get; }
        Items Items { get; }
    }

    /// <summary>A connected scanner: the folder of page images.</summary>
    public class Device : IDevice
    {
        private readonly Queue<string> _pages;

        internal Device(DeviceInfo info, IEnumerable<string> pages)
        {
            _pages = new Queue<string>(pages);
            Properties = new Properties();
            foreach (Property property in info.Properties)
                Properties.Add(property);
            Properties.Add(new Property(3086, "Document Handling Capabilities", 0x1 | 0x20, read_only: true));  // FEED | DETECT_FEED
            Properties.Add(new Property(3087, "Document Handling Status", 0, read_only: true)).Getter = () => _pages.Count > 0 ? 0x1 : 0;  // FEED_READY
            Properties.Add(new Property(3088, "Document Handling Select", 0x1));  // FEEDER
            Properties.Add(new Property(3094, "Pages To Scan Ahead", 0));
            Properties.Add(new Property(3074, "Horizontal Bed Size", 8500, read_only: true));
            Properties.Add(new Property(3075, "Vertical Bed Size", 14000, read_only: true));
            Properties.Add(new Property(3076, "Horizontal Sheet Feed Size", 8500, read_only: true));
            Properties.Add(new Property(3077, "Vertical Sheet Feed Size", 14000, read_only: true));
            Properties.Add(new Property(3078, "Sheet Feeder Registration", 0, read_only: true));
            Properties.Add(new Property(3079, "Horizontal Bed Registration", 0, read_only: true));
            Items = new Items(new Item(this));
        }

        public Properties Properties { get; }

        public Items Items { get; }

        /// <summary>The next page file, or null when the feeder is empty.</summary>
        internal string NextPage() => _pages.Count > 0 ? _pages.Dequeue() : null;
    }

    /// <summary>The device's items; indexes start at 1.</summary>
    public class Items
    {
        private readonly List<Item> _items;

        internal Items(params Item[] items)
        {
            _items = items.ToList();
        }

        public Item this[object index] => _items[Convert.ToInt32(index) - 1];
    }

    /// <summary>The scanner's image item, with its scan settings.</summary>
    public class Item
    {
        internal Item(Device device)
        {
            Device = device;
            Properties = new Properties();
            Properties.Add(new Property(6146, "Current Intent", 0));
            Properties.Add(new Property(6147, "Horizontal Resolution", 200));
            Properties.Add(new Property(6148, "Vertical Resolution", 200));
            Properties.Add(new Property(6149, "Horizontal Start Position", 0));
            Properties.Add(new Property(6150, "Vertical Start Position", 0));
            Properties.Add(new Property(6151, "Horizontal Extent", 1700));
            Properties.Add(new Property(6152, "Vertical Extent", 2200));
            Properties.Add(new Property(6154, "Brightness", 0, sub_type_min: -1000, sub_type_max: 1000));
            Properties.Add(new Property(6155, "Contrast", 0, sub_type_min: -1000, sub_type_max: 1000));
        }

        internal Device Device { get; }

        public Properties Properties { get; }

        /// <summary>The transfer formats offered (WIA format GUIDs).</summary>
        public IEnumerable Formats => FormatID.All.Select(f => f.Id).ToArray();
    }

    internal class FormatID
    {
        internal static readonly FormatID[] All =
        {
            new FormatID("{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}", "tif", ImageFormat.Tiff),
            new FormatID("{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}", "jpg", ImageFormat.Jpeg),
            new FormatID("{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}", "bmp", ImageFormat.Bmp),
            new FormatID("{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}", "png", ImageFormat.Png),
            new FormatID("{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}", "gif", ImageFormat.Gif),
        };

        private FormatID(string id, string extension, ImageFormat format)
        {
            Id = id;
            Extension = extension;
            Format = format;
        }

        internal string Id { get; }
        internal string Extension { get; }
        internal ImageFormat Format { get; }
    }

    public class DeviceInfo
    {
        private readonly string _folder;

        internal DeviceInfo(string folder)
        {
            _folder = folder;
            Properties = new Properties();
            Properties.Add(new Property(2, "Unique Device ID", "folder:" + Path.GetFullPath(folder), read_only: true));
            Properties.Add(new Property(3, "Manufacturer", "Image folder", read_only: true));
            Properties.Add(new Property(7, "Name", "Folder scanner (" + Path.GetFileName(Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar)) + ")", read_only: true));
        }

        public WiaDeviceType Type => WiaDeviceType.ScannerDeviceType;

        public Properties Properties { get; }

        public Device Connect()
        {
            var extensions = new[] { ".tif", ".tiff", ".jpg", ".jpeg", ".png", ".bmp", ".gif" };
            var pages = Directory.GetFiles(_folder)
                .Where(f => extensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.OrdinalIgnoreCase);
            return new Device(this, pages);
        }
    }

    public interface DeviceManager
    {
        IEnumerable DeviceInfos { get; }
    }

    public class DeviceManagerClass : DeviceManager
    {
        /// <summary>Environment variable naming the folder whose image files the one scanner yields.</summary>
        public const string SCAN_FOLDER_VARIABLE = "WIA_STANDIN_SCAN_FOLDER";

        public IEnumerable DeviceInfos
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable(SCAN_FOLDER_VARIABLE);
                if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                    return new[] { new DeviceInfo(folder) };
                return new DeviceInfo[0];
            }
        }
    }

    /// <summary>A transferred image, held in memory until saved.</summary>
    public class ImageFile
    {
        private readonly byte[] _data;

        internal ImageFile(byte[] data, string extension, int frame_count)
        {
            _data = data;
            FileExtension = extension;
            FrameCount = frame_count;
        }

        public string FileExtension { get; }

        public int FrameCount { get; }

        public void SaveFile(string filename)
        {
            if (File.Exists(filename))
                throw new COMException("File already exists: " + filename, unchecked((int)0x80070050));
            File.WriteAllBytes(filename, _data);
        }
    }

    public class CommonDialog
    {
        /// <summary>WIA_ERROR_PAPER_EMPTY: the feeder holds no more pages.</summary>
        private const int WIA_ERROR_PAPER_EMPTY = unchecked((int)0x80210003);

        /// <summary>Scans the next page: the next image file of the device's folder, in the requested format.</summary>
        public ImageFile ShowTransfer(Item item, string format_id, bool cancel_error)
        {
            string page = item.Device.NextPage();
            if (page == null)
                throw new COMException("There are no documents in the document feeder.", WIA_ERROR_PAPER_EMPTY);

            var format = FormatID.All.FirstOrDefault(f => string.Equals(f.Id, format_id, StringComparison.OrdinalIgnoreCase)) ?? FormatID.All[0];
            using (var image = Image.FromFile(page))
            {
                int frames = image.FrameDimensionsList.Contains(FrameDimension.Page.Guid) ? image.GetFrameCount(FrameDimension.Page) : 1;
                var extension = Path.GetExtension(page).TrimStart('.').ToLowerInvariant();
                bool same_format = image.RawFormat.Guid == format.Format.Guid;
                if (same_format)
                    return new ImageFile(File.ReadAllBytes(page), extension == "tiff" ? "tif" : extension == "jpeg" ? "jpg" : extension, frames);
                using (var output = new MemoryStream())
                {
                    image.Save(output, format.Format);
                    return new ImageFile(output.ToArray(), format.Extension, 1);
                }
            }
        }
    }
}
