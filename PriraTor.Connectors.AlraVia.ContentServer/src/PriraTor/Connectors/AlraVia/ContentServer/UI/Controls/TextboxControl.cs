// Written from its caller (AttributeControl): the input for a text attribute, one line or several.
using System.Drawing;
using System.Windows.Forms;
using PriraTor.Connectors.AlraVia.ContentServer.Library.Models;

namespace PriraTor.Connectors.AlraVia.ContentServer.UI.Controls
{
    public class TextboxControl : UserControl, IAttributeInputControl
    {
        private readonly TextBox Textbox_Control = new TextBox { Name = "Textbox_Control" };

        public TextboxControl()
        {
            AutoSize = true;
            Controls.Add(Textbox_Control);
        }

        public void Initialise(AttributeInfo attribute)
        {
            // A multi-line attribute is sized to its rows and columns, a single line to its display length.
            bool multiline = attribute.Type == AttributeTypes.StringMulti;
            Textbox_Control.Multiline = multiline;
            string example = multiline ? new string('0', attribute.Columns) + new string('\n', System.Math.Max(attribute.Rows - 1, 0)) : new string('0', attribute.DisplayLength);
            Textbox_Control.Size = TextRenderer.MeasureText(example, Font, new Size(0, 0), TextFormatFlags.ExpandTabs);
            Textbox_Control.MaxLength = multiline ? attribute.Rows * attribute.Columns : attribute.Length;
        }

        public void SetValue(object value)
        {
            Textbox_Control.Text = (string)value;
        }

        public object GetValue()
        {
            return Textbox_Control.Text;
        }

        public bool ValueIsEmpty()
        {
            return string.IsNullOrEmpty((string)GetValue());
        }
    }
}
