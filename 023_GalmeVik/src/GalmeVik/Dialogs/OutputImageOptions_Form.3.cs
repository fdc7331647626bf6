using System.Windows.Forms;

namespace GalmeVik.Dialogs
{
    public partial class OutputImageOptions_Form : Form
    {
        /// <summary>
        /// Members carry implicit values 0 to 12 in declaration order; inserting or reordering
        /// changes stored or compared numbers.
        /// </summary>
        public enum OutputFileTypes_Enum
        {
            TIF_Type,
            PDF_Type,
            BMP_Type,
            GIF_Type,
            JPG_Type,
            PNG_Type,
            RTF_Type,
            TXT_Type,
            XLS_Type,
            XLSX_Type,
            DOC_Type,
            DOCX_Type,
            /// <summary>
            /// Appended last rather than beside the other image formats, so earlier members keep
            /// their values.
            /// </summary>
            JP2_Type
        }
    }
}
