using System;
using System.ComponentModel;
using System.Linq;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;
using GalmeVik.Common;
using GalmeVik.Uploads;

namespace GalmeVik.Dialogs
{
    public partial class Upload_Form
    {
        /// <summary>
        /// Rebuilds the source choices of the field grid and the document path combo for an input
        /// source. The positions follow UploadUtil's mapping of settings to rows: 0 ignore, 1 static
        /// value, then for CSV each column at its index plus 2, for XML node (2), attribute (3) and
        /// path (4).
        /// </summary>
        private void SetSourceFieldNames(InputSourceParams source_params)
        {
            var rows = new BindingList<SourceFieldRow>();
            rows.Add(new SourceFieldRow { Index = 0, DisplayName = "(Ignore)", ValueType = UploadFieldSources.Ignore });
            rows.Add(new SourceFieldRow { Index = 1, DisplayName = "(Static Value)", ValueType = UploadFieldSources.StaticValue });

            if (source_params.FileType == UploadSourceFileTypes.Xml)
            {
                rows.Add(new SourceFieldRow { Index = 2, DisplayName = "(XML Node)", ValueType = UploadFieldSources.XmlNode });
                rows.Add(new SourceFieldRow { Index = 3, DisplayName = "(XML Attribute)", ValueType = UploadFieldSources.XmlAttribute });
                rows.Add(new SourceFieldRow { Index = 4, DisplayName = "(XML Path)", ValueType = UploadFieldSources.XmlPath });
            }
            else
            {
                var source_fields = new SourceFields(UserSettings, source_params.ColumnNamesFrom, source_params.FileNumber - 1, source_params.CsvOverrideFieldCount);
                int column = 0;
                foreach (var name in source_fields.FieldNames ?? Enumerable.Empty<string>())
                {
                    rows.Add(new SourceFieldRow { Index = column + 2, DisplayName = name, ValueType = UploadFieldSources.CsvColumn, CsvColumnIndex = column });
                    column++;
                }
            }

            _sourceFieldRows = rows;
            if (_sourceFieldColumn != null) _sourceFieldColumn.DataSource = _sourceFieldRows;

            // The document path combo gets its own list, so its selection does not move the grid's.
            int document_path_source = DocumentPathSource_ComboBox.SelectedIndex;
            DocumentPathSource_ComboBox.DataSource = rows.ToList();
            DocumentPathSource_ComboBox.DisplayMember = nameof(SourceFieldRow.DisplayName);
            DocumentPathSource_ComboBox.SelectedIndex = document_path_source >= 0 && document_path_source < rows.Count ? document_path_source : 0;
        }

        /// <summary>
        /// Opens an index file for viewing: the file is read, never changed or deleted. Returns null
        /// when there is no such file or it cannot be read.
        /// </summary>
        private IUploadIndexFile OpenIndexFileReadOnly(string file_path, InputSourceParams source_params)
        {
            if (string.IsNullOrEmpty(file_path) || !System.IO.File.Exists(file_path)) return null;

            IUploadIndexFile index_file;
            switch (source_params.FileType)
            {
                case UploadSourceFileTypes.Xml:
                    index_file = new XmlIndexFile(file_path) { XPath = source_params.XmlRecordMapping.NonNull(), ReadBackwards = source_params.ReadBackwards, ReadOnly = true };
                    break;
                default:
                    index_file = new CsvIndexFile(file_path) { FileDelimiter = source_params.CsvFieldDelimiter.NonNull(), ReadBackwards = source_params.ReadBackwards, ReadOnly = true };
                    break;
            }

            return index_file.OpenFile() ? index_file : null;
        }
    }
}
