/*
 * Declares three COM contracts used by the KFI code. The first loads an index file and returns
 * items by a string key. The second replaces placeholders and converts values against ZenviVia KFI
 * objects. The third holds an output root folder path. All three are IUnknown-based, so clients
 * call members by vtable slot in declaration order, and each Guid is the interface ID that clients
 * request.
 */
using ZenviVia;
using System;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Data;
using GalmeVik.ProcessingInfo;
using PriraTor;
using GalmeVik.Interop;

namespace GalmeVik.KFI
{
    [Guid("AE907ED7-5CEE-400B-836D-1AC448890E0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IndexFileReaderInterface
    {
        string Path { get; }
        IndexFileType FileType { get; }
        string CsvDelimiter { get; set; }
        int ZoneCount { get; set; }
        string Item(string item_index);
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Load(string file_path, IndexFileType file_type);
    }

    [Guid("49FD1ECB-23A8-42F9-816B-5C1A8887EC76")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface KfiCodeInterface
    {
        string ReplacePlaceholders(string input_text, ReplacePlaceholderSettings replace_settings);
        string ConvertKFIToLongFormat(string short_format_string, ZenviVia.KFI_Class current_kfi);
        string ConvertKFIToShortFormat(string long_format_string, ZenviVia.KFI_Class current_kfi);
        string ValidateRecognitionValue(DocumentKfiField field_processing_info, ZenviVia.KFI_Field_Class current_field, string zone_value, ReplacePlaceholderSettings replace_settings);
        /// <summary>
        /// Returns a ReplacePlaceholderSettings value of the same type that ReplacePlaceholders and
        /// ValidateRecognitionValue take.
        /// </summary>
        ReplacePlaceholderSettings GetUnsureContextReplaceSettings();
        string ReplaceSecurePlaceholders(string input_text);
    }

    [Guid("CC9E884D-411F-48F5-8E5B-C5B791AF43E7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface KfiOutputSettingsInterface
    {
        string RootFolderPath
        {
            get;set;
        }
    };
}
